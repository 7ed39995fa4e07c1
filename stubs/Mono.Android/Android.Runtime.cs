// Stands in for Android.Runtime of Mono.Android (RegisterAttribute, JNIEnv, JValue, XAPeerMembers, …) as the bindings
// call it: handles are keys of the in-memory Java object table (JavaHeap.cs), no JNI is involved.
using System;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Hands the delegate back unchanged; the library wraps it so that a managed exception is
		/// handled before it can reach Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// One argument of the older JNIEnv call API.
	public struct JValue {
		internal JniArgumentValue Value;
		public JValue (int value) { Value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { Value = new JniArgumentValue (value); }
		public JValue (IJavaObject value) { Value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero); }
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaHeap.New ("java/lang/String", text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaHeap.Find (value)?.Value;
		/// <summary>
		/// Releasing a reference does nothing here, and NewGlobalRef returns the same handle rather
		/// than a new global reference as JNI does.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) {}
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) {}
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value?.Handle ?? IntPtr.Zero;

		public static IntPtr GetObjectClass (IntPtr handle) => JavaHeap.ClassRef (JavaHeap.Find (handle).Class);
		public static string GetClassNameFromInstance (IntPtr handle) => JavaHeap.Find (handle).Class.Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr handle, IntPtr classRef) => JavaHeap.IsInstanceOf (handle, classRef);

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] args) => JavaHeap.New (jniClassName);
		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue [] args) => Call (handle, "<init>." + signature, args);

		/// <summary>
		/// The class reference is ignored, so the id depends only on name and signature, whereas
		/// JNI looks the method up on that class.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr classRef, string name, string signature) => JavaHeap.MethodId (name, signature);

		static unsafe object Call (IntPtr handle, string id, JValue* args)
		{
			var values = new object [JavaHeap.ParameterCount (id)];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].Value.ToObject ();
			return JavaHeap.Invoke (handle, id, values);
		}

		static unsafe object Call (IntPtr handle, string id, JValue [] args)
		{
			fixed (JValue* p = args)
				return Call (handle, id, p);
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId) => Call (handle, JavaHeap.MethodName (methodId), (JValue*) null);
		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, JavaHeap.MethodName (methodId), args);
		public static unsafe int CallIntMethod (IntPtr handle, IntPtr methodId) => Convert.ToInt32 (Call (handle, JavaHeap.MethodName (methodId), (JValue*) null));
		public static unsafe double CallDoubleMethod (IntPtr handle, IntPtr methodId, JValue* args) => Convert.ToDouble (Call (handle, JavaHeap.MethodName (methodId), args));
		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* args) =>
			(Call (handle, JavaHeap.MethodName (methodId), args) as JavaHeap.JObject)?.Handle ?? IntPtr.Zero;

		// A Java array (object of class "[L…;" holding its elements) as a managed array of wrappers.
		public static Array GetArray (IntPtr arrayHandle, JniHandleOwnership transfer, Type elementType)
		{
			if (!(JavaHeap.Find (arrayHandle)?.Value is object [] items))
				return null;
			var result = Array.CreateInstance (elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (items [i] is JavaHeap.JObject o ? JavaHeap.Wrap (o.Handle, elementType) : items [i], i);
			return result;
		}

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero
			: JavaHeap.New ("[L" + JavaHeap.ClassOf (typeof (T)) + ";", Array.ConvertAll (array, x => x is IJavaObject o ? JavaHeap.Find (o.Handle) : (object) x));
	}
}
