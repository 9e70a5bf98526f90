// Stand-in for Android's Mono.Android / the JVM: java.lang as the bindings and the app call it,
// written from the callers. A peer holds the handle of its Java object in the stand-in JVM
// (JniStandIn.cs); a number's value is its Java object's argument.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.StandIn;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A managed subclass gets a new Java object of its registered class.</summary>
		public Object ()
		{
			SetHandle (JniStandIn.NewFor (GetType (), "java/lang/Object"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;
		/// <summary>
		/// Made with no reference type, so Type reads Invalid here, where a Mono.Android peer
		/// reports a global reference.
		/// </summary>
		public JniObjectReference PeerReference => new JniObjectReference (handle);

		/// <summary>
		/// transfer is ignored in this stub: the handle is kept as given, while Mono.Android turns
		/// it into a global reference and frees a local one as transfer says.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JniStandIn.Register (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JniStandIn.GetObject (typeof (T), handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// Compares handles in this stub instead of calling Java's equals(), and GetHashCode below
		/// truncates the handle instead of calling hashCode().
		/// </summary>
		public virtual bool Equals (Object obj) => obj != null && obj.Handle == Handle;
		public override bool Equals (object obj) => obj is Object o ? Equals (o) : base.Equals (obj);
		public override int GetHashCode () => (int) handle;
		public override string ToString () => JniStandIn.Get (handle)?.ToString () ?? base.ToString ();

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JniStandIn.Unregister (handle, this);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>A Java throwable is a .NET exception, so a Java exception can be caught.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		/// <summary>
		/// No message reaches the .NET base here, so Message is the default exception text, unlike
		/// Mono.Android, which reads the Java getMessage().
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		/// <summary>A throwable raised on the Java side with a message.</summary>
		public Throwable (string message) : base (message)
		{
			SetHandle (JniStandIn.NewFor (GetType (), "java/lang/Throwable"), JniHandleOwnership.TransferLocalRef);
		}

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;
		public JniObjectReference PeerReference => new JniObjectReference (handle);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JniStandIn.Register (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JniStandIn.Unregister (handle, this);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Exception (string message) : base (message) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public RuntimeException (string message) : base (message) { }
	}

	[Register ("java/lang/SecurityException", DoNotGenerateAcw = true)]
	public class SecurityException : RuntimeException
	{
		public SecurityException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException (string message) : base (message) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The value the Java object was made with.</summary>
		object Value => JniStandIn.Get (Handle)?.Arguments [0];

		public long LongValue () => Convert.ToInt64 (Value);
		public double DoubleValue () => Convert.ToDouble (Value);
		public override string ToString () => Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));

		public override JniPeerMembers JniPeerMembers => _members;

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(I)V", "")]
		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __o = new JniArgumentValue (value);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), &__o);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, &__o);
		}
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Double", typeof (Double));

		public override JniPeerMembers JniPeerMembers => _members;

		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(D)V", "")]
		public unsafe Double (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __o = new JniArgumentValue (BitConverter.DoubleToInt64Bits (value));
			var __r = _members.InstanceMethods.StartCreateInstance ("(D)V", GetType (), &__o);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(D)V", this, &__o);
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();

		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The Java class of a managed type: its [Register] name, else the name its
		/// [Service] declares, else its full name.</summary>
		public static Class FromType (Type type)
		{
			var name = ((RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false))?.Name.Replace ('/', '.')
				?? ((Android.App.ServiceAttribute) Attribute.GetCustomAttribute (type, typeof (Android.App.ServiceAttribute), false))?.Name
				?? type.FullName;
			lock (types)
				types [name] = type;
			return GetObject<Class> (JniStandIn.Class (name.Replace ('.', '/')), JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>The class's name, e.g. "java.lang.String".</summary>
		public string Name => JniStandIn.GetString (Handle).Replace ('/', '.');

		/// <summary>The managed type of a class made by FromType (how the OS finds an app's class).</summary>
		internal static Type TypeOf (string name)
		{
			lock (types)
				return types.TryGetValue (name, out var type) ? type : null;
		}
	}

	/// <summary>A readable sequence of characters (java.lang.CharSequence).</summary>
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject
	{
		int Length ();
		string ToString ();
	}
}

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public interface IAnnotation : IJavaObject, IJavaPeerable
	{
		Java.Lang.Class AnnotationType ();
		bool Equals (Java.Lang.Object obj);
		int GetHashCode ();
		string ToString ();
	}
}
