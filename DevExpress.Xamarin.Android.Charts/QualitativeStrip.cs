/*
 * Exposes a Java strip object to managed code with two string properties, MinLimit and MaxLimit,
 * and two constructors, one of which sets both limits. Every crossing converts strings: managed
 * setters and the two-string constructor build Java strings with JNIEnv.NewString and delete those
 * local references in finally blocks, while getters copy the returned Java string into a managed
 * string. Calls from Java come back through cached handler delegates to the n_ methods, which
 * convert in the opposite direction and use the virtual properties.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts
{
    [Register ("com/devexpress/braroria/QualitativeStrip", DoNotGenerateAcw=true)]
    public class QualitativeStrip : StripBase
    {
        /// <summary>
        /// Created lazily by GetGetMaxLimitHandler and reused; the other three cb_ fields do the
        /// same for their methods.
        /// </summary>
        static Delegate cb_getMaxLimit;
		
		static Delegate cb_setMaxLimit_Ljava_lang_String_;
		
		static Delegate cb_getMinLimit;
		
		static Delegate cb_setMinLimit_Ljava_lang_String_;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected QualitativeStrip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetMaxLimitHandler ()
		{
			if (cb_getMaxLimit == null)
				cb_getMaxLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxLimit);
			return cb_getMaxLimit;
		}

		static IntPtr n_GetMaxLimit (IntPtr jnienv, IntPtr native__this)
		{
			QualitativeStrip __this = global::Java.Lang.Object.GetObject<QualitativeStrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString returns a new local Java string for the caller; reading through the
			// virtual MaxLimit lets a managed override choose the value.
			return JNIEnv.NewString (__this.MaxLimit);
		}

		static Delegate GetSetMaxLimit_Ljava_lang_String_Handler ()
		{
			if (cb_setMaxLimit_Ljava_lang_String_ == null)
				cb_setMaxLimit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxLimit_Ljava_lang_String_);
			return cb_setMaxLimit_Ljava_lang_String_;
		}

		static void n_SetMaxLimit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			QualitativeStrip __this = global::Java.Lang.Object.GetObject<QualitativeStrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string comes from the Java caller, so it is copied without taking over or
			// deleting its reference.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.MaxLimit = value;
		}

		static Delegate GetGetMinLimitHandler ()
		{
			if (cb_getMinLimit == null)
				cb_getMinLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinLimit);
			return cb_getMinLimit;
		}

		static IntPtr n_GetMinLimit (IntPtr jnienv, IntPtr native__this)
		{
			QualitativeStrip __this = global::Java.Lang.Object.GetObject<QualitativeStrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MinLimit);
		}

		static Delegate GetSetMinLimit_Ljava_lang_String_Handler ()
		{
			if (cb_setMinLimit_Ljava_lang_String_ == null)
				cb_setMinLimit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinLimit_Ljava_lang_String_);
			return cb_setMinLimit_Ljava_lang_String_;
		}

		static void n_SetMinLimit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			QualitativeStrip __this = global::Java.Lang.Object.GetObject<QualitativeStrip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same borrowed-string copy as in n_SetMaxLimit_Ljava_lang_String_.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.MinLimit = value;
		}
		
		[Register (".ctor", "()V", "")]
		public unsafe QualitativeStrip () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so the default constructor
			// creates at most one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				const string __id = "()V";
				o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the Java object through its two-string constructor, passing minLimit then
		/// maxLimit in the order the JNI signature (String, String)V expects.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe QualitativeStrip (string minLimit, string maxLimit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Both Java strings exist as local references only for the constructor call.
			IntPtr native_minLimit = JNIEnv.NewString (minLimit);
			IntPtr native_maxLimit = JNIEnv.NewString (maxLimit);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_minLimit);
				__args [1] = new JniArgumentValue (native_maxLimit);
				const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Bound before FinishCreateInstance so callbacks from the Java constructor reach
				// this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether construction succeeds or throws, so neither local string reference
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_minLimit);
				JNIEnv.DeleteLocalRef (native_maxLimit);
			}
		}

		public virtual unsafe string MaxLimit {
			[Register ("getMaxLimit", "()Ljava/lang/String;", "GetGetMaxLimitHandler")]
			get {
				const string __id = "getMaxLimit.()Ljava/lang/String;";
				// GetString copies the Java string and, under TransferLocalRef, deletes the local
				// reference the call returned.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMaxLimit", "(Ljava/lang/String;)V", "GetSetMaxLimit_Ljava_lang_String_Handler")]
			set {
				// The Java copy of value lives only for this call; the finally block deletes it
				// even when setMaxLimit throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setMaxLimit.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public virtual unsafe string MinLimit {
			[Register ("getMinLimit", "()Ljava/lang/String;", "GetGetMinLimitHandler")]
			get {
				const string __id = "getMinLimit.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMinLimit", "(Ljava/lang/String;)V", "GetSetMinLimit_Ljava_lang_String_Handler")]
			set {
				// Same conversion and cleanup as the MaxLimit setter, for setMinLimit.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					const string __id = "setMinLimit.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Resolves the constructor and limit-method ids above against the Java class named here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/QualitativeStrip", typeof (QualitativeStrip));
	}
}
