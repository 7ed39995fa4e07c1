/*
 * Wraps a Java object that implements the series-data-changed listener interface, so managed code
 * can call it as ISeriesDataChangedListener. The constructor validates the handle against the
 * interface class, then keeps a global reference to the object's concrete class. Each outgoing
 * call looks up its method ID on that class the first time, caches it per instance, packs any int
 * arguments into a JValue buffer and calls the Java method. The static n_ methods take calls from
 * Java, find the managed listener for the handle and forward to its matching method, and their
 * delegates are cached in static fields. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	/// <summary>
	/// Ties this invoker to the Java listener interface, and no Java callable wrapper is produced
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesDataChangedListener", DoNotGenerateAcw=true)]
	internal class ISeriesDataChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener {

		/// <summary>
		/// Member table for the Java interface type, which supplies the interface class that
		/// Validate checks against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/SeriesDataChangedListener", typeof (ISeriesDataChangedListenerInvoker));

		/// <summary>
		/// The interface class, unlike class_ref below, which is the concrete class of the wrapped
		/// instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's own concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose. Every method ID is looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a JNI handle as the listener interface, and transfer decides who owns the
		/// reference.
		/// </summary>
		public static global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// Java interface is rejected before the wrapper adopts it. The error message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.SeriesDataChangedListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
		/// delete, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class comes back as a local reference. It is promoted to a global one so later
		/// method lookups can use it, and the local one is then freed.
		/// </summary>
		public ISeriesDataChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache, so every instance shares one native callback for onItemAdded.
		/// </summary>
		static Delegate cb_onItemAdded;
#pragma warning disable 0169
		static Delegate GetOnItemAddedHandler ()
		{
			if (cb_onItemAdded == null)
				cb_onItemAdded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnItemAdded);
			return cb_onItemAdded;
		}

		/// <summary>
		/// Called from Java. It resolves the managed listener for native__this without taking
		/// ownership of the reference, then forwards the call.
		/// </summary>
		static void n_OnItemAdded (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemAdded ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance and looked up on first use, because it is resolved against
		/// this instance's class.
		/// </summary>
		IntPtr id_onItemAdded;
		/// <summary>
		/// Calls the Java onItemAdded, whose signature ()V takes no arguments.
		/// </summary>
		public void OnItemAdded ()
		{
			if (id_onItemAdded == IntPtr.Zero)
				id_onItemAdded = JNIEnv.GetMethodID (class_ref, "onItemAdded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onItemAdded);
		}

		static Delegate cb_onItemChanged_I;
#pragma warning disable 0169
		static Delegate GetOnItemChanged_IHandler ()
		{
			if (cb_onItemChanged_I == null)
				cb_onItemChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemChanged_I);
			return cb_onItemChanged_I;
		}

		static void n_OnItemChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onItemChanged_I;
		/// <summary>
		/// Same lookup-then-call pattern as OnItemAdded. p0 goes into a one-slot stack buffer that
		/// lives only for this call.
		/// </summary>
		public unsafe void OnItemChanged (int p0)
		{
			if (id_onItemChanged_I == IntPtr.Zero)
				id_onItemChanged_I = JNIEnv.GetMethodID (class_ref, "onItemChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemChanged_I, __args);
		}

		static Delegate cb_onItemInserted_I;
#pragma warning disable 0169
		static Delegate GetOnItemInserted_IHandler ()
		{
			if (cb_onItemInserted_I == null)
				cb_onItemInserted_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemInserted_I);
			return cb_onItemInserted_I;
		}

		static void n_OnItemInserted_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemInserted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onItemInserted_I;
		/// <summary>
		/// Same one-int pattern, sent to the Java onItemInserted.
		/// </summary>
		public unsafe void OnItemInserted (int p0)
		{
			if (id_onItemInserted_I == IntPtr.Zero)
				id_onItemInserted_I = JNIEnv.GetMethodID (class_ref, "onItemInserted", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemInserted_I, __args);
		}

		static Delegate cb_onItemRemoved_I;
#pragma warning disable 0169
		static Delegate GetOnItemRemoved_IHandler ()
		{
			if (cb_onItemRemoved_I == null)
				cb_onItemRemoved_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemRemoved_I);
			return cb_onItemRemoved_I;
		}

		static void n_OnItemRemoved_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemRemoved (p0);
		}
#pragma warning restore 0169

		IntPtr id_onItemRemoved_I;
		/// <summary>
		/// Same one-int pattern, sent to the Java onItemRemoved.
		/// </summary>
		public unsafe void OnItemRemoved (int p0)
		{
			if (id_onItemRemoved_I == IntPtr.Zero)
				id_onItemRemoved_I = JNIEnv.GetMethodID (class_ref, "onItemRemoved", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemRemoved_I, __args);
		}

		static Delegate cb_onItemsAdded_I;
#pragma warning disable 0169
		static Delegate GetOnItemsAdded_IHandler ()
		{
			if (cb_onItemsAdded_I == null)
				cb_onItemsAdded_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnItemsAdded_I);
			return cb_onItemsAdded_I;
		}

		static void n_OnItemsAdded_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemsAdded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onItemsAdded_I;
		/// <summary>
		/// Same one-int pattern, with p0 passed unchanged to the Java onItemsAdded.
		/// </summary>
		public unsafe void OnItemsAdded (int p0)
		{
			if (id_onItemsAdded_I == IntPtr.Zero)
				id_onItemsAdded_I = JNIEnv.GetMethodID (class_ref, "onItemsAdded", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onItemsAdded_I, __args);
		}

		static Delegate cb_onItemsChanged_II;
#pragma warning disable 0169
		static Delegate GetOnItemsChanged_IIHandler ()
		{
			if (cb_onItemsChanged_II == null)
				cb_onItemsChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemsChanged_II);
			return cb_onItemsChanged_II;
		}

		static void n_OnItemsChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemsChanged (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onItemsChanged_II;
		/// <summary>
		/// Both ints keep their order. For example, OnItemsChanged(3, 5) puts 3 in __args[0] and 5
		/// in __args[1], then calls onItemsChanged with signature (II)V.
		/// </summary>
		public unsafe void OnItemsChanged (int p0, int p1)
		{
			if (id_onItemsChanged_II == IntPtr.Zero)
				id_onItemsChanged_II = JNIEnv.GetMethodID (class_ref, "onItemsChanged", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onItemsChanged_II, __args);
		}

		static Delegate cb_onItemsInserted_II;
#pragma warning disable 0169
		static Delegate GetOnItemsInserted_IIHandler ()
		{
			if (cb_onItemsInserted_II == null)
				cb_onItemsInserted_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemsInserted_II);
			return cb_onItemsInserted_II;
		}

		static void n_OnItemsInserted_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemsInserted (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onItemsInserted_II;
		/// <summary>
		/// Same two-int layout as OnItemsChanged, sent to the Java onItemsInserted.
		/// </summary>
		public unsafe void OnItemsInserted (int p0, int p1)
		{
			if (id_onItemsInserted_II == IntPtr.Zero)
				id_onItemsInserted_II = JNIEnv.GetMethodID (class_ref, "onItemsInserted", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onItemsInserted_II, __args);
		}

		static Delegate cb_onItemsRemoved_II;
#pragma warning disable 0169
		static Delegate GetOnItemsRemoved_IIHandler ()
		{
			if (cb_onItemsRemoved_II == null)
				cb_onItemsRemoved_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnItemsRemoved_II);
			return cb_onItemsRemoved_II;
		}

		static void n_OnItemsRemoved_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnItemsRemoved (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onItemsRemoved_II;
		/// <summary>
		/// Same two-int layout as OnItemsChanged, sent to the Java onItemsRemoved.
		/// </summary>
		public unsafe void OnItemsRemoved (int p0, int p1)
		{
			if (id_onItemsRemoved_II == IntPtr.Zero)
				id_onItemsRemoved_II = JNIEnv.GetMethodID (class_ref, "onItemsRemoved", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onItemsRemoved_II, __args);
		}

		static Delegate cb_onReloaded;
#pragma warning disable 0169
		static Delegate GetOnReloadedHandler ()
		{
			if (cb_onReloaded == null)
				cb_onReloaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReloaded);
			return cb_onReloaded;
		}

		static void n_OnReloaded (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReloaded ();
		}
#pragma warning restore 0169

		IntPtr id_onReloaded;
		/// <summary>
		/// A no-argument call like OnItemAdded, sent to the Java onReloaded.
		/// </summary>
		public void OnReloaded ()
		{
			if (id_onReloaded == IntPtr.Zero)
				id_onReloaded = JNIEnv.GetMethodID (class_ref, "onReloaded", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onReloaded);
		}
	}

}
