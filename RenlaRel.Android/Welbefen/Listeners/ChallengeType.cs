/*
 * Represents the Java enum ChallengeType as a managed peer with no constants or members of its
 * own. Values reach managed code only when the runtime wraps existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Welbefen.Listeners
{
	/// <summary>
	/// Binds the Java enum ChallengeType returned by IBaseSdkChallenge.ChallengeType.
	/// </summary>
	[global::Android.Runtime.Register ("com/welbefen/listeners/ChallengeType", DoNotGenerateAcw=true)]
	public sealed class ChallengeType : global::Java.Lang.Enum
	{
		/// <summary>
		/// There is one JniPeerMembers per type, keyed by the JNI class name. The class handle and
		/// the threshold properties all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/welbefen/listeners/ChallengeType", typeof (ChallengeType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ChallengeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
