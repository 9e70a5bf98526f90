/*
 * Adds to the base challenge a call that picks an option by an integer.
 */
using Android.Runtime;


namespace Com.Welbefen.Listeners.Challenges
{
    [Register("com/welbefen/listeners/challenges/SingleSelectChallenge", "", "Com.Welbefen.Listeners.Challenges.ISingleSelectChallengeInvoker")]
    public interface ISingleSelectChallenge : IBaseSdkChallenge
    {
        /// <summary>
        /// The int goes straight to the Java selectObject as p0, and no range check is done here.
        /// </summary>
        [Register("selectObject", "(I)V", "GetSelectObject_IHandler:Com.Welbefen.Listeners.Challenges.ISingleSelectChallengeInvoker, RenlaRel.Android")]
        void SelectObject(int p0);
    }
}
