/*
 * Adds to the base challenge a call that returns the challenge's checkboxes as an ordered array.
 */
using Android.Runtime;


namespace Com.Welbefen.Listeners.Challenges
{
    [Register("com/welbefen/listeners/challenges/MultiSelectChallenge", "", "Com.Welbefen.Listeners.Challenges.IMultiSelectChallengeInvoker")]
    public interface IMultiSelectChallenge : IBaseSdkChallenge
    {
        /// <summary>
        /// Elements come back as Java.Lang.Object, so callers must cast them before use.
        /// </summary>
        [Register("getCheckboxesOrdered", "()[Ljava/lang/Object;", "GetGetCheckboxesOrderedHandler:Com.Welbefen.Listeners.Challenges.IMultiSelectChallengeInvoker, RenlaRel.Android")]
        Java.Lang.Object[] GetCheckboxesOrdered();
    }
}
