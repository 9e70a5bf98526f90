// Stand-in for Android's Mono.Android / the JVM: the Java.Interop types the bindings call,
// written from the callers. Every call lands in the plain JNI stand-in (JniStandIn.cs).
using System;
using Android.StandIn;

namespace Java.Interop
{
	public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	/// <summary>One JNI argument (jvalue): eight bytes, read by the JNI signature.</summary>
	public struct JniArgumentValue
	{
		internal readonly long Value;

		public JniArgumentValue (bool value) { Value = value ? 1 : 0; }
		public JniArgumentValue (int value) { Value = value; }
		public JniArgumentValue (long value) { Value = value; }
		public JniArgumentValue (IntPtr value) { Value = (long) value; }
		public JniArgumentValue (IJavaPeerable value) { Value = (long) (value?.PeerReference.Handle ?? IntPtr.Zero); }
	}

	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	/// <summary>The Java class object of a peer type.</summary>
	public sealed class JniType
	{
		internal JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JniStandIn.Class (name), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	/// <summary>The members of one Java class; each call is an encoded "name.(sig)ret" or "field.Ltype;".</summary>
	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			long Call (string kind, string id, IJavaPeerable self, JniArgumentValue* args)
				=> JniStandIn.Call (members.JniPeerTypeName, kind, id, self?.PeerReference.Handle ?? IntPtr.Zero, (long*) args);

			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> new JniObjectReference ((IntPtr) Call (JniCall.Constructor, constructorSignature, null, parameters), JniObjectReferenceType.Local);

			/// <summary>
			/// Empty in this stub, since StartCreateInstance already built the object with its
			/// arguments; Java.Interop may run the Java constructor here when the object was only
			/// allocated.
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (JniCall.Virtual, id, self, args);
			public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (JniCall.Virtual, id, self, args) != 0;
			public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Call (JniCall.Virtual, id, self, args);
			public long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => Call (JniCall.Virtual, id, self, args);
			public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args)
				=> new JniObjectReference ((IntPtr) Call (JniCall.Virtual, id, self, args), JniObjectReferenceType.Local);

			public void InvokeNonvirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (JniCall.Nonvirtual, id, self, args);
			public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Call (JniCall.Nonvirtual, id, self, args) != 0;
			public int InvokeNonvirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => (int) Call (JniCall.Nonvirtual, id, self, args);
			public long InvokeNonvirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => Call (JniCall.Nonvirtual, id, self, args);
			public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args)
				=> new JniObjectReference ((IntPtr) Call (JniCall.Nonvirtual, id, self, args), JniObjectReferenceType.Local);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			long Call (string id, JniArgumentValue* args)
				=> JniStandIn.Call (members.JniPeerTypeName, JniCall.Static, id, IntPtr.Zero, (long*) args);

			public void InvokeVoidMethod (string id, JniArgumentValue* args) => Call (id, args);
			public bool InvokeBooleanMethod (string id, JniArgumentValue* args) => Call (id, args) != 0;
			public int InvokeInt32Method (string id, JniArgumentValue* args) => (int) Call (id, args);
			public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args)
				=> new JniObjectReference ((IntPtr) Call (id, args), JniObjectReferenceType.Local);
		}

		public sealed unsafe class JniInstanceFields
		{
			readonly JniPeerMembers members;
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
				=> new JniObjectReference ((IntPtr) JniStandIn.Call (members.JniPeerTypeName, JniCall.GetField, encodedMember, self.PeerReference.Handle, null), JniObjectReferenceType.Local);

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				long v = (long) value.Handle;
				JniStandIn.Call (members.JniPeerTypeName, JniCall.SetField, encodedMember, self.PeerReference.Handle, &v);
			}
		}

		public sealed unsafe class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string encodedMember)
				=> new JniObjectReference ((IntPtr) JniStandIn.Call (members.JniPeerTypeName, JniCall.GetStatic, encodedMember, IntPtr.Zero, null), JniObjectReferenceType.Local);
		}
	}

	/// <summary>Marks a method Java may call by name (the lifecycle methods found by reflection).</summary>
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class ExportAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		/// <summary>
		/// The type parameters are dropped in this stub, while the Java.Interop attribute keeps
		/// them in its TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string [] typeParameters) { }
	}
}
