/*
 * Wraps a Java UI customization object so C# code can build, configure and parcel it through JNI.
 * Instances come from the three constructors, from CreateWithAppTheme, or from wrapping a Java
 * handle that already exists. Each property and method converts its arguments to JNI values and
 * calls the named Java member through the shared _members table. It then turns any returned
 * reference back into a managed wrapper or string, releasing temporary local references in finally
 * blocks. The accessor properties call Java getter and setter methods, while B, C, D, E and F read
 * and write Java fields directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android.Velritec.Init.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']"
	[global::Android.Runtime.Register ("com/stripe/android/velritec/init/ui/StripeUiCustomization", DoNotGenerateAcw=true)]
	public sealed class StripeUiCustomization : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Com.Stripe.Android.Velritec.Init.UI.IUiCustomization, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Binds the JNI class name to this type. Every signature string below is looked up through
		/// this table, so each must match the Java class exactly or the lookup fails when that
		/// member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/stripe/android/velritec/init/ui/StripeUiCustomization", typeof (StripeUiCustomization));

		/// <summary>
		/// `new` hides the base class_ref and returns the JNI class reference of this Java class
		/// instead.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this type's member table rather than the
		/// base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type it
		/// compares against when choosing how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. GetObject calls below land here when a returned
		/// handle has no managed peer yet, and transfer says whether the local reference is taken
		/// over.
		/// </summary>
		internal StripeUiCustomization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/constructor[@name='StripeUiCustomization' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StripeUiCustomization () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so building
			// another is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor runs through the Start/Finish pair. SetHandle takes
			// over the returned local reference in between, so the peer owns its handle before the
			// binding completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/constructor[@name='StripeUiCustomization' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe StripeUiCustomization (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A null Activity reaches Java as a null reference. The cast through Java.Lang.Object
			// is what exposes Handle.
			var __o = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), &__o);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, &__o);
			// Keeps p0's wrapper reachable until the Java constructor has returned, so its handle
			// cannot be released while Java is still reading it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/constructor[@name='StripeUiCustomization' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe StripeUiCustomization (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Rebuilds an instance from a Parcel, the reverse of WriteToParcel. By the Parcelable
			// contract, the parcel should be positioned where a matching write left its data.
			var __o = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), &__o);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, &__o);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Calls Java method a nonvirtually, so this class's own implementation runs regardless of
		/// overrides. A null Java result comes back as null.
		/// </summary>
		[Register ("a", "(Landroid/app/Activity;I)Landroid/content/Context;", "")]
		public unsafe global::Android.Content.Context A (global::Android.App.Activity p0, int p1)
		{
			try {
				// Arguments live in a two-slot stack buffer that vanishes on return, so each call
				// makes no heap allocation for them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Landroid/app/Activity;I)Landroid/content/Context;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// p0 must stay reachable until the Java call ends, because only its raw handle was
				// passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The same Java name a, here taking a Context and an int. GetString converts the returned
		/// Java string and releases its local reference.
		/// </summary>
		[Register ("a", "(Landroid/content/Context;I)Ljava/lang/String;", "")]
		public unsafe string A (global::Android.Content.Context p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("a.(Landroid/content/Context;I)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static factory that calls Java createWithAppTheme with the activity. GetObject reuses an
		/// existing managed peer if the returned handle already has one.
		/// </summary>
		[Register ("createWithAppTheme", "(Landroid/app/Activity;)Lcom/stripe/android/velritec/init/ui/StripeUiCustomization;", "")]
		public static unsafe global::Com.Stripe.Android.Velritec.Init.UI.StripeUiCustomization CreateWithAppTheme (global::Android.App.Activity p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithAppTheme.(Landroid/app/Activity;)Lcom/stripe/android/velritec/init/ui/StripeUiCustomization;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.StripeUiCustomization> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Dispatched virtually. The Parcelable contract reads the result as a bit mask of special
		/// contents such as file descriptors.
		/// </summary>
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		/// <summary>
		/// Each read makes a JNI call and a fresh .NET string, so cache the value when reading it
		/// repeatedly.
		/// </summary>
		public unsafe string AccentColor {
			[Register ("getAccentColor", "()Ljava/lang/String;", "")] get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAccentColor.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAccentColor", "(Ljava/lang/String;)V", "")] set {
				// A new Java string is made per assignment and deleted in finally, so no local
				// reference leaks even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setAccentColor.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access, costing a JNI field read and a
				// wrapper lookup each time. Android uses this creator to rebuild instances from a
				// Parcel.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Looks up a button customization by a button-type value.
		/// </summary>
		[Register ("getButtonCustomization", "(Lcom/stripe/android/velritec/init/ui/UiCustomization$ButtonType;)Lcom/stripe/android/velritec/init/ui/ButtonCustomization;", "")]
		public unsafe global::Com.Stripe.Android.Velritec.Init.UI.IButtonCustomization GetButtonCustomization (global::Com.Stripe.Android.Velritec.Init.UI.UiCustomizationButtonType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The button type is a Java object rather than a numeric enum, so its handle is
				// passed. null becomes a Java null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getButtonCustomization.(Lcom/stripe/android/velritec/init/ui/UiCustomization$ButtonType;)Lcom/stripe/android/velritec/init/ui/ButtonCustomization;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.IButtonCustomization> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// String-keyed overload. The temporary Java string holding p0 is deleted after the call
		/// whether or not it throws.
		/// </summary>
		[Register ("getButtonCustomization", "(Ljava/lang/String;)Lcom/stripe/android/velritec/init/ui/ButtonCustomization;", "")]
		public unsafe global::Com.Stripe.Android.Velritec.Init.UI.IButtonCustomization GetButtonCustomization (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getButtonCustomization.(Ljava/lang/String;)Lcom/stripe/android/velritec/init/ui/ButtonCustomization;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.IButtonCustomization> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Label settings travel through the Java getter and setter, so any logic in those Java
		/// methods applies, unlike the direct field B.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Velritec.Init.UI.ILabelCustomization LabelCustomization {
			[Register ("getLabelCustomization", "()Lcom/stripe/android/velritec/init/ui/LabelCustomization;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.ILabelCustomization> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLabelCustomization.()Lcom/stripe/android/velritec/init/ui/LabelCustomization;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelCustomization", "(Lcom/stripe/android/velritec/init/ui/LabelCustomization;)V", "")] set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is reached through Java.Lang.Object to obtain its
					// handle. Assigning null sets the Java property to null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setLabelCustomization.(Lcom/stripe/android/velritec/init/ui/LabelCustomization;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/field[@name='b']"
		[Register ("b")]
		public global::Com.Stripe.Android.Velritec.Init.UI.ILabelCustomization B {
			// Reads Java field b directly, without calling getLabelCustomization, and wraps the
			// reference in the label interface.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.ILabelCustomization> (_members.InstanceFields.GetObjectValue ("b.Lcom/stripe/android/velritec/init/ui/LabelCustomization;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference just for the store. The finally
				// deletes it, since the JVM field keeps its own reference once set.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("b.Lcom/stripe/android/velritec/init/ui/LabelCustomization;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Text box settings go through the Java accessor methods, in contrast to the raw field C
		/// below.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Velritec.Init.UI.ITextBoxCustomization TextBoxCustomization {
			[Register ("getTextBoxCustomization", "()Lcom/stripe/android/velritec/init/ui/TextBoxCustomization;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.ITextBoxCustomization> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTextBoxCustomization.()Lcom/stripe/android/velritec/init/ui/TextBoxCustomization;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextBoxCustomization", "(Lcom/stripe/android/velritec/init/ui/TextBoxCustomization;)V", "")] set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setTextBoxCustomization.(Lcom/stripe/android/velritec/init/ui/TextBoxCustomization;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/field[@name='c']"
		[Register ("c")]
		public global::Com.Stripe.Android.Velritec.Init.UI.ITextBoxCustomization C {
			get {
				// Direct read of Java field c, typed as the text box interface.
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.ITextBoxCustomization> (_members.InstanceFields.GetObjectValue ("c.Lcom/stripe/android/velritec/init/ui/TextBoxCustomization;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same store pattern as B: a temporary local reference is created, written into
				// field c, then released.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("c.Lcom/stripe/android/velritec/init/ui/TextBoxCustomization;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Toolbar settings have an accessor pair only; no raw field property is exposed for them
		/// here.
		/// </summary>
		public unsafe global::Com.Stripe.Android.Velritec.Init.UI.IToolbarCustomization ToolbarCustomization {
			[Register ("getToolbarCustomization", "()Lcom/stripe/android/velritec/init/ui/ToolbarCustomization;", "")] get {
				return global::Java.Lang.Object.GetObject<global::Com.Stripe.Android.Velritec.Init.UI.IToolbarCustomization> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getToolbarCustomization.()Lcom/stripe/android/velritec/init/ui/ToolbarCustomization;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setToolbarCustomization", "(Lcom/stripe/android/velritec/init/ui/ToolbarCustomization;)V", "")] set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null toolbar customization is passed as a Java null. A non-null one is
					// passed by handle and kept alive until the call returns.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setToolbarCustomization.(Lcom/stripe/android/velritec/init/ui/ToolbarCustomization;)V", this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/field[@name='d']"
		[Register ("d")]
		public System.Collections.IDictionary D {
			get {
				// Field d holds a java.util.Map, which FromJniHandle presents as a non-generic
				// IDictionary wrapper.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("d.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// JavaDictionary.ToLocalJniHandle produces a Java map reference for the
				// IDictionary. That temporary local reference is released once the field is
				// written.
				var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("d.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/field[@name='e']"
		[Register ("e")]
		public System.Collections.IDictionary E {
			get {
				// Field e is handled exactly like d: a java.util.Map surfaced as an IDictionary
				// wrapper.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("e.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					// Stores the converted map into e, then drops the temporary reference in
					// finally.
					_members.InstanceFields.SetValue ("e.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

// Metadata.xml XPath field reference: path="/api/package[@name='com.stripe.android.velritec.init.ui']/class[@name='StripeUiCustomization']/field[@name='f']"
		[Register ("f")]
		public string F {
			get {
				// Field f is a Java String. GetString builds a .NET string and frees the local
				// reference.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("f.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates the Java string to store. The field keeps it after the local
				// reference is deleted below.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("f.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Assigns a button customization for a Java button-type object. Both arguments go by
		/// handle, so both are kept alive until Java returns.
		/// </summary>
		[Register ("setButtonCustomization", "(Lcom/stripe/android/velritec/init/ui/ButtonCustomization;Lcom/stripe/android/velritec/init/ui/UiCustomization$ButtonType;)V", "")]
		public unsafe void SetButtonCustomization (global::Com.Stripe.Android.Velritec.Init.UI.IButtonCustomization p0, global::Com.Stripe.Android.Velritec.Init.UI.UiCustomizationButtonType p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setButtonCustomization.(Lcom/stripe/android/velritec/init/ui/ButtonCustomization;Lcom/stripe/android/velritec/init/ui/UiCustomization$ButtonType;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		[Register ("setButtonCustomization", "(Lcom/stripe/android/velritec/init/ui/ButtonCustomization;Ljava/lang/String;)V", "")]
		public unsafe void SetButtonCustomization (global::Com.Stripe.Android.Velritec.Init.UI.IButtonCustomization p0, string p1)
		{
			// Only p1 needs a temporary Java string. In finally, that string is deleted first and
			// p0 is then kept alive to the end.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setButtonCustomization.(Lcom/stripe/android/velritec/init/ui/ButtonCustomization;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Flattens this object into p0 for Android's Parcelable mechanism, the data the Parcel
		/// constructor reads back.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum travels as its raw int value. For example, the write-return-value
				// flag is sent as 1.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
