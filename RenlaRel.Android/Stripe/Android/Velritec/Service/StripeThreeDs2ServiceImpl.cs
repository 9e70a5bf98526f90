/*
 * Exposes the Java class com/stripe/android/velritec/service/StripeThreeDs2ServiceImpl to managed
 * code as a sealed peer that implements IStripeThreeDs2Service. Every member turns its managed
 * arguments into JNI argument values, calls the Java member by name and signature through the
 * shared _members table, and wraps whatever Java reference comes back. Java strings and lists made
 * for a call are local references, released in finally blocks once the call returns. Object
 * arguments stay reachable through GC.KeepAlive until the call is over. The constructors build a
 * Java instance only when no handle is bound yet, and the service methods are dispatched virtually
 * while A is called nonvirtually.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Service {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated for this type, so the
	/// Java class it binds must already exist in the app.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/stripe/android/velritec/service/StripeThreeDs2ServiceImpl", DoNotGenerateAcw=true)]
	public sealed class StripeThreeDs2ServiceImpl : global::Java.Lang.Object, global::Com.Stripe.Android.Velritec.Service.IStripeThreeDs2Service {

		/// <summary>
		/// The property binds the Java instance field b; its name and descriptor are used exactly
		/// as Java declares them.
		/// </summary>
		[Register ("b")]
		public unsafe global::Java.Util.Concurrent.Atomic.AtomicBoolean B {
			// Each read fetches the field's current value as a local reference, and
			// TransferLocalRef hands ownership of that reference to the returned wrapper, so
			// nothing here deletes it.
			get { return Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (_members.InstanceFields.GetObjectValue ("b.Ljava/util/concurrent/atomic/AtomicBoolean;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter makes a temporary local reference to pass to SetValue and deletes it
				// in finally; the Java field holds its own reference to the object after the
				// store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("b.Ljava/util/concurrent/atomic/AtomicBoolean;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("f")]
		public unsafe global::Com.Stripe.Android.Velritec.Transaction.MessageVersionRegistry F {
			// Works like B, but for the Java field f typed as MessageVersionRegistry: the wrapper
			// takes ownership of the local reference read from the field.
			get { return Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Transaction.MessageVersionRegistry> (_members.InstanceFields.GetObjectValue ("f.Lcom/stripe/android/velritec/transaction/MessageVersionRegistry;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// As in B's setter, the local handle only lives for the duration of the SetValue
				// call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("f.Lcom/stripe/android/velritec/transaction/MessageVersionRegistry;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One cached member table per class resolves the Java class and looks up field and method
		/// IDs from the "name.signature" strings used below. A string that does not match the Java
		/// declaration fails at the time of the call rather than at load time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/service/StripeThreeDs2ServiceImpl", typeof (StripeThreeDs2ServiceImpl));

		/// <summary>
		/// Raw handle of the Java class, read from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's member table, so the base class
		/// resolves members for this type instead of for its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists; transfer
		/// says whether the wrapper takes over javaReference or leaves its ownership with the
		/// caller.
		/// </summary>
		internal StripeThreeDs2ServiceImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/constructor[@name='StripeThreeDs2ServiceImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe StripeThreeDs2ServiceImpl (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this object, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and holds one slot per Java parameter, in
				// the order of the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference; otherwise the context's
				// JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The same signature and argument block go to StartCreateInstance and
				// FinishCreateInstance; SetHandle between them binds the new Java reference to
				// this object and takes ownership of it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until the Java constructor has run, so its
				// handle cannot be released while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/constructor[@name='StripeThreeDs2ServiceImpl' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='javax.net.ssl.SSLSocketFactory']]"
		[Register (".ctor", "(Landroid/content/Context;Ljavax/net/ssl/SSLSocketFactory;)V", "")]
		public unsafe StripeThreeDs2ServiceImpl (global::Android.Content.Context p0, global::Javax.Net.Ssl.SSLSocketFactory p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Same construction sequence as the one-argument constructor, with the socket
				// factory in the second slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljavax/net/ssl/SSLSocketFactory;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljavax/net/ssl/SSLSocketFactory;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Both object arguments are kept alive past the JNI call for the same reason as in
				// the one-argument constructor.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/constructor[@name='StripeThreeDs2ServiceImpl' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='javax.net.ssl.SSLSocketFactory'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Ljavax/net/ssl/SSLSocketFactory;Z)V", "")]
		public unsafe StripeThreeDs2ServiceImpl (global::Android.Content.Context p0, global::Javax.Net.Ssl.SSLSocketFactory p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The bool is passed by value as a Java boolean, so it needs no KeepAlive in the
				// finally block.
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljavax/net/ssl/SSLSocketFactory;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljavax/net/ssl/SSLSocketFactory;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/constructor[@name='StripeThreeDs2ServiceImpl' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='javax.net.ssl.SSLSocketFactory'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljavax/net/ssl/SSLSocketFactory;Z)V", "")]
		public unsafe StripeThreeDs2ServiceImpl (global::Android.Content.Context p0, string p1, global::Javax.Net.Ssl.SSLSocketFactory p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is created before the try block, so if creating it throws, the
			// finally block has no reference to delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The string goes in the second slot to match the Ljava/lang/String; position in
				// the signature.
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljavax/net/ssl/SSLSocketFactory;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Ljavax/net/ssl/SSLSocketFactory;Z)V", this, __args);
			} finally {
				// The temporary Java string is deleted only after FinishCreateInstance has
				// returned.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()V", "")]
		public unsafe void A ()
		{
			// A nonvirtual call runs the implementation declared on this Java class itself, even
			// if the runtime object's class overrides a. The null argument block matches the empty
			// ()V signature.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("a.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "")]
		public unsafe void Cleanup ()
		{
			// InvokeAbstractVoidMethod dispatches virtually, so the Java object's own cleanup
			// implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("cleanup.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='createTransaction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createTransaction", "(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/velritec/transaction/Transaction;", "")]
		public unsafe global::Com.Stripe.Android.Velritec.Transaction.ITransaction CreateTransaction (string directoryServerID, string messageVersion)
		{
			// Both parameters become new Java strings that are passed in signature order and
			// deleted in finally after the call.
			IntPtr native_directoryServerID = JNIEnv.NewString (directoryServerID);
			IntPtr native_messageVersion = JNIEnv.NewString (messageVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_directoryServerID);
				__args [1] = new JniArgumentValue (native_messageVersion);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createTransaction.(Ljava/lang/String;Ljava/lang/String;)Lcom/stripe/android/velritec/transaction/Transaction;", this, __args);
				// The returned Java Transaction comes back as an ITransaction wrapper that owns
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Transaction.ITransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_directoryServerID);
				JNIEnv.DeleteLocalRef (native_messageVersion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='createTransaction' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("createTransaction", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)Lcom/stripe/android/velritec/transaction/Transaction;", "")]
		public unsafe global::Com.Stripe.Android.Velritec.Transaction.ITransaction CreateTransaction (string directoryServerID, string messageVersion, bool isLiveMode, string directoryServerName)
		{
			IntPtr native_directoryServerID = JNIEnv.NewString (directoryServerID);
			IntPtr native_messageVersion = JNIEnv.NewString (messageVersion);
			IntPtr native_directoryServerName = JNIEnv.NewString (directoryServerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_directoryServerID);
				__args [1] = new JniArgumentValue (native_messageVersion);
				// isLiveMode goes in as a Java boolean in the third slot, between the message
				// version and the directory server name.
				__args [2] = new JniArgumentValue (isLiveMode);
				__args [3] = new JniArgumentValue (native_directoryServerName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createTransaction.(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)Lcom/stripe/android/velritec/transaction/Transaction;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Transaction.ITransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_directoryServerID);
				JNIEnv.DeleteLocalRef (native_messageVersion);
				// The three strings created before the try block are each released exactly once,
				// whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_directoryServerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='createTransaction' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.List<java.security.cert.X509Certificate>'] and parameter[6][@type='java.security.PublicKey'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='android.content.Intent'] and parameter[9][@type='int']]"
		[Register ("createTransaction", "(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/util/List;Ljava/security/PublicKey;Ljava/lang/String;Landroid/content/Intent;I)Lcom/stripe/android/velritec/transaction/Transaction;", "")]
		public unsafe global::Com.Stripe.Android.Velritec.Transaction.ITransaction CreateTransaction (string directoryServerID, string messageVersion, bool isLiveMode, string directoryServerName, global::System.Collections.Generic.IList<global::Java.Security.Cert.X509Certificate> rootCerts, global::Java.Security.IPublicKey dsPublicKey, string keyId, global::Android.Content.Intent challengeCompletionIntent, int challengeCompletionRequestCode)
		{
			IntPtr native_directoryServerID = JNIEnv.NewString (directoryServerID);
			IntPtr native_messageVersion = JNIEnv.NewString (messageVersion);
			IntPtr native_directoryServerName = JNIEnv.NewString (directoryServerName);
			// The managed certificate list is converted to a local Java list reference, which is
			// passed as the fifth argument and deleted in finally.
			IntPtr native_rootCerts = global::Android.Runtime.JavaList<global::Java.Security.Cert.X509Certificate>.ToLocalJniHandle (rootCerts);
			IntPtr native_keyId = JNIEnv.NewString (keyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_directoryServerID);
				__args [1] = new JniArgumentValue (native_messageVersion);
				__args [2] = new JniArgumentValue (isLiveMode);
				__args [3] = new JniArgumentValue (native_directoryServerName);
				__args [4] = new JniArgumentValue (native_rootCerts);
				// The public key is cast to Java.Lang.Object to reach its handle; an IPublicKey
				// implementation that is not a Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [5] = new JniArgumentValue (dsPublicKey == null ? IntPtr.Zero : ((global::Java.Lang.Object) dsPublicKey).Handle);
				__args [6] = new JniArgumentValue (native_keyId);
				// The challenge completion intent follows the same rule: null becomes a null Java
				// reference, and otherwise its handle is passed.
				__args [7] = new JniArgumentValue (challengeCompletionIntent == null ? IntPtr.Zero : ((global::Java.Lang.Object) challengeCompletionIntent).Handle);
				// The request code goes to Java unchanged as a Java int.
				__args [8] = new JniArgumentValue (challengeCompletionRequestCode);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createTransaction.(Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;Ljava/util/List;Ljava/security/PublicKey;Ljava/lang/String;Landroid/content/Intent;I)Lcom/stripe/android/velritec/transaction/Transaction;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Transaction.ITransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block deletes the five local references created above and then keeps
				// the three managed object arguments alive. The list itself is kept alive as well
				// as its converted handle being deleted.
				JNIEnv.DeleteLocalRef (native_directoryServerID);
				JNIEnv.DeleteLocalRef (native_messageVersion);
				JNIEnv.DeleteLocalRef (native_directoryServerName);
				JNIEnv.DeleteLocalRef (native_rootCerts);
				JNIEnv.DeleteLocalRef (native_keyId);
				global::System.GC.KeepAlive (rootCerts);
				global::System.GC.KeepAlive (dsPublicKey);
				global::System.GC.KeepAlive (challengeCompletionIntent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='com.stripe.android.velritec.init.ui.UiCustomization']]"
		[Register ("initialize", "(Lcom/stripe/android/velritec/init/ui/UiCustomization;)V", "")]
		public unsafe void Initialize (global::Com.Stripe.Android.Velritec.Init.UI.IUiCustomization uiCustomization)
		{
			// Unlike the other calls, this one uses no try/finally, because it creates no local
			// reference that would need to be deleted.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uiCustomization == null ? IntPtr.Zero : ((global::Java.Lang.Object) uiCustomization).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("initialize.(Lcom/stripe/android/velritec/init/ui/UiCustomization;)V", this, __args);
			// Placed after the call, KeepAlive keeps the customization wrapper reachable while
			// Java reads its handle.
			global::System.GC.KeepAlive (uiCustomization);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='getSdkVersion' and count(parameter)=0]"
		public unsafe string SdkVersion {
			[Register ("getSdkVersion", "()Ljava/lang/String;", "")]
			get {
				// GetString turns the returned Java string into a managed string and takes
				// ownership of the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSdkVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.stripe.android.velritec.service']/class[@name='StripeThreeDs2ServiceImpl']/method[@name='getWarnings' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Stripe.Android.Velritec.Init.IWarning> Warnings {
			[Register ("getWarnings", "()Ljava/util/List;", "")]
			get {
				// FromJniHandle wraps the returned java.util.List as an IList of IWarning and
				// takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Com.Stripe.Android.Velritec.Init.IWarning>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getWarnings.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
