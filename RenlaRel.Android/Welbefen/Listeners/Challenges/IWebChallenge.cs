/*
 * Exposes the web challenge's view object on top of the base challenge actions.
 */
using Android.Runtime;

namespace Com.Welbefen.Listeners.Challenges
{

	[Register("com/welbefen/listeners/challenges/WebChallenge", "", "Com.Welbefen.Listeners.Challenges.IWebChallengeInvoker")]
    public interface IWebChallenge : IBaseSdkChallenge
	{
		/// <summary>
		/// The property is typed as Java.Lang.Object because the Java getter returns
		/// java.lang.Object, so cast it to the needed Android type before use.
		/// </summary>
		Java.Lang.Object WebView
		{
			[Register("getWebView", "()Ljava/lang/Object;", "GetGetWebViewHandler:Com.Welbefen.Listeners.Challenges.IWebChallengeInvoker, RenlaRel.Android")]
			get;
		}

	}
}
