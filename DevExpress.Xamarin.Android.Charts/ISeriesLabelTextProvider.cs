/*
 * Lets managed code call getText on a Java object that implements the series-label text-provider
 * interface, and lets Java call getText on a managed implementation. The constructor checks the
 * handle against the interface's Java class. It then keeps a global reference to the object's own
 * class in class_ref. Outgoing GetText calls use class_ref to resolve and cache the method ID.
 * Dispose releases class_ref. Incoming calls arrive through a cached delegate around n_GetText...,
 * which finds the managed peer, calls its GetText and returns the result as a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesLabelTextProvider']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesLabelTextProvider", DoNotGenerateAcw=true)]
	internal class ISeriesLabelTextProviderInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider {
		/// <summary>
		/// Binds the interface's Java name to this managed type; java_class_ref reads the class
		/// handle that Validate tests instances against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/SeriesLabelTextProvider", typeof (ISeriesLabelTextProviderInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class.
		/// getText is resolved against it. It is set once in the constructor and reset to zero by
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static ISeriesLabelTextProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISeriesLabelTextProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle to an object that does not
		/// implement the interface throws InvalidCastException before the base constructor ever
		/// receives it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.SeriesLabelTextProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef, so
			// the same global reference is never deleted twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISeriesLabelTextProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so later GetText calls can use it, and
			// the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and reused afterwards, so every Java-to-managed getText call
		/// shares one delegate.
		/// </summary>
		static Delegate cb_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_;
		static Delegate GetGetText_Lcom_devexpress_braroria_SeriesLabelValuesBase_Handler ()
		{
			if (cb_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_ == null)
				cb_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetText_Lcom_devexpress_braroria_SeriesLabelValuesBase_));
			return cb_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_;
		}

		/// <summary>
		/// Both handles are borrowed (DoNotTransfer), because the Java caller still owns them. The
		/// managed string that GetText returns becomes a new Java string handle for the caller.
		/// </summary>
		static IntPtr n_GetText_Lcom_devexpress_braroria_SeriesLabelValuesBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetText (p0));
			return __ret;
		}

		/// <summary>
		/// Per-instance method ID. It stays zero until the first GetText call, then holds the
		/// getText ID looked up on class_ref.
		/// </summary>
		IntPtr id_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_;
		public unsafe string GetText (global::DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase p0)
		{
			if (id_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_ == IntPtr.Zero)
				id_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_ = JNIEnv.GetMethodID (class_ref, "getText", "(Lcom/devexpress/braroria/SeriesLabelValuesBase;)Ljava/lang/String;");
			// One stack-allocated argument slot; a null p0 is passed to Java as a null reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getText_Lcom_devexpress_braroria_SeriesLabelValuesBase_, __args);
			// TransferLocalRef lets GetString release the returned local reference after copying
			// it into a managed string.
			return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
		}

	}
}
