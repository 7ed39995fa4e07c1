/*
 * Wraps a Java object that implements the numeric series data interface so managed code can read
 * it as INumericSeriesData. The constructor checks the handle's Java type, then holds a global
 * reference to the object's runtime class, which each member uses to look up and cache its Java
 * method ID before calling through JNI. The static n_ methods go the other way: each finds the
 * managed peer for a Java handle and forwards to the matching member, with its delegate built once
 * and cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/NumericSeriesData", DoNotGenerateAcw=true)]
	partial class INumericSeriesDataInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.INumericSeriesData {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class, so
		/// method IDs resolve against the real implementation; it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::DevExpress.Xamarin.Android.Charts.INumericSeriesData GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.INumericSeriesData> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException, naming its actual class, before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.NumericSeriesData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INumericSeriesDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is promoted to a global one and then
			// dropped, because a local reference would not stay valid across later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/NumericSeriesData", typeof (INumericSeriesDataInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate cb_getDataCount;
#pragma warning disable 0169
		static Delegate GetGetDataCountHandler ()
		{
			if (cb_getDataCount == null)
				cb_getDataCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataCount);
			return cb_getDataCount;
		}

		static int n_GetDataCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.INumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.INumericSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataCount;
		}
#pragma warning restore 0169

		IntPtr id_getDataCount;
		public int DataCount {
			get {
				// Method IDs are looked up once per instance on first use, and zero marks one not
				// yet resolved; "()I" is the JNI signature for no arguments returning int.
				if (id_getDataCount == IntPtr.Zero)
					id_getDataCount = JNIEnv.GetMethodID (class_ref, "getDataCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDataCount);
			}
		}

		static Delegate cb_getArgument_I;
#pragma warning disable 0169
		static Delegate GetGetArgument_IHandler ()
		{
			if (cb_getArgument_I == null)
				cb_getArgument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetArgument_I);
			return cb_getArgument_I;
		}

		static double n_GetArgument_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.INumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.INumericSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetArgument (p0);
		}
#pragma warning restore 0169

		IntPtr id_getArgument_I;
		/// <summary>
		/// The index goes to Java's getArgument(int) as the single JNI argument in a stack buffer;
		/// the managed side does no range check, so out-of-range handling is up to the Java
		/// implementation.
		/// </summary>
		public unsafe double GetArgument (int p0)
		{
			if (id_getArgument_I == IntPtr.Zero)
				id_getArgument_I = JNIEnv.GetMethodID (class_ref, "getArgument", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod (Handle, id_getArgument_I, __args);
		}

		static Delegate cb_getValue_I;
#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetValue_I);
			return cb_getValue_I;
		}

		static double n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.INumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.INumericSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetValue (p0);
		}
#pragma warning restore 0169

		IntPtr id_getValue_I;
		/// <summary>
		/// Same path as GetArgument, but it resolves getValue and caches its own method ID.
		/// </summary>
		public unsafe double GetValue (int p0)
		{
			if (id_getValue_I == IntPtr.Zero)
				id_getValue_I = JNIEnv.GetMethodID (class_ref, "getValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod (Handle, id_getValue_I, __args);
		}

	}
}
