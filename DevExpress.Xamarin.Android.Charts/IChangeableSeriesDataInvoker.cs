/*
 * Wraps any Java object that implements the changeable-series-data interface so managed code can
 * add and remove change listeners on it. The constructor checks the object's type before wrapping
 * it, then keeps a global reference to the object's actual Java class; method IDs are looked up
 * against that class on first use and kept for the life of the wrapper. Dispose releases that
 * class reference, and the n_ callbacks let Java reach a managed implementation of the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	[Register ("com/devexpress/braroria/ChangeableSeriesData", DoNotGenerateAcw=true)]
	internal class IChangeableSeriesDataInvoker : global::Java.Lang.Object, IChangeableSeriesData {

		/// <summary>
		/// Global reference to the wrapped object's own Java class; it is per instance because
		/// different implementing classes need separate method IDs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to the interface type, reusing a managed peer where the runtime has
		/// one; new hides the inherited GetObject.
		/// </summary>
		public static new IChangeableSeriesData? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IChangeableSeriesData> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, as an argument to it, so a handle that does not
			// implement the interface is rejected before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.ChangeableSeriesData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once and sets it to zero, so calling Dispose a
			// second time does nothing.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChangeableSeriesDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global reference so that it outlives this
			// call, and is then deleted so that only the global one remains.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Names the Java interface for the Validate check and for the runtime type information.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/ChangeableSeriesData", typeof (IChangeableSeriesDataInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Uses the instance's concrete class rather than the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static Delegate? cb_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_;
#pragma warning disable 0169
		static Delegate GetAddChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_Handler ()
		{
			if (cb_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ == null)
				cb_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_);
			return cb_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_;
		}

		/// <summary>
		/// Java-to-managed path: both references stay with the Java caller (DoNotTransfer), and the
		/// call is forwarded to the managed AddChangedListener implementation.
		/// </summary>
		static void n_AddChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.IChangeableSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddChangedListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; it is valid only for class_ref,
		/// which is why it is cached per instance.
		/// </summary>
		IntPtr id_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_;
		public unsafe void AddChangedListener (global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener? p0)
		{
			// Looks the method up by name and JNI signature on the first call only; later calls
			// reuse the stored ID.
			if (id_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ == IntPtr.Zero)
				id_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ = JNIEnv.GetMethodID (class_ref, "addChangedListener", "(Lcom/devexpress/braroria/SeriesDataChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls addChangedListener on the wrapped Java object with the listener as its single
			// argument.
			JNIEnv.CallVoidMethod  (Handle, id_addChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_, __args);
		}

		static Delegate? cb_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_Handler ()
		{
			if (cb_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ == null)
				cb_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_);
			return cb_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_;
		}

		/// <summary>
		/// Forwards a Java call to removeChangedListener to the managed implementation, without
		/// taking over either reference.
		/// </summary>
		static void n_RemoveChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.IChangeableSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveChangedListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_;
		public unsafe void RemoveChangedListener (global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener? p0)
		{
			// Lazy per-instance lookup, as in AddChangedListener, keyed to the object's own class.
			if (id_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ == IntPtr.Zero)
				id_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_ = JNIEnv.GetMethodID (class_ref, "removeChangedListener", "(Lcom/devexpress/braroria/SeriesDataChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes removeChangedListener on the Java object with the listener as its single
			// argument.
			JNIEnv.CallVoidMethod  (Handle, id_removeChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_, __args);
		}

	}
}
