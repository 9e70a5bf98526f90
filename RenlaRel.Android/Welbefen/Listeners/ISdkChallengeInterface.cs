/*
 * Returns the challenge currently in progress, typed as the base challenge interface.
 */
using Android.Runtime;


namespace Com.Welbefen.Listeners
{
    [Register("com/welbefen/listeners/SdkChallengeInterface", "", "Com.Welbefen.Listeners.ISdkChallengeInterfaceInvoker")]
    public interface ISdkChallengeInterface : IJavaObject
    {
        // --- property ---
        IBaseSdkChallenge CurrentChallenge
        {
            // The result is typed as IBaseSdkChallenge, so the text, select or web members are
            // reachable only after converting it to the derived interface.
            [Register("getCurrentChallenge", "()Lcom/welbefen/listeners/BaseSdkChallenge;", "GetGetCurrentChallengeHandler:Com.Welbefen.Listeners.ISdkChallengeInterfaceInvoker, RenlaRel.Android")]
            get;
        }
    }
}
