/*
 * Mirrors a Java enum of bank constants, so C# code can read each constant and its code, display
 * name, id and icon resource value, and look constants up by code or by name. Each static property
 * reads the matching Java static field through JNI and wraps the reference. Get, ValueOf and
 * Values call static Java methods, while Companion.Get calls an instance method on the nested Java
 * companion class. Each class has one static peer-member table that caches field and method IDs
 * from name-plus-signature keys. No instances are created here; the internal handle constructors
 * only wrap Java objects that already exist.
 */
using Android.Runtime;
using System;
using Com.Stripe.Android.View;
using Java.Interop;

namespace Com.Stripe.Android.View {
	[global::Android.Runtime.RegisterAttribute ("com/stripe/android/view/FpxBank", DoNotGenerateAcw=true)]
	public sealed class FpxBank : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='AffinBank']"
		[global::Android.Runtime.Register ("AffinBank")]
		public static FpxBank? AffinBank {
			// Each read fetches the static field AffinBank, whose signature after the dot is a
			// reference to FpxBank. The wrapper takes over the returned local reference, and a
			// zero handle would come back as null.
			get {
				const string __id = "AffinBank.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='AllianceBankBusiness']"
		[global::Android.Runtime.Register ("AllianceBankBusiness")]
		public static FpxBank? AllianceBankBusiness {
			// Same static field read as AffinBank, keyed on AllianceBankBusiness.
			get {
				const string __id = "AllianceBankBusiness.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='AmBank']"
		[global::Android.Runtime.Register ("AmBank")]
		public static FpxBank? AmBank {
			// Same static field read, keyed on AmBank.
			get {
				const string __id = "AmBank.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='BankIslam']"
		[global::Android.Runtime.Register ("BankIslam")]
		public static FpxBank? BankIslam {
			// Same static field read, keyed on BankIslam.
			get {
				const string __id = "BankIslam.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='BankMuamalat']"
		[global::Android.Runtime.Register ("BankMuamalat")]
		public static FpxBank? BankMuamalat {
			// Same static field read, keyed on BankMuamalat.
			get {
				const string __id = "BankMuamalat.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='BankRakyat']"
		[global::Android.Runtime.Register ("BankRakyat")]
		public static FpxBank? BankRakyat {
			// Same static field read, keyed on BankRakyat.
			get {
				const string __id = "BankRakyat.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Bsn']"
		[global::Android.Runtime.Register ("Bsn")]
		public static FpxBank? Bsn {
			// Same static field read, keyed on Bsn.
			get {
				const string __id = "Bsn.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Cimb']"
		[global::Android.Runtime.Register ("Cimb")]
		public static FpxBank? Cimb {
			// Same static field read, keyed on Cimb.
			get {
				const string __id = "Cimb.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='HongLeongBank']"
		[global::Android.Runtime.Register ("HongLeongBank")]
		public static FpxBank? HongLeongBank {
			// Same static field read, keyed on HongLeongBank.
			get {
				const string __id = "HongLeongBank.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Hsbc']"
		[global::Android.Runtime.Register ("Hsbc")]
		public static FpxBank? Hsbc {
			// Same static field read, keyed on Hsbc.
			get {
				const string __id = "Hsbc.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Kfh']"
		[global::Android.Runtime.Register ("Kfh")]
		public static FpxBank? Kfh {
			// Same static field read, keyed on Kfh.
			get {
				const string __id = "Kfh.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Maybank2E']"
		[global::Android.Runtime.Register ("Maybank2E")]
		public static FpxBank? Maybank2E {
			// Same static field read, keyed on Maybank2E; it is a separate field from Maybank2U.
			get {
				const string __id = "Maybank2E.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Maybank2U']"
		[global::Android.Runtime.Register ("Maybank2U")]
		public static FpxBank? Maybank2U {
			// Same static field read, keyed on Maybank2U.
			get {
				const string __id = "Maybank2U.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Ocbc']"
		[global::Android.Runtime.Register ("Ocbc")]
		public static FpxBank? Ocbc {
			// Same static field read, keyed on Ocbc.
			get {
				const string __id = "Ocbc.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='PublicBank']"
		[global::Android.Runtime.Register ("PublicBank")]
		public static FpxBank? PublicBank {
			// Same static field read, keyed on PublicBank.
			get {
				const string __id = "PublicBank.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='Rhb']"
		[global::Android.Runtime.Register ("Rhb")]
		public static FpxBank? Rhb {
			// Same static field read, keyed on Rhb.
			get {
				const string __id = "Rhb.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='StandardChartered']"
		[global::Android.Runtime.Register ("StandardChartered")]
		public static FpxBank? StandardChartered {
			// Same static field read, keyed on StandardChartered.
			get {
				const string __id = "StandardChartered.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/field[@name='UobBank']"
		[global::Android.Runtime.Register ("UobBank")]
		public static FpxBank? UobBank {
			// Same static field read, keyed on UobBank. Like every constant property, it makes a
			// JNI call on each access rather than keeping the wrapper.
			get {
				const string __id = "UobBank.Lcom/stripe/android/view/FpxBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// _members is declared after the properties that use it, but as a static readonly field it
		/// is set during type initialization. That finishes before any of those property bodies can
		/// run, so the order of declaration does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/stripe/android/view/FpxBank", typeof (FpxBank));

		/// <summary>
		/// Raw JNI class handle for FpxBank, taken from the shared table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Enum base the same table, so its inherited members resolve against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps an existing Java constant, so FpxBank values come only
		/// from the field reads and lookups below.
		/// </summary>
		internal FpxBank (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int BrandIconResId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/method[@name='getBrandIconResId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBrandIconResId", "()I", "")]
			get {
				// The getter returns a plain int, so there is no reference to release. The value
				// passes through unchanged.
				const string __id = "getBrandIconResId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe string? Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				// GetString turns the returned Java string into a .NET string and releases the
				// local reference. A Java null gives null.
				const string __id = "getCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/method[@name='getDisplayName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "")]
			get {
				// Same string conversion as Code, from getDisplayName.
				const string __id = "getDisplayName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// Same string conversion, from getId.
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.view']/class[@name='FpxBank']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("get", "(Ljava/lang/String;)Lcom/stripe/android/view/FpxBank;", "")]
		public static unsafe FpxBank? Get (string? bankCode)
		{
			// Static Java call. The code is copied to a Java string, passed to get, and the
			// string's local reference is deleted in finally even if Java throws. The result is
			// wrapped, or null for a zero handle.
			const string __id = "get.(Ljava/lang/String;)Lcom/stripe/android/view/FpxBank;";
			IntPtr native_bankCode = global::Android.Runtime.JNIEnv.NewString (bankCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bankCode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bankCode);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/view/FpxBank;", "")]
		public static unsafe FpxBank? ValueOf (string? p0)
		{
			// Java enum valueOf matches the exact constant name, so ValueOf("Hsbc") returns the
			// constant that the Hsbc property reads. Java throws IllegalArgumentException for a
			// name with no constant and NullPointerException for null, and either reaches the
			// caller as a managed exception.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/stripe/android/view/FpxBank;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/stripe/android/view/FpxBank;", "")]
		public static unsafe FpxBank[]? Values ()
		{
			// Java values() returns a new array of all constants in declaration order. GetArray
			// copies it into a managed FpxBank[] using the element type given, and takes over the
			// local array reference.
			const string __id = "values.()[Lcom/stripe/android/view/FpxBank;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (FpxBank[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Stripe.Android.View.FpxBank));
		}

		/// <summary>
		/// Wraps the nested Java class FpxBank$Companion, which has its own peer-member table
		/// separate from the outer class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/stripe/android/view/FpxBank$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Keyed on the nested class name with '$', so method IDs here resolve against the
			/// companion class, not FpxBank.
			/// </summary>
			static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/stripe/android/view/FpxBank$Companion", typeof (Companion));

			/// <summary>
			/// Raw JNI class handle for the companion class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base the companion's own table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType identify the companion's Java class and managed
			/// type to the base class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor wraps an existing handle, so a Companion can come only from a
			/// Java object that already exists.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute ("get", "(Ljava/lang/String;)Lcom/stripe/android/view/FpxBank;", "")]
			public unsafe global::Com.Stripe.Android.View.FpxBank Get (string? bankCode)
			{
				// Unlike the static FpxBank.Get, this key names an instance method on the
				// companion object. Its signature is otherwise the same.
				const string __id = "get.(Ljava/lang/String;)Lcom/stripe/android/view/FpxBank;";
				IntPtr native_bankCode = global::Android.Runtime.JNIEnv.NewString (bankCode);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_bankCode);
					// Called through InvokeNonvirtualObjectMethod on this companion; the string
					// copy is deleted in finally, as in the static Get.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.View.FpxBank> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bankCode);
				}
			}
		}

	}
}
