/*
 * Carries the outcome of an Apple sign-in: a success flag, a user-cancellation flag, the error
 * fields, and the account when one was returned.
 */
namespace BrareVia.Core.Models
{
    public class AppleSigninResult
    {
        public bool IsSuccess { get; set; }

        public string ErrorMessage { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorReason { get; set; }

        public string RecoverySuggestion { get; set; }

        public AppleAccount AppleAccount { get; set; }

        public bool IsCancelledByUser { get; set; }

        /// <summary>
        /// Joins the four error fields into one string for logging or display; a null field adds
        /// nothing to the text.
        /// </summary>
        public string ErrorDetails
        {
            get { return "Error message: " + (this.ErrorMessage ?? string.Empty) + "; error code: " + (this.ErrorCode ?? string.Empty) + "; error reason: " + (this.ErrorReason ?? string.Empty) + "recovery suggestion: " + this.RecoverySuggestion; }
        }
    }
}
