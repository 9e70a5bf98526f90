// Stand-in for Android's Mono.Android / the JVM: Android.Runtime as the bindings call it, written
// from the callers. JNIEnv and the Java collections work on the plain JNI stand-in (JniStandIn.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.StandIn;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method
		| AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }

		/// <summary>
		/// The signature and connector are dropped here, whereas Mono.Android's RegisterAttribute
		/// keeps them as its Signature and Connector properties.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name) { }

		public string Name { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	/// <summary>Names an assembly's Resource class (the ids aapt gave its resources).</summary>
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	/// <summary>Updates a library's resource ids to the application's; the stand-in's ids are the
	/// ones aapt gave, so nothing changes.</summary>
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	/// <summary>One JNI argument of the JNIEnv calls (jvalue).</summary>
	public struct JValue
	{
		internal readonly long Value;

		public JValue (bool value) { Value = value ? 1 : 0; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = value; }
		public JValue (IntPtr value) { Value = (long) value; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>The delegate Java calls back through; here it is used as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		static readonly List<(string cls, string member)> ids = new List<(string, string)> { default };

		static IntPtr Id (IntPtr klass, string member)
		{
			lock (ids) {
				ids.Add ((JniStandIn.GetString (klass), member));
				return (IntPtr) (ids.Count - 1);
			}
		}

		static long Call (IntPtr self, IntPtr id, string kind, JValue* args)
		{
			var (cls, member) = ids [(int) id];
			return JniStandIn.Call (cls, kind, member, self, (long*) args);
		}

		public static IntPtr NewString (string text) => JniStandIn.NewString (text);
		/// <summary>
		/// The ownership argument is ignored here, whereas Mono.Android's GetString deletes a
		/// transferred local reference after reading it.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => JniStandIn.GetString (handle);
		/// <summary>Java objects live on in the stand-in: references are not counted.</summary>
		public static void DeleteLocalRef (IntPtr handle) { }
		/// <summary>
		/// Returns the same handle, whereas JNI's NewGlobalRef creates a new global reference; so
		/// DeleteGlobalRef has nothing to free.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;
		public static IntPtr GetObjectClass (IntPtr handle) => JniStandIn.Class (JniStandIn.Get (handle).ClassName);
		public static string GetClassNameFromInstance (IntPtr handle) => JniStandIn.Get (handle)?.ClassName.Replace ('/', '.');
		/// <summary>The stand-in keeps no class hierarchy: every object passes.</summary>
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => true;

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var items = JniStandIn.Get (handle)?.Items;
			if (items == null)
				return null;
			var array = Array.CreateInstance (elementType, items.Count);
			for (int i = 0; i < items.Count; i++)
				array.SetValue (JniStandIn.ToManaged (items [i], elementType), i);
			return array;
		}

		/// <summary>
		/// Every lookup yields an id, even for a member the class lacks, whereas JNI's GetMethodID
		/// fails there with NoSuchMethodError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => Id (klass, name + "." + signature);
		public static IntPtr GetStaticFieldID (IntPtr klass, string name, string signature) => Id (klass, name + "." + signature);
		public static IntPtr GetStaticObjectField (IntPtr klass, IntPtr fieldId) => (IntPtr) Call (IntPtr.Zero, fieldId, JniCall.GetStatic, null);

		public static void CallVoidMethod (IntPtr self, IntPtr methodId) => Call (self, methodId, JniCall.Virtual, null);
		public static void CallVoidMethod (IntPtr self, IntPtr methodId, JValue* args) => Call (self, methodId, JniCall.Virtual, args);
		public static int CallIntMethod (IntPtr self, IntPtr methodId) => (int) Call (self, methodId, JniCall.Virtual, null);
		public static int CallIntMethod (IntPtr self, IntPtr methodId, JValue* args) => (int) Call (self, methodId, JniCall.Virtual, args);
		public static bool CallBooleanMethod (IntPtr self, IntPtr methodId, JValue* args) => Call (self, methodId, JniCall.Virtual, args) != 0;
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr methodId) => (IntPtr) Call (self, methodId, JniCall.Virtual, null);
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr methodId, JValue* args) => (IntPtr) Call (self, methodId, JniCall.Virtual, args);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] args)
		{
			fixed (JValue* p = args)
				return (IntPtr) JniStandIn.Call (jniClassName, JniCall.Constructor, signature, IntPtr.Zero, (long*) p);
		}

		/// <summary>
		/// Does nothing because this stub's StartCreateInstance already runs the constructor; in
		/// Mono.Android, StartCreateInstance only allocates the object and FinishCreateInstance
		/// invokes the constructor on it.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue [] args) { }
	}

	/// <summary>java.util.List as the bindings pass it: copied to and from managed lists.</summary>
	public class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniStandIn.Get (handle)?.Items.Select (i => (T) JniStandIn.ToManaged (i, typeof (T))).ToList ();

		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaCollections.New ("java/util/ArrayList", items);
	}

	/// <summary>java.util.Set as the bindings pass it: copied to and from managed collections.</summary>
	public class JavaSet<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniStandIn.Get (handle)?.Items.Select (i => (T) JniStandIn.ToManaged (i, typeof (T))).ToList ();

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaCollections.New ("java/util/LinkedHashSet", items);
	}

	/// <summary>java.util.Map as the bindings pass it: its entries are the Java object's values.</summary>
	public class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniStandIn.Get (handle)?.Values.ToDictionary (e => (K) (object) e.Key, e => (V) JniStandIn.ToManaged (e.Value, typeof (V)));

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> map) => JavaCollections.New (map?.Select (e => (e.Key, (object) e.Value)));
	}

	public class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JniStandIn.Get (handle)?.Values.ToDictionary (e => (object) e.Key, e => JniStandIn.ToManaged (e.Value, typeof (object)));

		public static IntPtr ToLocalJniHandle (IDictionary map)
			=> JavaCollections.New (map?.Cast<DictionaryEntry> ().Select (e => (e.Key, e.Value)));
	}

	static class JavaCollections
	{
		internal static IntPtr New (string className, IEnumerable items)
		{
			if (items == null)
				return IntPtr.Zero;
			var o = JniStandIn.New (className);
			o.Items.AddRange (items.Cast<object> ().Select (JniStandIn.ToJava));
			return o.Handle;
		}

		internal static IntPtr New<TKey> (IEnumerable<(TKey key, object value)> entries)
		{
			if (entries == null)
				return IntPtr.Zero;
			var o = JniStandIn.New ("java/util/HashMap");
			foreach (var (key, value) in entries)
				o.Values [key.ToString ()] = JniStandIn.ToJava (value);
			return o.Handle;
		}
	}
}
