/*
 * Adds entry of a string value to the base challenge actions.
 */
using Android.Runtime;


namespace Com.Welbefen.Listeners.Challenges
{
    [Register("com/welbefen/listeners/challenges/TextChallenge", "", "Com.Welbefen.Listeners.Challenges.ITextChallengeInvoker")]
    public interface ITextChallenge : IBaseSdkChallenge
    {

		/// <summary>
		/// The string is marshalled to java.lang.String and passed as given, with no checks on this
		/// side.
		/// </summary>
		[Register ("typeTextChallengeValue", "(Ljava/lang/String;)V", "GetTypeTextChallengeValue_Ljava_lang_String_Handler:Com.Welbefen.Listeners.Challenges.ITextChallengeInvoker, RenlaRel.Android")]
		void TypeTextChallengeValue(string p0);


	}
}
