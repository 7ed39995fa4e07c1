/*
 * Exposes a Java chart range whose bounds are java.util.Date values to managed code, as a subclass
 * of RangeBase. Each of the four Date properties reads and writes through a Java getter and setter
 * pair. These are looked up by name and signature in the shared _members table. In the other
 * direction, each accessor has a static n_ callback and a delegate built on demand, named in its
 * Register attribute, so Java calls can reach a managed subclass that overrides the property.
 * Constructors either adopt an existing Java handle or create a new Java instance and bind it to
 * this wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Util;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for it, so the existing Java class is used as the peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeRange", DoNotGenerateAcw=true)]
	public class DateTimeRange : RangeBase {
		/// <summary>
		/// Each callback delegate stays null until its Get…Handler method first runs. It is then
		/// kept for the life of the process and handed out again on every later request.
		/// </summary>
		static Delegate cb_getMax;
		static Delegate cb_setMax_Ljava_util_Date_;
		static Delegate cb_getMin;
		static Delegate cb_setMin_Ljava_util_Date_;
		static Delegate cb_getVisualMax;
		static Delegate cb_setVisualMax_Ljava_util_Date_;
		static Delegate cb_getVisualMin;
		static Delegate cb_setVisualMin_Ljava_util_Date_;

		/// <summary>
		/// Shared lookup table for this Java class. Method and constructor IDs are resolved through
		/// it by keys of the form "name.signature", such as "getMax.()Ljava/util/Date;".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DateTimeRange", typeof (DateTimeRange));

		/// <summary>
		/// JNI handle of the Java class, read from the peer type in _members rather than stored
		/// separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the declaring point for the calls
		/// below. The runtime uses them to tell a plain DateTimeRange from a managed subclass when
		/// it chooses virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected DateTimeRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateTimeRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and is being bound to
			// this wrapper, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the actual runtime type, which may be a managed
				// subclass rather than DateTimeRange itself. It returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef gives the wrapper ownership of the local reference, so it must
				// not be freed again here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object bound in the previous step.
				// The binding must happen first so the object can reach its managed peer during
				// construction.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe DateTimeRange (global::Java.Util.Date min, global::Java.Util.Date max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null min or max is passed to Java as a null reference (IntPtr.Zero) rather
				// than throwing on the managed side.
				__args [0] = new JniArgumentValue ((min == null) ? IntPtr.Zero : ((global::Java.Lang.Object) min).Handle);
				__args [1] = new JniArgumentValue ((max == null) ? IntPtr.Zero : ((global::Java.Lang.Object) max).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;Ljava/util/Date;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;Ljava/util/Date;)V", this, __args);
			} finally {
				// Keeps both Date wrappers reachable until the Java constructor has returned.
				// Otherwise they could be collected and their handles freed while Java still reads
				// them.
				global::System.GC.KeepAlive (min);
				global::System.GC.KeepAlive (max);
			}
		}

		static Delegate GetGetMaxHandler ()
		{
			// The delegate is built on the first call only. Later calls return the same instance,
			// which also keeps it from being collected while Java holds it.
			if (cb_getMax == null)
				cb_getMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetMax);
			return cb_getMax;
		}

		static IntPtr n_GetMax (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java. It finds or creates the managed peer for the Java this without
			// taking ownership of the borrowed reference.
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading Max goes through the virtual property, so a managed override is honored. The
			// result is returned to Java as a new local reference, and a null Date becomes a null
			// reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Max);
		}


		static Delegate GetSetMax_Ljava_util_Date_Handler ()
		{
			if (cb_setMax_Ljava_util_Date_ == null)
				cb_setMax_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetMax_Ljava_util_Date_);
			return cb_setMax_Ljava_util_Date_;
		}

		static void n_SetMax_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Date reference belongs to the Java caller, so DoNotTransfer wraps it
			// without freeing it.
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Max = value;
		}



		public virtual unsafe global::Java.Util.Date Max {
			[global::Android.Runtime.Register ("getMax", "()Ljava/util/Date;", "GetGetMaxHandler")]
			get {
				const string __id = "getMax.()Ljava/util/Date;";

				try {
					// Calls getMax on the Java side. It dispatches virtually when the instance is
					// exactly DateTimeRange and non-virtually for a managed subclass, so an
					// override that calls base.Max does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference. A null Java result yields null
					// here.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMax", "(Ljava/util/Date;)V", "GetSetMax_Ljava_util_Date_Handler")]
			set {
				const string __id = "setMax.(Ljava/util/Date;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null clears the Java property by sending a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's handle valid until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetMinHandler ()
		{
			if (cb_getMin == null)
				cb_getMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetMin);
			return cb_getMin;
		}

		static IntPtr n_GetMin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same bridge as n_GetMax, applied to Min. Java reaches any managed override through
			// the virtual property.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Min);
		}


		static Delegate GetSetMin_Ljava_util_Date_Handler ()
		{
			if (cb_setMin_Ljava_util_Date_ == null)
				cb_setMin_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetMin_Ljava_util_Date_);
			return cb_setMin_Ljava_util_Date_;
		}

		static void n_SetMin_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Min = value;
		}



		public virtual unsafe global::Java.Util.Date Min {
			[global::Android.Runtime.Register ("getMin", "()Ljava/util/Date;", "GetGetMinHandler")]
			get {
				const string __id = "getMin.()Ljava/util/Date;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setMin", "(Ljava/util/Date;)V", "GetSetMin_Ljava_util_Date_Handler")]
			set {
				const string __id = "setMin.(Ljava/util/Date;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetVisualMaxHandler ()
		{
			if (cb_getVisualMax == null)
				cb_getVisualMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetVisualMax);
			return cb_getVisualMax;
		}

		static IntPtr n_GetVisualMax (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.VisualMax);
		}


		static Delegate GetSetVisualMax_Ljava_util_Date_Handler ()
		{
			if (cb_setVisualMax_Ljava_util_Date_ == null)
				cb_setVisualMax_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetVisualMax_Ljava_util_Date_);
			return cb_setVisualMax_Ljava_util_Date_;
		}

		static void n_SetVisualMax_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.VisualMax = value;
		}



		/// <summary>
		/// VisualMax and VisualMin use the same Java call pattern as Max and Min, with their own
		/// getter and setter names.
		/// </summary>
		public virtual unsafe global::Java.Util.Date VisualMax {
			[global::Android.Runtime.Register ("getVisualMax", "()Ljava/util/Date;", "GetGetVisualMaxHandler")]
			get {
				const string __id = "getVisualMax.()Ljava/util/Date;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setVisualMax", "(Ljava/util/Date;)V", "GetSetVisualMax_Ljava_util_Date_Handler")]
			set {
				const string __id = "setVisualMax.(Ljava/util/Date;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetVisualMinHandler ()
		{
			if (cb_getVisualMin == null)
				cb_getVisualMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetVisualMin);
			return cb_getVisualMin;
		}

		static IntPtr n_GetVisualMin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.VisualMin);
		}


		static Delegate GetSetVisualMin_Ljava_util_Date_Handler ()
		{
			if (cb_setVisualMin_Ljava_util_Date_ == null)
				cb_setVisualMin_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetVisualMin_Ljava_util_Date_);
			return cb_setVisualMin_Ljava_util_Date_;
		}

		static void n_SetVisualMin_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date value = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.VisualMin = value;
		}



		public virtual unsafe global::Java.Util.Date VisualMin {
			[global::Android.Runtime.Register ("getVisualMin", "()Ljava/util/Date;", "GetGetVisualMinHandler")]
			get {
				const string __id = "getVisualMin.()Ljava/util/Date;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setVisualMin", "(Ljava/util/Date;)V", "GetSetVisualMin_Ljava_util_Date_Handler")]
			set {
				const string __id = "setVisualMin.(Ljava/util/Date;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
