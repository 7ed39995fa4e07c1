/*
 * Lets managed code read weighted numeric series data from a Java object, and lets Java call into
 * managed implementations of the same interface. The interface adds a per-index weight to the
 * inherited count, argument and value accessors. The invoker checks the wrapped object's class,
 * keeps a global reference to it, and looks up each JNI method ID on first use, caching it per
 * instance. The n_ callbacks run the other way, turning Java calls into calls on the managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	/// <summary>
	/// Wraps any Java object implementing WeightedNumericSeriesData and calls its methods through
	/// JNI by method ID.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedNumericSeriesData", DoNotGenerateAcw=true)]
	internal class IWeightedNumericSeriesDataInvoker : global::Java.Lang.Object, IWeightedNumericSeriesData {
		/// <summary>
		/// Table for the interface's Java class; it serves JniPeerMembers and the instanceof check
		/// in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/WeightedNumericSeriesData", typeof (IWeightedNumericSeriesDataInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class of the wrapped object itself, held in class_ref, rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class; method IDs are looked up
		/// against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static IWeightedNumericSeriesData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWeightedNumericSeriesData> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong class throws
		/// InvalidCastException naming its actual Java class before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.WeightedNumericSeriesData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so a second Dispose doesn't
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWeightedNumericSeriesDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one that lives
			// as long as the invoker, and the local one is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getWeight_I;
#pragma warning disable 0169
		static Delegate GetGetWeight_IHandler ()
		{
			if (cb_getWeight_I == null)
				cb_getWeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetWeight_I);
			return cb_getWeight_I;
		}

		/// <summary>
		/// Java-to-managed path for getWeight: passes the index unchanged to the managed
		/// implementation's GetWeight.
		/// </summary>
		static double n_GetWeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetWeight (p0);
		}

		/// <summary>
		/// Per-instance cache of the getWeight method ID, zero until the first call.
		/// </summary>
		IntPtr id_getWeight_I;
		public unsafe double GetWeight (int p0)
		{
			// The first call resolves the ID with signature (I)D and later calls reuse it, so
			// GetWeight(0) then GetWeight(1) look it up only once.
			if (id_getWeight_I == IntPtr.Zero)
				id_getWeight_I = JNIEnv.GetMethodID (class_ref, "getWeight", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The index goes over as a single jvalue and the double comes back directly;
			// GetWeight(3) returns what Java getWeight(3) returns.
			return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getWeight_I, __args);
		}

		static Delegate cb_getDataCount;
#pragma warning restore 0169
		static Delegate GetGetDataCountHandler ()
		{
			if (cb_getDataCount == null)
				cb_getDataCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataCount);
			return cb_getDataCount;
		}

		static int n_GetDataCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast reaches DataCount through INumericSeriesData, from which this interface
			// inherits it.
			return ((global::DevExpress.Xamarin.Android.Charts.INumericSeriesData) __this).DataCount;
		}

		IntPtr id_getDataCount;
		public int DataCount {
			get {
				// Looked up lazily on first read, like the other method IDs, then called with no
				// arguments.
				if (id_getDataCount == IntPtr.Zero)
					id_getDataCount = JNIEnv.GetMethodID (class_ref, "getDataCount", "()I");
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getDataCount);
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
			global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same routing as for the count, passing the index through to GetArgument.
			return ((global::DevExpress.Xamarin.Android.Charts.INumericSeriesData) __this).GetArgument (p0);
		}

		IntPtr id_getArgument_I;
		public unsafe double GetArgument (int p0)
		{
			if (id_getArgument_I == IntPtr.Zero)
				id_getArgument_I = JNIEnv.GetMethodID (class_ref, "getArgument", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getArgument_I, __args);
		}

		static Delegate cb_getValue_I;
#pragma warning restore 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetValue_I);
			return cb_getValue_I;
		}

		static double n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::DevExpress.Xamarin.Android.Charts.INumericSeriesData) __this).GetValue (p0);
		}

		IntPtr id_getValue_I;
		/// <summary>
		/// getValue is resolved and cached the same way as getArgument and getWeight; the index is
		/// passed as is, with no bounds check here.
		/// </summary>
		public unsafe double GetValue (int p0)
		{
			if (id_getValue_I == IntPtr.Zero)
				id_getValue_I = JNIEnv.GetMethodID (class_ref, "getValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_getValue_I, __args);
		}

	}

}
