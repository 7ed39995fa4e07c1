// Stands in for Java.Interop (JniPeerMembers, JniArgumentValue, JniObjectReference, IJavaPeerable, EventHelper) as the
// bindings call it: member ids "name.(params)ret" go to the in-memory Java object table (JavaHeap.cs).
using System;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		internal JniType (string name) { Name = name; }
		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (JavaHeap.ClassRef (Name));
	}

	// One JNI argument; unmanaged so that the bindings can stackalloc it.
	public struct JniArgumentValue {
		/// <summary>
		/// Unlike the library's JniArgumentValue, an 8-byte overlay of JNI's jvalue, this one keeps
		/// integers, doubles and a kind tag apart so that ToObject can box the right type; a float
		/// is kept as a double.
		/// </summary>
		long l;
		double d;
		byte kind;

		public JniArgumentValue (IntPtr value) { l = (long) value; d = 0; kind = 1; }
		public JniArgumentValue (bool value) { l = value ? 1 : 0; d = 0; kind = 2; }
		public JniArgumentValue (int value) { l = value; d = 0; kind = 3; }
		public JniArgumentValue (double value) { l = 0; d = value; kind = 4; }
		public JniArgumentValue (float value) { l = 0; d = value; kind = 5; }

		internal object ToObject ()
		{
			switch (kind) {
			case 1: return JavaHeap.Find (new IntPtr (l));
			case 2: return l != 0;
			case 3: return (int) l;
			case 4: return d;
			case 5: return (float) d;
			default: return null;
			}
		}

		internal static unsafe object [] ToObjects (string id, JniArgumentValue* args)
		{
			var result = new object [JavaHeap.ParameterCount (id)];
			for (int i = 0; i < result.Length; i++)
				result [i] = args [i].ToObject ();
			return result;
		}
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
			JavaHeap.RegisterType (jniPeerTypeName, managedPeerType);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		public sealed class JniInstanceMethods {
			internal JniInstanceMethods () {}

			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (JavaHeap.New (JavaHeap.ClassOf (declaringType)));

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
				JavaHeap.Invoke (self.PeerReference.Handle, "<init>." + constructorSignature, JniArgumentValue.ToObjects (constructorSignature, parameters));

			unsafe object Invoke (string id, IJavaPeerable self, JniArgumentValue* parameters) =>
				JavaHeap.Invoke (self.PeerReference.Handle, id, JniArgumentValue.ToObjects (id, parameters));

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean (Invoke (encodedMember, self, parameters));
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Invoke (encodedMember, self, parameters));
			public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle (Invoke (encodedMember, self, parameters));
			public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToDouble (Invoke (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference ((Invoke (encodedMember, self, parameters) as JavaHeap.JObject)?.Handle ?? IntPtr.Zero);
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// A null result ends in a NullReferenceException here, and a result that is not a
			/// table object ends in an InvalidCastException, whereas the library gives a reference
			/// with a zero handle for a Java null.
			/// </summary>
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (((JavaHeap.JObject) JavaHeap.InvokeStatic (members, encodedMember, JniArgumentValue.ToObjects (encodedMember, parameters))).Handle);
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// Only the field name before the first '.' is used and the type after it is ignored; a
			/// field the table gives null for throws here, rather than giving a zero handle as the
			/// library does.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember) =>
				new JniObjectReference (JavaHeap.GetStatic (members.JniPeerTypeName, encodedMember.Substring (0, encodedMember.IndexOf ('.'))).Handle);
		}
	}

	public static class EventHelper {
		// The first handler creates the listener implementor and hands it to the Java side.
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator,
				Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		// The last handler removed takes the listener off the Java side again.
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty,
				Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
