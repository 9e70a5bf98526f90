using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Transaction
{
	/// <summary>
	/// Binds the Java ChallengeStatusReceiver interface that ITransaction.DoChallenge reports to.
	/// </summary>
	[Register ("com/stripe/android/velritec/transaction/ChallengeStatusReceiver", "", "Com.Stripe.Android.Velritec.Transaction.IChallengeStatusReceiverInvoker")]
	public interface IChallengeStatusReceiver : IJavaObject
	{
	}
}
