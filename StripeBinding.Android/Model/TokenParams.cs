/*
 * Abstract base for Java TokenParams types, which implement both the IStripeParamsModel interface
 * and Android IParcelable. Managed code only wraps Java subclasses through the protected
 * constructor, and each concrete subclass must implement the three registered methods. Each
 * Register attribute ties a method to its Java name and JNI signature.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.model']/class[@name='TokenParams']"
	[global::Android.Runtime.Register ("com/stripe/android/model/TokenParams", DoNotGenerateAcw=true)]
	public abstract class TokenParams : global::Java.Lang.Object, global::Com.Stripe.Android.Model.IStripeParamsModel, global::Android.OS.IParcelable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/model/TokenParams", typeof (TokenParams));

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

		/// <summary>
		/// Protected, so only subclasses can wrap a Java handle as TokenParams.
		/// </summary>
		protected TokenParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Part of IParcelable; the value reports special content kinds inside the parcel.
		/// </summary>
		[Register ("describeContents", "()I", "")]
		public abstract int DescribeContents ();

		/// <summary>
		/// The Java side returns a java.util.Map, which appears here as a dictionary from string
		/// keys to Java objects.
		/// </summary>
		[Register ("toParamMap", "()Ljava/util/Map;", "")]
		public abstract IDictionary<string, global::Java.Lang.Object> ToParamMap ();

		/// <summary>
		/// Writes this object into an Android Parcel; flags is a bound Java int constant shown as a
		/// .NET enum.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public abstract void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);
	}
}
