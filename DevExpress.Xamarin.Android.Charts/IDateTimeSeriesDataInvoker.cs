/*
 * Lets managed code use, through IDateTimeSeriesData, a Java object that implements the
 * DateTimeSeriesData interface. The constructor first checks the handle against the interface
 * class. It then keeps a global reference to the object's concrete class, and method IDs for the
 * count, the per-index date argument and the per-index value are looked up there on first use and
 * cached per instance. Static n_ callbacks with delegates built on demand work the other way,
 * letting Java call a managed implementation. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;
using Java.Util;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeSeriesData", DoNotGenerateAcw=true)]
	internal class IDateTimeSeriesDataInvoker : Java.Lang.Object, IDateTimeSeriesData {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/DateTimeSeriesData", typeof (IDateTimeSeriesDataInvoker));

		/// <summary>
		/// The interface's own Java class. Validate uses it only for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. Method IDs
		/// come from here so they match the implementing class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IDateTimeSeriesData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDateTimeSeriesData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the object's actual Java class, when the handle
			// does not implement the interface. This stops a wrapper from being built around it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.DateTimeSeriesData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted once and then zeroed, so a second Dispose does
			// not delete it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor takes the handle. The local class reference is
		/// promoted to a global one and then freed, so only the global reference outlives the
		/// constructor.
		/// </summary>
		public IDateTimeSeriesDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getDataCount;
		static Delegate GetGetDataCountHandler ()
		{
			if (cb_getDataCount == null)
				cb_getDataCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataCount);
			return cb_getDataCount;
		}

		static int n_GetDataCount (IntPtr jnienv, IntPtr native__this)
		{
			IDateTimeSeriesData __this = Java.Lang.Object.GetObject<IDateTimeSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataCount;
		}
		IntPtr id_getDataCount;

		public int DataCount {
			get {
				// The ID is looked up once per wrapper and reused by later reads.
				if (id_getDataCount == IntPtr.Zero)
					id_getDataCount = JNIEnv.GetMethodID (class_ref, "getDataCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDataCount);
			}
		}

		static Delegate cb_getArgument_I;
		static Delegate GetGetArgument_IHandler ()
		{
			if (cb_getArgument_I == null)
				cb_getArgument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetArgument_I);
			return cb_getArgument_I;
		}

		static IntPtr n_GetArgument_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IDateTimeSeriesData __this = Java.Lang.Object.GetObject<IDateTimeSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.GetArgument (p0));
		}
		IntPtr id_getArgument_I;

		public unsafe Date GetArgument (int p0)
		{
			if (id_getArgument_I == IntPtr.Zero)
				id_getArgument_I = JNIEnv.GetMethodID (class_ref, "getArgument", "(I)Ljava/util/Date;");
			// The index is passed to Java unchanged. Any bounds check is up to the Java
			// implementation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference, which the Date wrapper takes over. A
			// null result yields null.
			return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getArgument_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getValue_I;
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetValue_I);
			return cb_getValue_I;
		}

		static double n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IDateTimeSeriesData __this = Java.Lang.Object.GetObject<IDateTimeSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetValue (p0);
		}
		IntPtr id_getValue_I;

		public unsafe double GetValue (int p0)
		{
			if (id_getValue_I == IntPtr.Zero)
				id_getValue_I = JNIEnv.GetMethodID (class_ref, "getValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Returns the Java double directly, with no wrapper or reference to manage.
			return JNIEnv.CallDoubleMethod (Handle, id_getValue_I, __args);
		}
	}
}
