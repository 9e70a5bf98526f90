// Stand-in for Android's Mono.Android / the JVM: a plain JNI written from the bindings' calls.
// Each Java object is an entry in a handle table holding its class name and the values set on it
// (fields, constructor or factory arguments, setter values). Calls are answered from those values:
// a call returning the receiver's own class returns the receiver (builders chain), a getter returns
// what its setter or field stored (or a default), a static method returning an object and a
// non-getter method returning another class return a new object of that class holding the
// arguments (and, for an instance method, the receiver's values). Every call is logged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Android.StandIn
{
	/// <summary>A Java object in the stand-in JVM.</summary>
	public sealed class JavaObject
	{
		internal JavaObject (IntPtr handle, string className)
		{
			Handle = handle;
			ClassName = className;
		}

		public IntPtr Handle { get; }
		/// <summary>JNI class name, e.g. "com/stripe/android/model/SetupIntent".</summary>
		public string ClassName { get; }
		/// <summary>Constructor or factory arguments, in order (object references as IntPtr handles).</summary>
		public object [] Arguments { get; internal set; } = Array.Empty<object> ();
		/// <summary>Fields and setter values by property name ("number" for setNumber/getNumber/number);
		/// a class object holds its static fields here, a map its entries.</summary>
		public Dictionary<string, object> Values { get; } = new Dictionary<string, object> ();
		/// <summary>Elements of a list, set or array.</summary>
		public List<object> Items { get; } = new List<object> ();
		/// <summary>The characters of a java/lang/String, or the name a java/lang/Class stands for.</summary>
		public string Text { get; internal set; }
		/// <summary>The constant's name, for an object read from a static field (an enum constant).</summary>
		public string Name { get; internal set; }

		public override string ToString () => Text ?? Name ?? $"{ClassName}@{(long) Handle:x}";
	}

	/// <summary>One call that reached the stand-in JVM.</summary>
	public sealed class JniCall
	{
		public const string Constructor = "ctor", Virtual = "virtual", Nonvirtual = "nonvirtual", Static = "static",
			GetField = "getfield", SetField = "setfield", GetStatic = "getstatic";

		internal JniCall (string className, string kind, string member, IntPtr self)
		{
			ClassName = className;
			Kind = kind;
			Member = member;
			Self = self;
			int dot = member.IndexOf ('.');
			Name = kind == Constructor ? "<init>" : member.Substring (0, dot);
			Signature = kind == Constructor ? member : member.Substring (dot + 1);
			if (Signature.StartsWith ("(")) {
				int close = Signature.IndexOf (')');
				ParameterTypes = JniStandIn.ParseTypes (Signature.Substring (1, close - 1));
				ReturnType = Signature.Substring (close + 1);
			} else {
				ParameterTypes = kind == SetField ? new List<string> { Signature } : new List<string> ();
				ReturnType = kind == SetField ? "V" : Signature;
			}
		}

		/// <summary>The class whose members were called (for a call through an invoker, the object's class).</summary>
		public string ClassName { get; }
		public string Kind { get; }
		/// <summary>As the binding encodes it: "name.(sig)ret", "field.Ltype;", or "(sig)V" for a constructor.</summary>
		public string Member { get; }
		public string Name { get; }
		public string Signature { get; }
		public IReadOnlyList<string> ParameterTypes { get; }
		public string ReturnType { get; }
		public IntPtr Self { get; }
		/// <summary>Arguments read by the signature: bool, int, long, float, double, or IntPtr for references.</summary>
		public object [] Arguments { get; internal set; }

		/// <summary>The text of a java/lang/String argument.</summary>
		public string Text (int index) => JniStandIn.GetString ((IntPtr) Arguments [index]);

		public override string ToString ()
			=> $"{Kind} {ClassName}.{Member} ({string.Join (", ", Arguments.Select (a => a is IntPtr h && JniStandIn.Get (h)?.ClassName == "java/lang/String" ? $"\"{JniStandIn.GetString (h)}\"" : a))})";
	}

	/// <summary>The stand-in JVM: handle table, managed peers, call log and answers.</summary>
	public static class JniStandIn
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> objects = new Dictionary<IntPtr, JavaObject> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<IntPtr, WeakReference<IJavaPeerable>> peers = new Dictionary<IntPtr, WeakReference<IJavaPeerable>> ();
		static readonly List<JniCall> log = new List<JniCall> ();
		static long next = 0x1000;

		/// <summary>Per-class answers, tried before the plain ones: return null to fall through.</summary>
		public static readonly Dictionary<string, Func<JniCall, long?>> Classes = new Dictionary<string, Func<JniCall, long?>> {
			["com/stripe/android/Stripe"] = StripeStandIn.Answer,
		};

		/// <summary>A copy of every call made so far, oldest first.</summary>
		public static IReadOnlyList<JniCall> Log {
			get { lock (gate) return log.ToArray (); }
		}

		public static JavaObject Get (IntPtr handle)
		{
			lock (gate)
				return handle != IntPtr.Zero && objects.TryGetValue (handle, out var o) ? o : null;
		}

		/// <summary>Creates a Java object of the class, holding the arguments (and a copy of the values given).</summary>
		/// <summary>A new Java object of the class a managed peer type registers, else of the fallback class.</summary>
		public static IntPtr NewFor (Type peerType, string fallbackClass)
		{
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (peerType, typeof (RegisterAttribute), false);
			return New (register?.Name ?? fallbackClass).Handle;
		}

		public static JavaObject New (string className, object [] arguments = null, IDictionary<string, object> values = null)
		{
			lock (gate) {
				var o = new JavaObject ((IntPtr) next++, className) { Arguments = arguments ?? Array.Empty<object> () };
				if (values != null)
					foreach (var v in values)
						o.Values [v.Key] = v.Value;
				objects.Add (o.Handle, o);
				return o;
			}
		}

		/// <summary>The java/lang/Class object for a class; it holds the class's static fields.</summary>
		public static IntPtr Class (string className)
		{
			lock (gate) {
				if (!classes.TryGetValue (className, out var h))
					classes [className] = h = New ("java/lang/Class").With (o => o.Text = className).Handle;
				return h;
			}
		}

		/// <summary>The value of a static field, as a binding reads it (an enum constant keeps one object).</summary>
		public static IntPtr GetStatic (string className, string field, string type)
			=> (IntPtr) Read (Get (Class (className)), field, "L" + type + ";", constant: true);

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : New ("java/lang/String").With (o => o.Text = text).Handle;

		public static string GetString (IntPtr handle) => Get (handle)?.Text;

		static JavaObject With (this JavaObject o, Action<JavaObject> set)
		{
			set (o);
			return o;
		}

		internal static void Register (IntPtr handle, IJavaPeerable peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) peers [handle] = new WeakReference<IJavaPeerable> (peer);
		}

		internal static void Unregister (IntPtr handle, IJavaPeerable peer)
		{
			lock (gate)
				if (peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var p) && p == peer)
					peers.Remove (handle);
		}

		/// <summary>The live managed peer of a handle if it is a <paramref name="type"/>; else a new one
		/// built through the type's (or, for an interface or abstract class, its Invoker's)
		/// (IntPtr, JniHandleOwnership) constructor.</summary>
		public static object GetObject (Type type, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var peer) && type.IsInstanceOfType (peer))
					return peer;
			var make = type;
			if (type.IsInterface || type.IsAbstract)
				make = type.Assembly.GetType (type.FullName + "Invoker")
					?? throw new InvalidCastException ($"No invoker for {type.FullName} to wrap {Get (handle)}.");
			return Activator.CreateInstance (make, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}

		/// <summary>The managed form of a value held in Java: a string, a peer of the type, or the value itself.</summary>
		public static object ToManaged (object value, Type type)
		{
			if (!(value is IntPtr h)) {
				if (value == null || type.IsInstanceOfType (value))
					return value;
				if (!typeof (IJavaObject).IsAssignableFrom (type))
					return Convert.ChangeType (value, type);
				h = Box (value);
			}
			if (h == IntPtr.Zero)
				return null;
			if (type == typeof (string) || (type == typeof (object) && Get (h)?.ClassName == "java/lang/String"))
				return GetString (h);
			return GetObject (typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (Java.Lang.Object), h, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>A primitive as a Java object: java/lang/Boolean, Integer, Long, Float or Double.</summary>
		static IntPtr Box (object value)
		{
			var name = value is bool ? "Boolean" : value is int ? "Integer" : value is long ? "Long" : value is float ? "Float" : "Double";
			var text = value is bool b ? (b ? "true" : "false") : Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture);
			return New ("java/lang/" + name, new [] { value }).With (o => o.Text = text).Handle;
		}

		/// <summary>The Java form of a managed value: a string or a peer becomes a handle.</summary>
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case string s: return NewString (s);
			case IJavaObject j: return j.Handle;
			default: return value;
			}
		}

		internal static List<string> ParseTypes (string types)
		{
			var list = new List<string> ();
			for (int i = 0; i < types.Length;) {
				int start = i;
				while (types [i] == '[')
					i++;
				i = types [i] == 'L' ? types.IndexOf (';', i) + 1 : i + 1;
				list.Add (types.Substring (start, i - start));
			}
			return list;
		}

		/// <summary>The class named by an object type "Lpkg/Name;", or null for a primitive or an array.</summary>
		static string ClassOf (string type) => type.StartsWith ("L") ? type.Substring (1, type.Length - 2) : null;

		/// <summary>"getCardNumber", "setCardNumber", "isCardNumber", "withCardNumber" and "cardNumber" all name "cardNumber".</summary>
		static string Key (string name)
		{
			foreach (var prefix in new [] { "get", "set", "is", "with" })
				if (name.Length > prefix.Length && name.StartsWith (prefix) && char.IsUpper (name [prefix.Length])) {
					name = name.Substring (prefix.Length);
					break;
				}
			return char.ToLowerInvariant (name [0]) + name.Substring (1);
		}

		static bool IsAccessor (string name, string prefix)
			=> name.Length > prefix.Length && name.StartsWith (prefix) && char.IsUpper (name [prefix.Length]);

		static object FromJni (string type, long raw)
		{
			switch (type [0]) {
			case 'Z': return raw != 0;
			case 'B': case 'C': case 'S': case 'I': return (int) raw;
			case 'J': return raw;
			case 'F': return BitConverter.Int32BitsToSingle ((int) raw);
			case 'D': return BitConverter.Int64BitsToDouble (raw);
			default: return (IntPtr) raw;
			}
		}

		internal static long ToJni (object value)
		{
			switch (value) {
			case null: return 0;
			case bool b: return b ? 1 : 0;
			case int i: return i;
			case long l: return l;
			case float f: return BitConverter.SingleToInt32Bits (f);
			case double d: return BitConverter.DoubleToInt64Bits (d);
			case IntPtr p: return (long) p;
			default: return Convert.ToInt64 (value);
			}
		}

		/// <summary>Entry of every JNI call: logs it and answers it.</summary>
		internal static unsafe long Call (string className, string kind, string member, IntPtr self, long* args)
		{
			var call = new JniCall (className, kind, member, self);
			call.Arguments = call.ParameterTypes.Select ((t, i) => FromJni (t, args [i])).ToArray ();
			lock (gate) {
				log.Add (call);
				if (Classes.TryGetValue (className, out var answer) && answer (call) is long answered)
					return answered;
				return Answer (call);
			}
		}

		static long Answer (JniCall call)
		{
			var args = call.Arguments;
			switch (call.Kind) {
			case JniCall.Constructor:
				return (long) New (call.ClassName, args).Handle;
			case JniCall.GetField:
				return Read (Get (call.Self), call.Name, call.ReturnType);
			case JniCall.SetField:
				Get (call.Self).Values [Key (call.Name)] = args [0];
				return 0;
			case JniCall.GetStatic:
				return Read (Get (Class (call.ClassName)), call.Name, call.ReturnType, constant: true);
			}
			var self = Get (call.Self);
			var returned = ClassOf (call.ReturnType);
			if (self == null)   // a static method: a factory makes an object of its return type
				return returned == null || returned.StartsWith ("java/lang/") ? 0 : (long) New (returned, args).Handle;
			if (call.ReturnType == "V") {
				if (args.Length == 1 && IsAccessor (call.Name, "set"))
					self.Values [Key (call.Name)] = args [0];
				return 0;
			}
			if (returned == self.ClassName || returned == call.ClassName) {   // builders chain
				if (args.Length == 1)
					self.Values [Key (call.Name)] = args [0];
				return (long) self.Handle;
			}
			if (args.Length == 0 && (IsAccessor (call.Name, "get") || IsAccessor (call.Name, "is") || returned == null || returned.StartsWith ("java/lang/")))
				return Read (self, call.Name, call.ReturnType);
			return returned == null ? 0 : (long) New (returned, args, self.Values).Handle;
		}

		/// <summary>What a getter or field read gives: the stored value, else a default (an object type
		/// other than java/lang/* gets one object of its class, kept for later reads).</summary>
		static long Read (JavaObject target, string name, string type, bool constant = false)
		{
			string key = Key (name);
			if (target.Values.TryGetValue (key, out var value))
				return ToJni (value);
			var cls = ClassOf (type);
			if (cls == null || cls.StartsWith ("java/lang/"))
				return 0;
			var made = New (cls);
			if (constant)
				made.Name = name;
			target.Values [key] = made.Handle;
			return (long) made.Handle;
		}
	}
}
