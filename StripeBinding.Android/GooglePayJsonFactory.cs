/*
 * Wraps the Java class com.stripe.android.GooglePayJsonFactory and its nested parameter,
 * Parcelable creator and enum classes, so managed code can build org.json.JSONObject requests
 * through JNI. Each managed type holds its own static JniPeerMembers table keyed by its JNI class
 * name, and every constructor, method and enum property looks up its Java member in that table
 * with a "name.descriptor" string. Callers build TransactionInfo, BillingAddressParameters,
 * ShippingAddressParameters and MerchantInfo peers, then pass their handles to a
 * GooglePayJsonFactory instance, whose two request methods return JSONObject wrappers. Managed
 * strings and sets become JNI local references that are deleted in finally blocks, and wrapper
 * arguments are held with GC.KeepAlive until each Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Stripe.Android
{
    /// <summary>
    /// The JNI name in Register must match the Java class exactly, or member lookups through
    /// _members fail. DoNotGenerateAcw tells the build not to emit a Java-side wrapper, because
    /// this managed type binds a Java class that already exists rather than defining a new one.
    /// </summary>
    [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory", DoNotGenerateAcw = true)]
    public sealed class GooglePayJsonFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Static member table shared by every instance of this wrapper. It resolves the Java class
        /// by its slash-separated name and caches method IDs as they are first used. A wrong name
        /// or descriptor in any lookup string below therefore fails only when that member is first
        /// invoked, not at load time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory", typeof(GooglePayJsonFactory));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the table's cached peer type rather than
        /// created here, so code that reads it does not own it and must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Points the Java.Lang.Object base at this type's table, so base-class operations resolve
        /// members against GooglePayJsonFactory and not against java.lang.Object.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Exposes the bound Java class handle to the Java.Lang.Object base; it uses the same
        /// cached class reference as class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes the managed type registered in _members, paired with ThresholdClass, to the base
        /// class.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The runtime uses this constructor when
        /// GetObject turns a returned handle into a GooglePayJsonFactory; transfer says whether the
        /// wrapper takes over that reference or leaves it with the caller.
        /// </summary>
        internal GooglePayJsonFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java constructor whose descriptor "(Landroid/content/Context;Z)V" reads as one
        /// Context and one boolean, returning void; this string and the signature constant below
        /// must stay identical.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Z)V", "")]
        public unsafe GooglePayJsonFactory(global::Android.Content.Context context, bool isJcbEnabled) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The same descriptor is passed to both StartCreateInstance and FinishCreateInstance,
            // so both steps refer to one Java constructor.
            const string signature = "(Landroid/content/Context;Z)V";
            // The base constructor runs first with a zero handle; if a Java object is already
            // attached by then, the method returns so that no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;
            // Two argument slots, one per descriptor parameter and in the same order. They live on
            // the stack and are only valid during this constructor.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null Context is sent as a JNI null reference; the Java constructor decides how to
            // treat it.
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            // The bool fills the "Z" slot as a JNI boolean.
            args[1] = new JniArgumentValue(isJcbEnabled);
            // Creates the Java instance for this descriptor, using GetType() to pick the class,
            // and returns a local reference to it.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            // SetHandle with TransferLocalRef makes this wrapper take over the local reference:
            // the runtime keeps a longer-lived reference and frees the local one. Doing this
            // before FinishCreateInstance ties the managed peer to the Java object before
            // construction completes.
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes creation with the same descriptor and the same argument buffer, which is
            // still live because it sits on this method's stack.
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // context.Handle was copied into args as a bare IntPtr; keeping the wrapper alive
            // until here stops the GC from finalizing it and releasing that Java reference while
            // the constructor is still using it.
            GC.KeepAlive(context);
        }

        /// <summary>
        /// Same creation sequence as the Context overload; only the first JNI parameter differs,
        /// here a GooglePayConfig, giving the descriptor
        /// "(Lcom/stripe/android/GooglePayConfig;Z)V".
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/stripe/android/GooglePayConfig;Z)V", "")]
        public unsafe GooglePayJsonFactory(GooglePayConfig googlePayConfig, bool isJcbEnabled) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Must match the Register attribute above character for character, because lookup in
            // _members is by this exact string.
            const string signature = "(Lcom/stripe/android/GooglePayConfig;Z)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null config is passed as a JNI null reference, like the null Context case.
            args[0] = new JniArgumentValue(googlePayConfig == null ? IntPtr.Zero : googlePayConfig.Handle);
            args[1] = new JniArgumentValue(isJcbEnabled);
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps the config wrapper alive past both creation calls, since only its raw handle
            // was placed in args.
            GC.KeepAlive(googlePayConfig);
        }

        /// <summary>
        /// Binds createIsReadyToPayRequest, which takes a BillingAddressParameters and a boxed
        /// java.lang.Boolean and returns a JSONObject. Because the second parameter is boxed rather
        /// than "Z", it can be null.
        /// </summary>
        [global::Android.Runtime.Register("createIsReadyToPayRequest", "(Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters;Ljava/lang/Boolean;)Lorg/json/JSONObject;", "")]
        public unsafe global::Org.Json.JSONObject CreateIsReadyToPayRequest(BillingAddressParameters billingAddressParameters, global::Java.Lang.Boolean existingPaymentMethodRequired)
        {
            // The key is "javaName.descriptor": the part before the first dot picks the Java
            // method and the part after picks the overload.
            const string method = "createIsReadyToPayRequest.(Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters;Ljava/lang/Boolean;)Lorg/json/JSONObject;";
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // Null billing parameters become a JNI null reference, not an empty object.
            args[0] = new JniArgumentValue(billingAddressParameters == null ? IntPtr.Zero : billingAddressParameters.Handle);
            // A null Java.Lang.Boolean sends Java null, which differs from a Boolean wrapping
            // false; callers wanting false must pass a Boolean object, not null.
            args[1] = new JniArgumentValue(existingPaymentMethodRequired == null ? IntPtr.Zero : existingPaymentMethodRequired.Handle);
            // Calls the method as declared on this Java class, without virtual lookup; the result
            // is a local reference to the JSONObject, or a null reference.
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(method, this, args);
            // GetObject takes over the returned local reference and wraps it; a null handle gives
            // a null C# result.
            global::Org.Json.JSONObject request = GetObject<global::Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            // Both argument wrappers stay reachable until after the Java call, so their handles
            // stay valid while Java reads them.
            GC.KeepAlive(billingAddressParameters);
            GC.KeepAlive(existingPaymentMethodRequired);
            return request;
        }

        /// <summary>
        /// Binds createPaymentDataRequest with five parameters: TransactionInfo,
        /// BillingAddressParameters, ShippingAddressParameters, a primitive boolean and
        /// MerchantInfo, returning a JSONObject.
        /// </summary>
        [global::Android.Runtime.Register("createPaymentDataRequest", "(Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo;Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters;Lcom/stripe/android/GooglePayJsonFactory$ShippingAddressParameters;ZLcom/stripe/android/GooglePayJsonFactory$MerchantInfo;)Lorg/json/JSONObject;", "")]
        public unsafe global::Org.Json.JSONObject CreatePaymentDataRequest(TransactionInfo transactionInfo, BillingAddressParameters billingAddressParameters, ShippingAddressParameters shippingAddressParameters, bool isEmailRequired, MerchantInfo merchantInfo)
        {
            const string method = "createPaymentDataRequest.(Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo;Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters;Lcom/stripe/android/GooglePayJsonFactory$ShippingAddressParameters;ZLcom/stripe/android/GooglePayJsonFactory$MerchantInfo;)Lorg/json/JSONObject;";
            // Five slots for the five descriptor parameters. Walking the descriptor: three object
            // types, then "Z", then one more object type, so the bool belongs in args[3];
            // reordering the slots without changing the descriptor would hand Java a boolean where
            // it expects a reference.
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            // transactionInfo goes first; a null wrapper is sent as a JNI null reference.
            args[0] = new JniArgumentValue(transactionInfo == null ? IntPtr.Zero : transactionInfo.Handle);
            args[1] = new JniArgumentValue(billingAddressParameters == null ? IntPtr.Zero : billingAddressParameters.Handle);
            args[2] = new JniArgumentValue(shippingAddressParameters == null ? IntPtr.Zero : shippingAddressParameters.Handle);
            // isEmailRequired is a primitive boolean, so unlike the Boolean in
            // CreateIsReadyToPayRequest it can never be null.
            args[3] = new JniArgumentValue(isEmailRequired);
            // merchantInfo fills the last "L...;" slot of the descriptor.
            args[4] = new JniArgumentValue(merchantInfo == null ? IntPtr.Zero : merchantInfo.Handle);
            // Non-virtual call on this instance; the result is a local reference owned by this
            // method until GetObject takes it.
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(method, this, args);
            // Wraps the result the same way as CreateIsReadyToPayRequest; a null reference from
            // Java comes back as null.
            global::Org.Json.JSONObject request = GetObject<global::Org.Json.JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            // Only the four reference arguments need GC.KeepAlive; the bool was copied by value
            // into args[3].
            GC.KeepAlive(transactionInfo);
            GC.KeepAlive(billingAddressParameters);
            GC.KeepAlive(shippingAddressParameters);
            GC.KeepAlive(merchantInfo);
            return request;
        }

        /// <summary>
        /// Managed peer for the nested Java class BillingAddressParameters, which also implements
        /// Android Parcelable. Its state lives entirely in the Java object; the wrapper holds only
        /// the handle and forwards each call.
        /// </summary>
        [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$BillingAddressParameters", DoNotGenerateAcw = true)]
        public sealed class BillingAddressParameters : global::Java.Lang.Object, global::Android.OS.IParcelable
        {
            /// <summary>
            /// The "$" in the JNI name is how JNI spells a nested Java class; this table is
            /// separate from the outer class's _members, even though the field name is reused.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$BillingAddressParameters", typeof(BillingAddressParameters));

            /// <summary>
            /// Class handle for the nested Java class, read from this type's own table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Gives the base class this nested type's table, so lookups go to
            /// BillingAddressParameters and not the outer class.
            /// </summary>
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when Java hands back an existing BillingAddressParameters, for example the
            /// result of Copy, wrapped through GetObject.
            /// </summary>
            internal BillingAddressParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Binds the Java no-argument constructor; the Java side supplies every field value.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe BillingAddressParameters() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // "()V" means no parameters and a void result.
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                // null is passed for the argument pointer because the descriptor declares no
                // parameters, so no buffer is allocated.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            /// <summary>
            /// Overload taking only isRequired, matching the Java constructor with descriptor
            /// "(Z)V".
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Z)V", "")]
            public unsafe BillingAddressParameters(bool isRequired) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Z)V";
                if (Handle != IntPtr.Zero)
                    return;
                // A single slot for the single "Z" parameter.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(isRequired);
                // Same two-step creation as the no-argument constructor, now with one argument.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }

            /// <summary>
            /// Adds a Format enum value after isRequired, matching "(Z...$Format;)V".
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(ZLcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;)V", "")]
            public unsafe BillingAddressParameters(bool isRequired, Format format) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(ZLcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;)V";
                if (Handle != IntPtr.Zero)
                    return;
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isRequired);
                // A null Format is sent as Java null; non-null values carry the handle of the Java
                // enum constant.
                args[1] = new JniArgumentValue(format == null ? IntPtr.Zero : format.Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                // format is the only reference argument here, so it is the only wrapper kept
                // alive.
                GC.KeepAlive(format);
            }

            /// <summary>
            /// Full overload: isRequired, format and isPhoneNumberRequired, in descriptor order
            /// "Z", Format, "Z".
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(ZLcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;Z)V", "")]
            public unsafe BillingAddressParameters(bool isRequired, Format format, bool isPhoneNumberRequired) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(ZLcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;Z)V";
                if (Handle != IntPtr.Zero)
                    return;
                // Three slots: boolean, enum reference, boolean.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(isRequired);
                args[1] = new JniArgumentValue(format == null ? IntPtr.Zero : format.Handle);
                // The phone-number flag fills the final "Z" of the descriptor.
                args[2] = new JniArgumentValue(isPhoneNumberRequired);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                // Keeps the Format wrapper reachable until the Java constructor has finished.
                GC.KeepAlive(format);
            }

            /// <summary>
            /// Calls the Java copy method with all three values and wraps whatever
            /// BillingAddressParameters it returns; there is no overload with fewer arguments, so
            /// every value must be supplied.
            /// </summary>
            [global::Android.Runtime.Register("copy", "(ZLcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;Z)Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters;", "")]
            public unsafe BillingAddressParameters Copy(bool isRequired, Format format, bool isPhoneNumberRequired)
            {
                // The descriptor ends in the nested class type, so the result is looked up as
                // BillingAddressParameters.
                const string method = "copy.(ZLcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;Z)Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters;";
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(isRequired);
                args[1] = new JniArgumentValue(format == null ? IntPtr.Zero : format.Handle);
                args[2] = new JniArgumentValue(isPhoneNumberRequired);
                // Non-virtual call on this object; returns a local reference to the resulting Java
                // object.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(method, this, args);
                // GetObject builds the wrapper through the internal (IntPtr, JniHandleOwnership)
                // constructor and takes over the local reference.
                BillingAddressParameters copy = GetObject<BillingAddressParameters>(result.Handle, JniHandleOwnership.TransferLocalRef);
                // Held until after GetObject so the format handle stays valid for the whole call.
                GC.KeepAlive(format);
                return copy;
            }

            /// <summary>
            /// IParcelable member, forwarded to the Java describeContents.
            /// </summary>
            [global::Android.Runtime.Register("describeContents", "()I", "")]
            public unsafe int DescribeContents()
            {
                // Uses the virtual (abstract-style) call path, so the Java runtime dispatches to
                // the implementation on the object's actual class; null is passed because "()I"
                // takes no arguments.
                return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
            }

            /// <summary>
            /// IParcelable member that serializes the Java object into the given Parcel by calling
            /// its Java writeToParcel.
            /// </summary>
            [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
            public unsafe void WriteToParcel(global::Android.OS.Parcel parcel, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null parcel is sent as Java null; nothing checks this on the managed side.
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                // The Java parameter is "I", so the flags enum is cast to its int value before
                // being passed.
                args[1] = new JniArgumentValue((int)flags);
                // Virtual call with no return value.
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
                // The Parcel wrapper's handle is in args, so it is kept alive until the write
                // finishes.
                GC.KeepAlive(parcel);
            }

            /// <summary>
            /// Managed peer for the nested Parcelable creator of BillingAddressParameters,
            /// implementing IParcelableCreator so Android's unparceling can go through it.
            /// </summary>
            [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Creator", DoNotGenerateAcw = true)]
            public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
            {
                /// <summary>
                /// Member table for the Creator class two levels deep, hence the two "$"
                /// separators.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Creator", typeof(Creator));

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java Creator handle, such as one the runtime obtains from
                /// Java.
                /// </summary>
                internal Creator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Binds the Java no-argument constructor of the Creator class.
                /// </summary>
                [global::Android.Runtime.Register(".ctor", "()V", "")]
                public unsafe Creator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    const string signature = "()V";
                    if (Handle != IntPtr.Zero)
                        return;
                    // No arguments, so null is passed instead of a buffer.
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, null);
                }

                [global::Android.Runtime.Register("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object CreateFromParcel(global::Android.OS.Parcel @in)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null Parcel becomes a JNI null reference.
                    args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args);
                    // Wrapped as a plain Java.Lang.Object; the concrete Java class is kept, only
                    // the static type is general.
                    global::Java.Lang.Object created = GetObject<global::Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    // Keeps the Parcel wrapper alive until after the result has been wrapped.
                    GC.KeepAlive(@in);
                    return created;
                }

                /// <summary>
                /// Asks the Java creator for an array of the given size. For example NewArray(3)
                /// asks Java for a length-3 array and returns a managed Java.Lang.Object[] of
                /// length 3.
                /// </summary>
                [global::Android.Runtime.Register("newArray", "(I)[Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object[] NewArray(int size)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // size is passed as the "I" parameter; a negative size is passed through
                    // unchanged, and the Java side handles it.
                    args[0] = new JniArgumentValue(size);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newArray.(I)[Ljava/lang/Object;", this, args);
                    // GetArray copies the Java array into a new managed array, wrapping each
                    // element as Java.Lang.Object, and takes over the local array reference; later
                    // changes to the managed array do not reach Java.
                    return (global::Java.Lang.Object[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Object));
                }
            }

            /// <summary>
            /// Managed peer for the Java enum Format, nested in BillingAddressParameters. Derives
            /// from Java.Lang.Enum, so name and ordinal come from the Java object.
            /// </summary>
            [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format", DoNotGenerateAcw = true)]
            public sealed class Format : global::Java.Lang.Enum
            {
                /// <summary>
                /// Member table for the Format enum; used for static field reads and static method
                /// calls only.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format", typeof(Format));

                /// <summary>
                /// Register names the Java static field "Full"; the lookup string below adds its
                /// type descriptor.
                /// </summary>
                [global::Android.Runtime.Register("Full")]
                public static Format Full
                {
                    // Each access reads the static field through JNI again and wraps the returned
                    // local reference, so code that uses the value in a loop should keep it in a
                    // local variable.
                    get { return GetObject<Format>(_members.StaticFields.GetObjectValue("Full.Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                /// <summary>
                /// Second Format constant, read from the Java static field "Min".
                /// </summary>
                [global::Android.Runtime.Register("Min")]
                public static Format Min
                {
                    // Same field read as Full, with the field name "Min".
                    get { return GetObject<Format>(_members.StaticFields.GetObjectValue("Min.Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// The only constructor is internal: Java enum constants cannot be created from
                /// outside Java, so Format values come only from Full, Min, ValueOf or Values.
                /// </summary>
                internal Format(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Maps a constant name to its Format. For example ValueOf("Min") returns the same
                /// constant as the Min property; the name must match the Java field name exactly,
                /// and Java's valueOf throws for unknown names.
                /// </summary>
                [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;", "")]
                public static unsafe Format ValueOf(string p0)
                {
                    // Converts the name to a Java string local reference before the call; it must
                    // be freed, hence the try/finally.
                    IntPtr nativeName = JNIEnv.NewString(p0);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(nativeName);
                        // Static call on the Java enum class, so no instance is passed; the result
                        // is a local reference to the constant.
                        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;", args);
                        return GetObject<Format>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        // Frees the name's local reference even if valueOf throws, so repeated
                        // failures do not fill the JNI local reference table.
                        JNIEnv.DeleteLocalRef(nativeName);
                    }
                }

                /// <summary>
                /// Returns every Format constant in the order Java's values() gives, which is the
                /// Java declaration order.
                /// </summary>
                [global::Android.Runtime.Register("values", "()[Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;", "")]
                public static unsafe Format[] Values()
                {
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/stripe/android/GooglePayJsonFactory$BillingAddressParameters$Format;", null);
                    // Copies the Java array into a Format[] and wraps each element as a Format;
                    // the local array reference is taken over and freed.
                    return (Format[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(Format));
                }
            }
        }

        /// <summary>
        /// Managed peer for the Java companion class nested in GooglePayJsonFactory. Only the JNI
        /// plumbing is bound here and no Java members are exposed, so instances come only from
        /// existing Java references.
        /// </summary>
        [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Member table for the companion class, used only by the plumbing overrides below.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The only constructor; without a public one, managed code cannot create a companion.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// Managed peer for the Java MerchantInfo class, which also implements Android Parcelable;
        /// it passes only a merchant name string across JNI.
        /// </summary>
        [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$MerchantInfo", DoNotGenerateAcw = true)]
        public sealed class MerchantInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
        {
            /// <summary>
            /// Member table for MerchantInfo; its Creator below keeps a separate table.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$MerchantInfo", typeof(MerchantInfo));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal MerchantInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Binds the Java no-argument constructor; the Java side provides the default name.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe MerchantInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                // "()V" takes nothing, so no argument buffer is allocated.
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            /// <summary>
            /// Binds the constructor taking the merchant name as a java.lang.String.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
            public unsafe MerchantInfo(string merchantName) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/String;)V";
                if (Handle != IntPtr.Zero)
                    return;
                // Creates a Java string local reference from the managed string before the try, so
                // the finally only runs once that reference exists.
                IntPtr nativeMerchantName = JNIEnv.NewString(merchantName);
                try
                {
                    // One slot holding the string's local reference.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeMerchantName);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    // Takes over the new object's local reference before construction is
                    // completed, as in the other constructors.
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Deleting the local reference only drops this method's reference; if the Java
                    // object kept the string, it holds its own reference.
                    JNIEnv.DeleteLocalRef(nativeMerchantName);
                }
            }

            /// <summary>
            /// Calls the Java copy method with a new merchant name and wraps the MerchantInfo it
            /// returns.
            /// </summary>
            [global::Android.Runtime.Register("copy", "(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$MerchantInfo;", "")]
            public unsafe MerchantInfo Copy(string merchantName)
            {
                // Local string reference, released in the finally below.
                IntPtr nativeMerchantName = JNIEnv.NewString(merchantName);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeMerchantName);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$MerchantInfo;", this, args);
                    // The return value is computed before the finally runs, so the string's local
                    // reference is freed only after the result has been wrapped.
                    return GetObject<MerchantInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs on both the normal and the exception path.
                    JNIEnv.DeleteLocalRef(nativeMerchantName);
                }
            }

            /// <summary>
            /// Forwards IParcelable.describeContents through a virtual call.
            /// </summary>
            [global::Android.Runtime.Register("describeContents", "()I", "")]
            public unsafe int DescribeContents()
            {
                return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
            }

            /// <summary>
            /// Writes this merchant object into the Parcel via its Java writeToParcel.
            /// </summary>
            [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
            public unsafe void WriteToParcel(global::Android.OS.Parcel parcel, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                // Flags are sent as their int value to match the "I" in the descriptor.
                args[1] = new JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
                // The Parcel wrapper stays reachable for the whole Java call.
                GC.KeepAlive(parcel);
            }

            /// <summary>
            /// Parcelable creator peer for MerchantInfo; same shape as the BillingAddressParameters
            /// creator, bound to a different Java class.
            /// </summary>
            [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$MerchantInfo$Creator", DoNotGenerateAcw = true)]
            public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
            {
                /// <summary>
                /// Table for the MerchantInfo$Creator class.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$MerchantInfo$Creator", typeof(Creator));

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                internal Creator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// No-argument constructor of the Java creator.
                /// </summary>
                [global::Android.Runtime.Register(".ctor", "()V", "")]
                public unsafe Creator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    const string signature = "()V";
                    if (Handle != IntPtr.Zero)
                        return;
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, null);
                }

                /// <summary>
                /// Rebuilds a MerchantInfo from a Parcel and returns it typed as Java.Lang.Object;
                /// callers cast it themselves.
                /// </summary>
                [global::Android.Runtime.Register("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object CreateFromParcel(global::Android.OS.Parcel @in)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args);
                    // Takes over the returned local reference; a null result gives null.
                    global::Java.Lang.Object created = GetObject<global::Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    GC.KeepAlive(@in);
                    return created;
                }

                /// <summary>
                /// Creates an array through the Java creator and copies it into a managed array of
                /// the same length.
                /// </summary>
                [global::Android.Runtime.Register("newArray", "(I)[Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object[] NewArray(int size)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(size);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newArray.(I)[Ljava/lang/Object;", this, args);
                    // Elements are wrapped as Java.Lang.Object; the local array reference is taken
                    // over by GetArray.
                    return (global::Java.Lang.Object[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Object));
                }
            }
        }

        /// <summary>
        /// Managed peer for the Java ShippingAddressParameters class, which also implements Android
        /// Parcelable. Its constructors and Copy turn a managed string collection into a
        /// java.util.Set for the JNI call.
        /// </summary>
        [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$ShippingAddressParameters", DoNotGenerateAcw = true)]
        public sealed class ShippingAddressParameters : global::Java.Lang.Object, global::Android.OS.IParcelable
        {
            /// <summary>
            /// Table for the ShippingAddressParameters class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$ShippingAddressParameters", typeof(ShippingAddressParameters));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps existing Java objects, including results of Copy.
            /// </summary>
            internal ShippingAddressParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Binds the no-argument Java constructor.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe ShippingAddressParameters() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";
                if (Handle != IntPtr.Zero)
                    return;
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            /// <summary>
            /// Overload with only the required flag, descriptor "(Z)V".
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Z)V", "")]
            public unsafe ShippingAddressParameters(bool isRequired) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Z)V";
                if (Handle != IntPtr.Zero)
                    return;
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // isRequired fills the single boolean slot.
                args[0] = new JniArgumentValue(isRequired);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }

            /// <summary>
            /// Binds the constructor taking a java.util.Set of country codes; the managed side
            /// accepts any ICollection&lt;string&gt; and converts it before the call.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(ZLjava/util/Set;)V", "")]
            public unsafe ShippingAddressParameters(bool isRequired, ICollection<string> allowedCountryCodes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(ZLjava/util/Set;)V";
                if (Handle != IntPtr.Zero)
                    return;
                // Builds a Java Set local reference from the collection. As a Set it holds each
                // value once, so a collection of "US", "CA", "US" reaches Java as two entries.
                IntPtr nativeCountryCodes = JavaSet<string>.ToLocalJniHandle(allowedCountryCodes);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(isRequired);
                    // The Set's local reference fills the "Ljava/util/Set;" slot.
                    args[1] = new JniArgumentValue(nativeCountryCodes);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Frees the Set's local reference whether or not construction succeeded; the
                    // Java object keeps its own reference if it stored the set.
                    JNIEnv.DeleteLocalRef(nativeCountryCodes);
                    // Keeps the managed collection reachable until the Java call is over, for the
                    // case where it is itself a wrapper over a Java set.
                    GC.KeepAlive(allowedCountryCodes);
                }
            }

            /// <summary>
            /// Full overload adding phoneNumberRequired, descriptor "(ZLjava/util/Set;Z)V".
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(ZLjava/util/Set;Z)V", "")]
            public unsafe ShippingAddressParameters(bool isRequired, ICollection<string> allowedCountryCodes, bool phoneNumberRequired) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(ZLjava/util/Set;Z)V";
                if (Handle != IntPtr.Zero)
                    return;
                // Same collection-to-Set conversion as the two-argument constructor.
                IntPtr nativeCountryCodes = JavaSet<string>.ToLocalJniHandle(allowedCountryCodes);
                try
                {
                    // Three slots, in descriptor order: boolean, Set, boolean.
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(isRequired);
                    args[1] = new JniArgumentValue(nativeCountryCodes);
                    // The phone flag is the final "Z".
                    args[2] = new JniArgumentValue(phoneNumberRequired);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Releases the Set's local reference on every path out of the constructor.
                    JNIEnv.DeleteLocalRef(nativeCountryCodes);
                    GC.KeepAlive(allowedCountryCodes);
                }
            }

            /// <summary>
            /// Calls the Java copy method with all three values and wraps the
            /// ShippingAddressParameters it returns.
            /// </summary>
            [global::Android.Runtime.Register("copy", "(ZLjava/util/Set;Z)Lcom/stripe/android/GooglePayJsonFactory$ShippingAddressParameters;", "")]
            public unsafe ShippingAddressParameters Copy(bool isRequired, ICollection<string> allowedCountryCodes, bool phoneNumberRequired)
            {
                // The collection is converted anew on each call; later changes to the managed
                // collection do not affect the set already passed.
                IntPtr nativeCountryCodes = JavaSet<string>.ToLocalJniHandle(allowedCountryCodes);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(isRequired);
                    args[1] = new JniArgumentValue(nativeCountryCodes);
                    args[2] = new JniArgumentValue(phoneNumberRequired);
                    // Non-virtual call on this instance; returns a local reference to the result.
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(ZLjava/util/Set;Z)Lcom/stripe/android/GooglePayJsonFactory$ShippingAddressParameters;", this, args);
                    // Wrapped before the finally deletes the Set reference.
                    return GetObject<ShippingAddressParameters>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Cleanup runs after the result is wrapped, so the arguments stay valid for
                    // the whole call.
                    JNIEnv.DeleteLocalRef(nativeCountryCodes);
                    GC.KeepAlive(allowedCountryCodes);
                }
            }

            /// <summary>
            /// Forwards describeContents through the virtual call path.
            /// </summary>
            [global::Android.Runtime.Register("describeContents", "()I", "")]
            public unsafe int DescribeContents()
            {
                return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
            }

            /// <summary>
            /// Writes this object into a Parcel by calling its Java writeToParcel.
            /// </summary>
            [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
            public unsafe void WriteToParcel(global::Android.OS.Parcel parcel, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                args[1] = new JniArgumentValue((int)flags);
                // Virtual void call with the Parcel handle and int flags.
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
                GC.KeepAlive(parcel);
            }

            /// <summary>
            /// Parcelable creator peer for ShippingAddressParameters.
            /// </summary>
            [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$ShippingAddressParameters$Creator", DoNotGenerateAcw = true)]
            public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
            {
                /// <summary>
                /// Table for ShippingAddressParameters$Creator.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$ShippingAddressParameters$Creator", typeof(Creator));

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                internal Creator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// No-argument constructor of this creator.
                /// </summary>
                [global::Android.Runtime.Register(".ctor", "()V", "")]
                public unsafe Creator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    const string signature = "()V";
                    if (Handle != IntPtr.Zero)
                        return;
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, null);
                }

                /// <summary>
                /// Reads a ShippingAddressParameters back from a Parcel and returns it as
                /// Java.Lang.Object.
                /// </summary>
                [global::Android.Runtime.Register("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object CreateFromParcel(global::Android.OS.Parcel @in)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args);
                    // A null handle from Java gives a null result.
                    global::Java.Lang.Object created = GetObject<global::Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    GC.KeepAlive(@in);
                    return created;
                }

                /// <summary>
                /// Array factory through the Java creator.
                /// </summary>
                [global::Android.Runtime.Register("newArray", "(I)[Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object[] NewArray(int size)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(size);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newArray.(I)[Ljava/lang/Object;", this, args);
                    // Copies the Java array into a managed Java.Lang.Object[] and takes over the
                    // array reference.
                    return (global::Java.Lang.Object[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Object));
                }
            }
        }

        /// <summary>
        /// Managed peer for the Java TransactionInfo class, which also implements Android
        /// Parcelable. Its constructors add one trailing parameter at a time, from currency code
        /// and price status up to a checkout option, and each converts string arguments to Java
        /// local references that are freed in finally blocks.
        /// </summary>
        [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$TransactionInfo", DoNotGenerateAcw = true)]
        public sealed class TransactionInfo : global::Java.Lang.Object, global::Android.OS.IParcelable
        {
            /// <summary>
            /// Table for TransactionInfo; its nested CheckoutOption, Creator and TotalPriceStatus
            /// classes keep their own tables.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$TransactionInfo", typeof(TransactionInfo));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java TransactionInfo, such as one returned by Copy.
            /// </summary>
            internal TransactionInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Smallest overload: a currency code string and a TotalPriceStatus enum value; no
            /// parameter-free overload is bound for this class.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;)V", "")]
            public unsafe TransactionInfo(string currencyCode, TotalPriceStatus totalPriceStatus) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;)V";
                if (Handle != IntPtr.Zero)
                    return;
                // Currency code becomes a Java string local reference, freed in the finally below.
                IntPtr nativeCurrencyCode = JNIEnv.NewString(currencyCode);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(nativeCurrencyCode);
                    // A null status is sent as Java null; otherwise the handle of a
                    // TotalPriceStatus constant.
                    args[1] = new JniArgumentValue(totalPriceStatus == null ? IntPtr.Zero : totalPriceStatus.Handle);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeCurrencyCode);
                    // Placing KeepAlive in the finally keeps the enum wrapper alive on both the
                    // normal and the exception path.
                    GC.KeepAlive(totalPriceStatus);
                }
            }

            /// <summary>
            /// Adds a country code string after the status, giving descriptor "(String,
            /// TotalPriceStatus, String)V".
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;)V", "")]
            public unsafe TransactionInfo(string currencyCode, TotalPriceStatus totalPriceStatus, string countryCode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;)V";
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr nativeCurrencyCode = JNIEnv.NewString(currencyCode);
                // Second string reference; both are released in the finally.
                IntPtr nativeCountryCode = JNIEnv.NewString(countryCode);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(nativeCurrencyCode);
                    args[1] = new JniArgumentValue(totalPriceStatus == null ? IntPtr.Zero : totalPriceStatus.Handle);
                    // The country code goes third, after the status, matching the descriptor
                    // rather than grouping the strings together.
                    args[2] = new JniArgumentValue(nativeCountryCode);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Both string references are freed, in the order they were created.
                    JNIEnv.DeleteLocalRef(nativeCurrencyCode);
                    JNIEnv.DeleteLocalRef(nativeCountryCode);
                    GC.KeepAlive(totalPriceStatus);
                }
            }

            /// <summary>
            /// Adds a transaction id string as the fourth parameter.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe TransactionInfo(string currencyCode, TotalPriceStatus totalPriceStatus, string countryCode, string transactionId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;)V";
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr nativeCurrencyCode = JNIEnv.NewString(currencyCode);
                IntPtr nativeCountryCode = JNIEnv.NewString(countryCode);
                // Third string local reference of this overload.
                IntPtr nativeTransactionId = JNIEnv.NewString(transactionId);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[4];
                    args[0] = new JniArgumentValue(nativeCurrencyCode);
                    args[1] = new JniArgumentValue(totalPriceStatus == null ? IntPtr.Zero : totalPriceStatus.Handle);
                    args[2] = new JniArgumentValue(nativeCountryCode);
                    // The transaction id fills the fourth slot.
                    args[3] = new JniArgumentValue(nativeTransactionId);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Frees all three strings; the status wrapper is kept alive below instead,
                    // because its handle belongs to the wrapper and not to this method.
                    JNIEnv.DeleteLocalRef(nativeCurrencyCode);
                    JNIEnv.DeleteLocalRef(nativeCountryCode);
                    JNIEnv.DeleteLocalRef(nativeTransactionId);
                    GC.KeepAlive(totalPriceStatus);
                }
            }

            /// <summary>
            /// Adds totalPrice as a boxed java.lang.Integer, so it may be null. For example new
            /// Java.Lang.Integer(1099) sends an Integer whose int value is 1099, while null sends
            /// Java null.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V", "")]
            public unsafe TransactionInfo(string currencyCode, TotalPriceStatus totalPriceStatus, string countryCode, string transactionId, global::Java.Lang.Integer totalPrice) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)V";
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr nativeCurrencyCode = JNIEnv.NewString(currencyCode);
                IntPtr nativeCountryCode = JNIEnv.NewString(countryCode);
                IntPtr nativeTransactionId = JNIEnv.NewString(transactionId);
                try
                {
                    // Five slots; the Integer is a reference ("Ljava/lang/Integer;"), not a
                    // primitive "I".
                    JniArgumentValue* args = stackalloc JniArgumentValue[5];
                    args[0] = new JniArgumentValue(nativeCurrencyCode);
                    args[1] = new JniArgumentValue(totalPriceStatus == null ? IntPtr.Zero : totalPriceStatus.Handle);
                    args[2] = new JniArgumentValue(nativeCountryCode);
                    args[3] = new JniArgumentValue(nativeTransactionId);
                    // A null totalPrice becomes a JNI null reference, distinct from an Integer
                    // holding 0.
                    args[4] = new JniArgumentValue(totalPrice == null ? IntPtr.Zero : totalPrice.Handle);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeCurrencyCode);
                    JNIEnv.DeleteLocalRef(nativeCountryCode);
                    JNIEnv.DeleteLocalRef(nativeTransactionId);
                    GC.KeepAlive(totalPriceStatus);
                    // totalPrice is a managed wrapper whose handle is in args, so it needs
                    // KeepAlive like the status.
                    GC.KeepAlive(totalPrice);
                }
            }

            /// <summary>
            /// Adds a label string for the total price as the sixth parameter.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;)V", "")]
            public unsafe TransactionInfo(string currencyCode, TotalPriceStatus totalPriceStatus, string countryCode, string transactionId, global::Java.Lang.Integer totalPrice, string totalPriceLabel) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;)V";
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr nativeCurrencyCode = JNIEnv.NewString(currencyCode);
                IntPtr nativeCountryCode = JNIEnv.NewString(countryCode);
                IntPtr nativeTransactionId = JNIEnv.NewString(transactionId);
                // Fourth string local reference in this overload.
                IntPtr nativeTotalPriceLabel = JNIEnv.NewString(totalPriceLabel);
                try
                {
                    // Six slots: string, enum, string, string, Integer, string.
                    JniArgumentValue* args = stackalloc JniArgumentValue[6];
                    args[0] = new JniArgumentValue(nativeCurrencyCode);
                    args[1] = new JniArgumentValue(totalPriceStatus == null ? IntPtr.Zero : totalPriceStatus.Handle);
                    args[2] = new JniArgumentValue(nativeCountryCode);
                    args[3] = new JniArgumentValue(nativeTransactionId);
                    args[4] = new JniArgumentValue(totalPrice == null ? IntPtr.Zero : totalPrice.Handle);
                    // The label goes after the price, matching the descriptor.
                    args[5] = new JniArgumentValue(nativeTotalPriceLabel);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // All four string references are freed on every path; the two wrapper
                    // arguments are only kept alive.
                    JNIEnv.DeleteLocalRef(nativeCurrencyCode);
                    JNIEnv.DeleteLocalRef(nativeCountryCode);
                    JNIEnv.DeleteLocalRef(nativeTransactionId);
                    JNIEnv.DeleteLocalRef(nativeTotalPriceLabel);
                    GC.KeepAlive(totalPriceStatus);
                    GC.KeepAlive(totalPrice);
                }
            }

            /// <summary>
            /// Full overload adding a CheckoutOption enum as the seventh parameter; it matches
            /// every field that Copy accepts.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;)V", "")]
            public unsafe TransactionInfo(string currencyCode, TotalPriceStatus totalPriceStatus, string countryCode, string transactionId, global::Java.Lang.Integer totalPrice, string totalPriceLabel, CheckoutOption checkoutOption) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;)V";
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr nativeCurrencyCode = JNIEnv.NewString(currencyCode);
                IntPtr nativeCountryCode = JNIEnv.NewString(countryCode);
                IntPtr nativeTransactionId = JNIEnv.NewString(transactionId);
                IntPtr nativeTotalPriceLabel = JNIEnv.NewString(totalPriceLabel);
                try
                {
                    // Seven slots, in order: currencyCode 0, status 1, countryCode 2,
                    // transactionId 3, totalPrice 4, label 5, checkoutOption 6.
                    JniArgumentValue* args = stackalloc JniArgumentValue[7];
                    args[0] = new JniArgumentValue(nativeCurrencyCode);
                    args[1] = new JniArgumentValue(totalPriceStatus == null ? IntPtr.Zero : totalPriceStatus.Handle);
                    args[2] = new JniArgumentValue(nativeCountryCode);
                    args[3] = new JniArgumentValue(nativeTransactionId);
                    args[4] = new JniArgumentValue(totalPrice == null ? IntPtr.Zero : totalPrice.Handle);
                    args[5] = new JniArgumentValue(nativeTotalPriceLabel);
                    // A null checkoutOption becomes Java null; otherwise the handle of a
                    // CheckoutOption constant.
                    args[6] = new JniArgumentValue(checkoutOption == null ? IntPtr.Zero : checkoutOption.Handle);
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // The four strings were turned into local references owned by this method, so
                    // each is deleted here; the three wrapper arguments only need to stay
                    // reachable.
                    JNIEnv.DeleteLocalRef(nativeCurrencyCode);
                    JNIEnv.DeleteLocalRef(nativeCountryCode);
                    JNIEnv.DeleteLocalRef(nativeTransactionId);
                    JNIEnv.DeleteLocalRef(nativeTotalPriceLabel);
                    GC.KeepAlive(totalPriceStatus);
                    GC.KeepAlive(totalPrice);
                    GC.KeepAlive(checkoutOption);
                }
            }

            /// <summary>
            /// Calls the Java copy method with all seven values and wraps the TransactionInfo it
            /// returns; every value must be supplied, and a null reference is sent as Java null.
            /// </summary>
            [global::Android.Runtime.Register("copy", "(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;)Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo;", "")]
            public unsafe TransactionInfo Copy(string currencyCode, TotalPriceStatus totalPriceStatus, string countryCode, string transactionId, global::Java.Lang.Integer totalPrice, string totalPriceLabel, CheckoutOption checkoutOption)
            {
                // Long lookup key: method name "copy", then the seven-parameter descriptor ending
                // in the TransactionInfo return type.
                const string method = "copy.(Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;)Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo;";
                IntPtr nativeCurrencyCode = JNIEnv.NewString(currencyCode);
                IntPtr nativeCountryCode = JNIEnv.NewString(countryCode);
                IntPtr nativeTransactionId = JNIEnv.NewString(transactionId);
                // Four string local references are created before the try, all released in the
                // finally.
                IntPtr nativeTotalPriceLabel = JNIEnv.NewString(totalPriceLabel);
                try
                {
                    // Same slot order as the seven-argument constructor.
                    JniArgumentValue* args = stackalloc JniArgumentValue[7];
                    args[0] = new JniArgumentValue(nativeCurrencyCode);
                    args[1] = new JniArgumentValue(totalPriceStatus == null ? IntPtr.Zero : totalPriceStatus.Handle);
                    args[2] = new JniArgumentValue(nativeCountryCode);
                    args[3] = new JniArgumentValue(nativeTransactionId);
                    args[4] = new JniArgumentValue(totalPrice == null ? IntPtr.Zero : totalPrice.Handle);
                    args[5] = new JniArgumentValue(nativeTotalPriceLabel);
                    args[6] = new JniArgumentValue(checkoutOption == null ? IntPtr.Zero : checkoutOption.Handle);
                    // Non-virtual call on this instance; returns a local reference to the result.
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(method, this, args);
                    // Wrapped inside the try, so the finally frees the argument references only
                    // after the wrapper exists.
                    return GetObject<TransactionInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Cleanup mirrors the seven-argument constructor: four deletes, then three
                    // KeepAlive calls.
                    JNIEnv.DeleteLocalRef(nativeCurrencyCode);
                    JNIEnv.DeleteLocalRef(nativeCountryCode);
                    JNIEnv.DeleteLocalRef(nativeTransactionId);
                    JNIEnv.DeleteLocalRef(nativeTotalPriceLabel);
                    GC.KeepAlive(totalPriceStatus);
                    GC.KeepAlive(totalPrice);
                    GC.KeepAlive(checkoutOption);
                }
            }

            /// <summary>
            /// IParcelable describeContents, dispatched virtually.
            /// </summary>
            [global::Android.Runtime.Register("describeContents", "()I", "")]
            public unsafe int DescribeContents()
            {
                return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
            }

            /// <summary>
            /// Serializes this transaction into the Parcel through Java.
            /// </summary>
            [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
            public unsafe void WriteToParcel(global::Android.OS.Parcel parcel, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                args[1] = new JniArgumentValue((int)flags);
                // Virtual void call; flags were cast to int above.
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
                GC.KeepAlive(parcel);
            }

            /// <summary>
            /// Managed peer for the Java enum CheckoutOption nested in TransactionInfo, with two
            /// constants bound as static properties.
            /// </summary>
            [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption", DoNotGenerateAcw = true)]
            public sealed class CheckoutOption : global::Java.Lang.Enum
            {
                /// <summary>
                /// Table used for the enum's static fields and its static valueOf and values.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption", typeof(CheckoutOption));

                /// <summary>
                /// Bound to the Java static field "CompleteImmediatePurchase".
                /// </summary>
                [global::Android.Runtime.Register("CompleteImmediatePurchase")]
                public static CheckoutOption CompleteImmediatePurchase
                {
                    // Reads the static field on each access and wraps the local reference it
                    // returns.
                    get { return GetObject<CheckoutOption>(_members.StaticFields.GetObjectValue("CompleteImmediatePurchase.Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                /// <summary>
                /// Bound to the Java static field "Default".
                /// </summary>
                [global::Android.Runtime.Register("Default")]
                public static CheckoutOption Default
                {
                    // Same per-access field read as CompleteImmediatePurchase.
                    get { return GetObject<CheckoutOption>(_members.StaticFields.GetObjectValue("Default.Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Internal only; CheckoutOption values come from the properties, ValueOf or
                /// Values.
                /// </summary>
                internal CheckoutOption(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Maps a constant name to a CheckoutOption. ValueOf("Default") gives the same
                /// constant as the Default property; the name is case-sensitive and must match the
                /// Java field name.
                /// </summary>
                [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;", "")]
                public static unsafe CheckoutOption ValueOf(string p0)
                {
                    // Name string becomes a local reference that the finally releases.
                    IntPtr nativeName = JNIEnv.NewString(p0);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(nativeName);
                        // Static call, so no instance handle is passed.
                        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;", args);
                        return GetObject<CheckoutOption>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        // Frees the name reference even when valueOf throws for an unknown name.
                        JNIEnv.DeleteLocalRef(nativeName);
                    }
                }

                /// <summary>
                /// Returns both constants as a CheckoutOption[] in Java's values() order.
                /// </summary>
                [global::Android.Runtime.Register("values", "()[Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;", "")]
                public static unsafe CheckoutOption[] Values()
                {
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$CheckoutOption;", null);
                    // Each element of the copied array is wrapped as a CheckoutOption, and the
                    // array's local reference is taken over.
                    return (CheckoutOption[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(CheckoutOption));
                }
            }

            /// <summary>
            /// Parcelable creator peer for TransactionInfo.
            /// </summary>
            [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$TransactionInfo$Creator", DoNotGenerateAcw = true)]
            public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
            {
                /// <summary>
                /// Table for TransactionInfo$Creator.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$TransactionInfo$Creator", typeof(Creator));

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                internal Creator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// No-argument constructor of this creator.
                /// </summary>
                [global::Android.Runtime.Register(".ctor", "()V", "")]
                public unsafe Creator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    const string signature = "()V";
                    if (Handle != IntPtr.Zero)
                        return;
                    JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                    SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, null);
                }

                /// <summary>
                /// Rebuilds a TransactionInfo from a Parcel and returns it as Java.Lang.Object for
                /// the caller to cast.
                /// </summary>
                [global::Android.Runtime.Register("createFromParcel", "(Landroid/os/Parcel;)Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object CreateFromParcel(global::Android.OS.Parcel @in)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args);
                    // A null handle from Java comes back as null.
                    global::Java.Lang.Object created = GetObject<global::Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    GC.KeepAlive(@in);
                    return created;
                }

                /// <summary>
                /// Creates an array of the given size through the Java creator.
                /// </summary>
                [global::Android.Runtime.Register("newArray", "(I)[Ljava/lang/Object;", "")]
                public unsafe global::Java.Lang.Object[] NewArray(int size)
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(size);
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("newArray.(I)[Ljava/lang/Object;", this, args);
                    // Copies the Java array into a managed array; elements are wrapped as
                    // Java.Lang.Object.
                    return (global::Java.Lang.Object[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Object));
                }
            }

            /// <summary>
            /// Managed peer for the Java enum TotalPriceStatus nested in TransactionInfo, with
            /// three constants bound as static properties.
            /// </summary>
            [global::Android.Runtime.Register("com/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus", DoNotGenerateAcw = true)]
            public sealed class TotalPriceStatus : global::Java.Lang.Enum
            {
                /// <summary>
                /// Table for the TotalPriceStatus enum class.
                /// </summary>
                private static readonly JniPeerMembers _members = new XAPeerMembers("com/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus", typeof(TotalPriceStatus));

                /// <summary>
                /// Bound to the Java static field "Estimated".
                /// </summary>
                [global::Android.Runtime.Register("Estimated")]
                public static TotalPriceStatus Estimated
                {
                    // Each access performs a JNI static field read and wraps the result.
                    get { return GetObject<TotalPriceStatus>(_members.StaticFields.GetObjectValue("Estimated.Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                /// <summary>
                /// Bound to the Java static field "Final".
                /// </summary>
                [global::Android.Runtime.Register("Final")]
                public static TotalPriceStatus Final
                {
                    get { return GetObject<TotalPriceStatus>(_members.StaticFields.GetObjectValue("Final.Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                /// <summary>
                /// Bound to the Java static field "NotCurrentlyKnown".
                /// </summary>
                [global::Android.Runtime.Register("NotCurrentlyKnown")]
                public static TotalPriceStatus NotCurrentlyKnown
                {
                    // Same per-access read as the other two constants.
                    get { return GetObject<TotalPriceStatus>(_members.StaticFields.GetObjectValue("NotCurrentlyKnown.Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Internal only; the three constants come from the properties, ValueOf or Values.
                /// </summary>
                internal TotalPriceStatus(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Maps a name to a TotalPriceStatus. ValueOf("Final") matches the Final property,
                /// while a name with different casing does not match any Java field and valueOf
                /// throws.
                /// </summary>
                [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;", "")]
                public static unsafe TotalPriceStatus ValueOf(string p0)
                {
                    // Local string reference for the name, released in the finally.
                    IntPtr nativeName = JNIEnv.NewString(p0);
                    try
                    {
                        JniArgumentValue* args = stackalloc JniArgumentValue[1];
                        args[0] = new JniArgumentValue(nativeName);
                        // Static valueOf call on the Java enum class.
                        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;", args);
                        return GetObject<TotalPriceStatus>(result.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        // Frees the name reference on both the normal and the exception path.
                        JNIEnv.DeleteLocalRef(nativeName);
                    }
                }

                /// <summary>
                /// Returns all three TotalPriceStatus constants in Java's values() order.
                /// </summary>
                [global::Android.Runtime.Register("values", "()[Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;", "")]
                public static unsafe TotalPriceStatus[] Values()
                {
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/stripe/android/GooglePayJsonFactory$TransactionInfo$TotalPriceStatus;", null);
                    // Converts the returned Java array into a TotalPriceStatus[] of length three
                    // and takes over the array reference.
                    return (TotalPriceStatus[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(TotalPriceStatus));
                }
            }
        }
    }
}
