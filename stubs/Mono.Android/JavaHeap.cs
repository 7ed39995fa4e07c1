// Stands in for the Java VM behind Mono.Android: a plain in-memory table of Java objects, one per handle.
// A constructor creates an object of the named Java class (a few store their values, see valueCalls); "setX" stores and
// "getX"/"isX" read back (unset: 0/false/null);
// "add…"/"remove…"/"removeAll…" keep lists; static enum fields are singletons; any other call does nothing.
// Java-side callbacks (the bindings' n_* methods) are never invoked. Tests and the host read the table through the public members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {
	public static partial class JavaHeap {
		internal sealed class JObject {
			internal IntPtr Handle;
			internal string Class;
			internal object Value;          // strings, boxed numbers, enum names, arrays, class names
			internal Java.Lang.Object Peer; // the managed wrapper bound to this object
			internal readonly Dictionary<string, object> Props = new Dictionary<string, object> ();
			internal readonly Dictionary<string, List<object>> Lists = new Dictionary<string, List<object>> ();
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JObject> objects = new Dictionary<IntPtr, JObject> ();
		static readonly Dictionary<string, JObject> singletons = new Dictionary<string, JObject> ();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();
		static readonly List<string> methodIds = new List<string> { null };
		static long next;

		// Setters and constructors ("class.(signature)") taking several values, and the properties their getters read.
		static readonly Dictionary<string, string []> valueCalls = new Dictionary<string, string []> {
			["setPadding"] = new [] { "PaddingLeft", "PaddingTop", "PaddingRight", "PaddingBottom" },
			["setIndentFromDiagram"] = new [] { "LeftIndentFromDiagram", "TopIndentFromDiagram", "RightIndentFromDiagram", "BottomIndentFromDiagram" },
			["setShadowLayer"] = new [] { "ShadowRadius", "ShadowDx", "ShadowDy", "ShadowColor" },
			["com/devexpress/braroria/NumericRange.(DD)V"] = new [] { "Min", "Max" },
			["com/devexpress/braroria/DateTimeRange.(Ljava/util/Date;Ljava/util/Date;)V"] = new [] { "Min", "Max" },
			["com/devexpress/braroria/QualitativeRange.(Ljava/lang/String;Ljava/lang/String;)V"] = new [] { "Min", "Max" },
			["com/devexpress/braroria/QualitativeStrip.(Ljava/lang/String;Ljava/lang/String;)V"] = new [] { "MinLimit", "MaxLimit" },
			["com/devexpress/braroria/NumericConstantLine.(D)V"] = new [] { "AxisValue" },
		};

		/// <summary>A stored property ("Legend", "Visible"): wrapper, string or boxed value; null when unset.</summary>
		public static object Get (IJavaObject obj, string property) =>
			Find (obj.Handle).Props.TryGetValue (property, out var v) ? ToManaged (v) : null;

		/// <summary>A list kept by add…/remove… ("Series", "ConstantLine", "Strip").</summary>
		public static IList<object> List (IJavaObject obj, string name) =>
			Find (obj.Handle).Lists.TryGetValue (name, out var l) ? l.Select (ToManaged).ToList () : new List<object> ();

		static object ToManaged (object v) => v is JObject o
			? (o.Value is string s && o.Class == "java/lang/String" ? s : Wrap (o.Handle, typeof (Java.Lang.Object)))
			: v;

		internal static IntPtr New (string cls, object value = null)
		{
			lock (gate) {
				var o = new JObject { Handle = new IntPtr (++next), Class = cls, Value = value };
				objects.Add (o.Handle, o);
				return o.Handle;
			}
		}

		internal static JObject Find (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return objects.TryGetValue (handle, out var o) ? o : throw new ArgumentException ($"No Java object with handle {handle}.");
		}

		static JObject Singleton (string cls, string name, string key)
		{
			lock (gate) {
				if (!singletons.TryGetValue (key, out var o))
					singletons.Add (key, o = Find (New (cls, name)));
				return o;
			}
		}

		internal static IntPtr ClassRef (string cls) => Singleton ("java/lang/Class", cls, "class " + cls).Handle;

		internal static void RegisterType (string cls, Type type)
		{
			lock (gate)
				if (!types.TryGetValue (cls, out var old) || (old.IsAbstract && !type.IsAbstract))
					types [cls] = type;
		}

		internal static string ClassOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					return r.Name;
			return type.FullName;
		}

		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			var o = Find (handle);
			if (o != null && o.Peer == null)
				o.Peer = peer;
		}

		internal static void Unbind (IntPtr handle, Java.Lang.Object peer)
		{
			var o = Find (handle);
			if (o != null && o.Peer == peer)
				o.Peer = null;
		}

		// Maps a handle back to its managed wrapper: the bound peer, else a new wrapper of the type registered for the
		// object's Java class (or the requested type; its …Invoker for interfaces and abstract classes).
		internal static object Wrap (IntPtr handle, Type type)
		{
			var o = Find (handle);
			if (o == null)
				return null;
			if (o.Peer != null && type.IsInstanceOfType (o.Peer))
				return o.Peer;
			Type t;
			lock (gate)
				types.TryGetValue (o.Class, out t);
			if (t == null || !type.IsAssignableFrom (t))
				t = type;
			if (t.IsAbstract)
				t = t.Assembly.GetType (t.FullName + "Invoker") ?? throw new InvalidCastException ($"No wrapper for Java class {o.Class} as {type}.");
			return Activator.CreateInstance (t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		internal static bool IsInstanceOf (IntPtr handle, IntPtr classRef)
		{
			var o = Find (handle);
			var cls = (string) Find (classRef).Value;
			Type target, actual;
			lock (gate) {
				types.TryGetValue (cls, out target);
				types.TryGetValue (o.Class, out actual);
			}
			actual = o.Peer?.GetType () ?? actual;
			return o.Class == cls || (target != null && actual != null && target.IsAssignableFrom (actual));
		}

		internal static IntPtr MethodId (string name, string signature)
		{
			lock (gate) {
				methodIds.Add (name + "." + signature);
				return new IntPtr (methodIds.Count - 1);
			}
		}

		internal static string MethodName (IntPtr id)
		{
			lock (gate)
				return methodIds [(int) id];
		}

		// Number of parameters in a JNI signature such as "(Ljava/lang/String;IZ)V".
		internal static int ParameterCount (string id)
		{
			int n = 0, i = id.IndexOf ('(') + 1;
			while (id [i] != ')') {
				while (id [i] == '[')
					i++;
				i = id [i] == 'L' ? id.IndexOf (';', i) + 1 : i + 1;
				n++;
			}
			return n;
		}

		// An instance call "name.(params)ret" on the object behind handle.
		internal static object Invoke (IntPtr handle, string id, object [] args)
		{
			var o = Find (handle) ?? throw new NullReferenceException ($"Call of {id} on a null Java object.");
			var name = id.Substring (0, id.IndexOf ('.'));
			var prefix = new [] { "get", "is", "set", "removeAll", "add", "remove" }
				.FirstOrDefault (p => name.Length > p.Length && name.StartsWith (p, StringComparison.Ordinal) && char.IsUpper (name [p.Length]));
			var key = prefix == null ? null : name.Substring (prefix.Length);
			lock (o) {
				if (valueCalls.TryGetValue (name == "<init>" ? o.Class + id.Substring (name.Length) : name, out var keys)) {
					for (int i = 0; i < keys.Length; i++)
						o.Props [keys [i]] = args [i];
					return null;
				}
				switch (prefix) {
				case "get":
				case "is":
					if (args.Length == 0)
						return o.Props.TryGetValue (key, out var v) ? v : Default (id);
					break;
				case "set":
					if (args.Length == 1) {
						o.Props [key] = args [0];
						return null;
					}
					break;
				case "add":
				case "remove":
					if (args.Length == 1) {
						if (!o.Lists.TryGetValue (key, out var list))
							o.Lists.Add (key, list = new List<object> ());
						if (prefix == "add")
							list.Add (args [0]);
						else
							list.Remove (args [0]);
						return null;
					}
					break;
				case "removeAll":
					if (args.Length == 0) {
						if (o.Lists.TryGetValue (key, out var all) || o.Lists.TryGetValue (key.TrimEnd ('s'), out all))
							all.Clear ();
						return null;
					}
					break;
				}
				return Default (id);
			}
		}

		// A static call on a class: the enum methods valueOf and values.
		internal static object InvokeStatic (JniPeerMembers members, string id, object [] args)
		{
			var constants = members.ManagedPeerType.GetProperties (BindingFlags.Static | BindingFlags.Public)
				.Where (p => p.PropertyType == members.ManagedPeerType)
				.Select (p => (p.GetCustomAttribute<RegisterAttribute> () ?? p.GetMethod.GetCustomAttribute<RegisterAttribute> ())?.Name).Where (n => n != null).ToArray ();
			switch (id.Substring (0, id.IndexOf ('.'))) {
			case "values":
				return Find (New ("[L" + members.JniPeerTypeName + ";", constants.Select (n => (object) GetStatic (members.JniPeerTypeName, n)).ToArray ()));
			case "valueOf":
				var name = (string) ((JObject) args [0])?.Value;
				if (!constants.Contains (name))
					throw new ArgumentException ($"No enum constant {members.JniPeerTypeName.Replace ('/', '.')}.{name}");
				return GetStatic (members.JniPeerTypeName, name);
			}
			throw new NotSupportedException ($"Static method {id} of {members.JniPeerTypeName}.");
		}

		// A static field: one object per (class, field), so enum constants keep their identity.
		internal static JObject GetStatic (string cls, string field) => Singleton (cls, field, cls + "." + field);

		static object Default (string id)
		{
			switch (id [id.LastIndexOf (')') + 1]) {
			case 'Z': return false;
			case 'I': return 0;
			case 'J': return 0L;
			case 'F': return 0f;
			case 'D': return 0d;
			default: return null;
			}
		}
	}
}
