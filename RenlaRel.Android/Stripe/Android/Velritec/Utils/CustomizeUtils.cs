/*
 * Exposes a Java utility class to .NET code. Each method packs its arguments into a JNI argument
 * array and calls the Java method with the same name and signature through the shared `_members`
 * lookup. It then turns the returned reference back into a managed string, int or wrapper object.
 * Managed code never constructs instances; it reaches the Java-side object through the static
 * `Instance` field. String arguments become local JNI references, which are deleted in `finally`
 * blocks so a failing call does not leave them behind.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']"
	[global::Android.Runtime.Register("com/stripe/android/velritec/utils/CustomizeUtils", DoNotGenerateAcw=true)]
	public sealed class CustomizeUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Caches the Java class and its method and field IDs, keyed by "name.signature" strings;
		/// every member below goes through it, so the class path here must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/velritec/utils/CustomizeUtils", typeof (CustomizeUtils));

		/// <summary>
		/// Raw handle of the Java class, taken from `_members`.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and `ThresholdType` report this type's own Java class and managed type,
		/// both read from `_members`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Stripe.Android.Velritec.Utils.CustomizeUtils Instance {
			get {
				// Reads the static INSTANCE field on every access rather than caching it;
				// `TransferLocalRef` hands the returned local reference over to `GetObject`, which
				// wraps it as a `CustomizeUtils`.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Utils.CustomizeUtils>(_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/stripe/android/velritec/utils/CustomizeUtils;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
	/// <summary>
	/// Used by the runtime to wrap an existing Java object; `transfer` states whether the wrapper
	/// takes over the handle. Only `Instance` obtains objects for managed callers.
	/// </summary>
	internal CustomizeUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']/method[@name='buildStyledText' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.stripe.android.velritec.init.ui.Customization']]"
	[global::Android.Runtime.Register ("buildStyledText", "(Landroid/content/Context;Ljava/lang/String;Lcom/stripe/android/velritec/init/ui/Customization;)Landroid/text/SpannableString;", "")]
	public unsafe global::Android.Text.SpannableString BuildStyledText (global::Android.Content.Context context, string text, global::Com.Stripe.Android.Velritec.Init.UI.ICustomization customization)
	{
		// Method name joined to its JNI signature; if either differs from the Java method, the
		// lookup fails at call time.
		const string __id = "buildStyledText.(Landroid/content/Context;Ljava/lang/String;Lcom/stripe/android/velritec/init/ui/Customization;)Landroid/text/SpannableString;";
		IntPtr native_text = JNIEnv.NewString (text);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null `context` or `customization` is passed as a null Java reference rather than
			// rejected here; the Java method decides what happens then.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_text);
			__args [2] = new JniArgumentValue ((customization == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customization).Handle);
			// Nonvirtual call, so the `CustomizeUtils` implementation runs on this object's Java
			// peer.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Text.SpannableString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even if the Java call throws, freeing the local string reference.
			JNIEnv.DeleteLocalRef (native_text);
			// Keeps the managed wrappers reachable until the call returns, so their handles stay
			// valid while Java uses them.
			GC.KeepAlive (context);
			GC.KeepAlive (customization);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']/method[@name='colorIntToHex' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("colorIntToHex", "(I)Ljava/lang/String;", "")]
	public static unsafe string ColorIntToHex (int color)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (color);
		// Static call with a single int argument; no references need freeing afterwards.
		var __rm = _members.StaticMethods.InvokeObjectMethod ("colorIntToHex.(I)Ljava/lang/String;", __args);
		// Converts the returned Java string to a managed string and releases its local reference.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']/method[@name='requireValidColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("requireValidColor", "(Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string RequireValidColor (string hexColor)
	{
		// The Java string is built before the try block, so the `finally` only deletes a reference
		// that was actually created.
		IntPtr native_hexColor = JNIEnv.NewString (hexColor);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_hexColor);
			// Any check on the colour happens in the Java method; its result or exception passes
			// straight back to the caller.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("requireValidColor.(Ljava/lang/String;)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_hexColor);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']/method[@name='requireValidDimension' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("requireValidDimension", "(I)I", "")]
	public static unsafe int RequireValidDimension (int dimension)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (dimension);
		// Primitive in and out, passed by value, so no try or `finally` is needed.
		return _members.StaticMethods.InvokeInt32Method ("requireValidDimension.(I)I", __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']/method[@name='requireValidFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("requireValidFontSize", "(I)I", "")]
	public static unsafe int RequireValidFontSize (int fontSize)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (fontSize);
		// Same pattern as `RequireValidDimension`; any limit on the size is enforced in Java.
		return _members.StaticMethods.InvokeInt32Method ("requireValidFontSize.(I)I", __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.utils']/class[@name='CustomizeUtils']/method[@name='requireValidString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("requireValidString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
	public static unsafe string RequireValidString (string @string)
	{
		// `@string` is the keyword escaped as a parameter name; the value is copied into a Java
		// string that the `finally` below deletes.
		IntPtr native_string = JNIEnv.NewString (@string);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_string);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("requireValidString.(Ljava/lang/String;)Ljava/lang/String;", __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_string);
		}
	}

	}
}
