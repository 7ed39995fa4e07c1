/*
 * Managed binding for a Java range class derived from RangeBase whose four bounds, Min, Max,
 * VisualMin and VisualMax, are strings. Each getter and setter calls the matching Java accessor
 * through _members, using an id made of the method name and JNI signature. Setters create a
 * temporary Java string and delete it in finally. The static Get...Handler methods build and cache
 * the delegates named by each accessor's RegisterAttribute, which let Java call managed overrides,
 * and the n_ methods convert Java strings to managed ones and back. Constructors create the Java
 * object in three steps, StartCreateInstance, SetHandle and FinishCreateInstance, and skip
 * creation when a handle is already set.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/QualitativeRange", DoNotGenerateAcw=true)]
	public class QualitativeRange : global::DevExpress.Xamarin.Android.Charts.RangeBase {
		/// <summary>
		/// Hides the base member with this type's own Java class handle, read from _members.
		/// </summary>
		new internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike an invoker, the class comes from the shared _members rather than a per-instance
		/// reference.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; the handle and ownership mode pass straight to the base.
		/// </summary>
		protected QualitativeRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java calls into the Max getter, created on the first GetGetMaxHandler call
		/// and reused after that.
		/// </summary>
		static Delegate cb_getMax;
#pragma warning disable 0169
		static Delegate GetGetMaxHandler ()
		{
			if (cb_getMax == null)
				cb_getMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMax);
			return cb_getMax;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of native__this, reads Max (a managed
		/// override runs if there is one) and returns a new Java string local reference.
		/// </summary>
		static IntPtr n_GetMax (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Max);
		}
#pragma warning restore 0169

		static Delegate cb_setMax_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMax_Ljava_lang_String_Handler ()
		{
			if (cb_setMax_Ljava_lang_String_ == null)
				cb_setMax_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMax_Ljava_lang_String_);
			return cb_setMax_Ljava_lang_String_;
		}

		/// <summary>
		/// native_value belongs to the Java caller, so DoNotTransfer copies the text without
		/// freeing the reference.
		/// </summary>
		static void n_SetMax_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Max = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Upper bound as a string; reads and writes go straight to the Java object, with no
		/// managed copy kept.
		/// </summary>
		public virtual unsafe string Max {
			[global::Android.Runtime.RegisterAttribute ("getMax", "()Ljava/lang/String;", "GetGetMaxHandler")]
			get {
				// The id joins the Java method name and signature with a dot; _members uses it to
				// find and cache the method.
				const string __id = "getMax.()Ljava/lang/String;";
				
				// Virtual dispatch, so an override of getMax in a Java subclass runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString free the returned local reference after copying
				// the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.RegisterAttribute ("setMax", "(Ljava/lang/String;)V", "GetSetMax_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMax.(Ljava/lang/String;)V";
				
				// The new local reference is deleted in finally even if the Java call throws, so
				// repeated sets do not fill the local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls into the Min getter, cached the same way as the Max one.
		/// </summary>
		static Delegate cb_getMin;
#pragma warning disable 0169
		static Delegate GetGetMinHandler ()
		{
			if (cb_getMin == null)
				cb_getMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMin);
			return cb_getMin;
		}

		static IntPtr n_GetMin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Min);
		}
#pragma warning restore 0169

		static Delegate cb_setMin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMin_Ljava_lang_String_Handler ()
		{
			if (cb_setMin_Ljava_lang_String_ == null)
				cb_setMin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMin_Ljava_lang_String_);
			return cb_setMin_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed one without freeing it, then assigns it through
		/// the virtual Min setter.
		/// </summary>
		static void n_SetMin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Min = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lower bound as a string, forwarded to getMin and setMin with the same call and cleanup
		/// order as Max.
		/// </summary>
		public virtual unsafe string Min {
			[global::Android.Runtime.RegisterAttribute ("getMin", "()Ljava/lang/String;", "GetGetMinHandler")]
			get {
				const string __id = "getMin.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.RegisterAttribute ("setMin", "(Ljava/lang/String;)V", "GetSetMin_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMin.(Ljava/lang/String;)V";
				
				// Local string reference for the argument, released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls into the VisualMax getter, created once on request.
		/// </summary>
		static Delegate cb_getVisualMax;
#pragma warning disable 0169
		static Delegate GetGetVisualMaxHandler ()
		{
			if (cb_getVisualMax == null)
				cb_getVisualMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisualMax);
			return cb_getVisualMax;
		}

		static IntPtr n_GetVisualMax (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VisualMax);
		}
#pragma warning restore 0169

		static Delegate cb_setVisualMax_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVisualMax_Ljava_lang_String_Handler ()
		{
			if (cb_setVisualMax_Ljava_lang_String_ == null)
				cb_setVisualMax_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVisualMax_Ljava_lang_String_);
			return cb_setVisualMax_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string from Java and stores it through VisualMax, so managed overrides also
		/// see Java-side sets.
		/// </summary>
		static void n_SetVisualMax_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.VisualMax = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Visible upper bound, stored by the Java object as a string separate from Max.
		/// </summary>
		public virtual unsafe string VisualMax {
			[global::Android.Runtime.RegisterAttribute ("getVisualMax", "()Ljava/lang/String;", "GetGetVisualMaxHandler")]
			get {
				const string __id = "getVisualMax.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.RegisterAttribute ("setVisualMax", "(Ljava/lang/String;)V", "GetSetVisualMax_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVisualMax.(Ljava/lang/String;)V";
				
				// Temporary Java string for the setter argument; the finally frees it on every
				// path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls into the VisualMin getter, cached after the first request.
		/// </summary>
		static Delegate cb_getVisualMin;
#pragma warning disable 0169
		static Delegate GetGetVisualMinHandler ()
		{
			if (cb_getVisualMin == null)
				cb_getVisualMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisualMin);
			return cb_getVisualMin;
		}

		static IntPtr n_GetVisualMin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VisualMin);
		}
#pragma warning restore 0169

		static Delegate cb_setVisualMin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVisualMin_Ljava_lang_String_Handler ()
		{
			if (cb_setVisualMin_Ljava_lang_String_ == null)
				cb_setVisualMin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVisualMin_Ljava_lang_String_);
			return cb_setVisualMin_Ljava_lang_String_;
		}

		static void n_SetVisualMin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.VisualMin = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Visible lower bound, forwarded to getVisualMin and setVisualMin like the other three
		/// bounds.
		/// </summary>
		public virtual unsafe string VisualMin {
			[global::Android.Runtime.RegisterAttribute ("getVisualMin", "()Ljava/lang/String;", "GetGetVisualMinHandler")]
			get {
				const string __id = "getVisualMin.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.RegisterAttribute ("setVisualMin", "(Ljava/lang/String;)V", "GetSetVisualMin_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVisualMin.(Ljava/lang/String;)V";
				
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Passes a zero handle to the base so no Java object exists yet, then creates one below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe QualitativeRange ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set during base construction; creation is then skipped so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType makes subclasses resolve to their own registration; SetHandle binds the
				// returned local reference to this peer and takes it over, and
				// FinishCreateInstance must receive the same signature string.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the Java range with given bounds; min and max go to the (String, String) Java
		/// constructor in that order.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe QualitativeRange (string min, string max)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both arguments become Java string local references that the finally releases whether
			// or not creation succeeds.
			IntPtr native_min = JNIEnv.NewString (min);
			IntPtr native_max = JNIEnv.NewString (max);
			try {
				// Index 0 is min and index 1 is max, matching the signature order; swapping them
				// would swap the bounds.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_min);
				__args [1] = new JniArgumentValue (native_max);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_min);
				JNIEnv.DeleteLocalRef (native_max);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every property call and constructor here
		/// resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/QualitativeRange", typeof (global::DevExpress.Xamarin.Android.Charts.QualitativeRange));
	}
}
