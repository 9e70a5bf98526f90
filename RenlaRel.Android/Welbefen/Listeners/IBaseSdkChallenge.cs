/*
 * Forms the base contract for the text, single-select, multi-select and web challenge interfaces.
 * It offers a challenge type getter plus cancel, submit and text-expansion actions, each action a
 * no-argument JNI call.
 */
using Android.Runtime;

namespace Com.Welbefen.Listeners
{

	[Register("com/welbefen/listeners/BaseSdkChallenge", "", "Com.Welbefen.Listeners.IBaseSdkChallengeInvoker")]
    public interface IBaseSdkChallenge : IJavaObject
    {

		ChallengeType ChallengeType
		{
			[Register("getChallengeType", "()Lcom/welbefen/listeners/ChallengeType;", "GetGetChallengeTypeHandler:Com.Welbefen.Listeners.IBaseSdkChallengeInvoker, RenlaRel.Android")]
			get;
		}

        /// <summary>
        /// Cancel and submit both have the signature ()V, taking no input and returning nothing, so
        /// any outcome has to be read some other way.
        /// </summary>
        [Register("clickCancelButton", "()V", "GetClickCancelButtonHandler:Com.Welbefen.Listeners.IBaseSdkChallengeInvoker, RenlaRel.Android")]
		void ClickCancelButton();

        [Register("clickSubmitButton", "()V", "GetClickSubmitButtonHandler:Com.Welbefen.Listeners.IBaseSdkChallengeInvoker, RenlaRel.Android")]
		void ClickSubmitButton();

		// --- java method ---

		[Register("expandTextsBeforeScreenshot", "()V", "GetExpandTextsBeforeScreenshotHandler:Com.Welbefen.Listeners.IBaseSdkChallengeInvoker, RenlaRel.Android")]
		void ExpandTextsBeforeScreenshot();

    }
}
