/*
 * Exposes a Java chart strip-style class to .NET by wrapping a Java object handle through JNI. The
 * default constructor creates the Java instance unless a handle already exists. The Fill property
 * forwards reads and writes to Java's getFill and setFill as virtual calls. The static n_
 * callbacks, reached through lazily built delegates, let Java call back into a managed Fill by
 * looking up the managed peer from the raw handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/StripStyle", DoNotGenerateAcw=true)]
	public class StripStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Shared cache of JNI class and method lookups for this Java class, used by the
		/// constructor and both Fill accessors.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StripStyle", typeof (StripStyle));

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

		protected StripStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StripStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and must not be created a second
			// time.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a derived managed type take part in creation, and the
			// returned local reference is handed over to this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getFill;
#pragma warning disable 0169
		static Delegate GetGetFillHandler ()
		{
			// The delegate is built on the first request and the same instance is reused
			// afterwards.
			if (cb_getFill == null)
				cb_getFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFill);
			return cb_getFill;
		}

		static IntPtr n_GetFill (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh local reference to the managed Fill value.
			return JNIEnv.ToLocalJniHandle (__this.Fill);
		}
#pragma warning restore 0169

		static Delegate cb_setFill_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetFill_Ljava_lang_Integer_Handler ()
		{
			if (cb_setFill_Ljava_lang_Integer_ == null)
				cb_setFill_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFill_Ljava_lang_Integer_);
			return cb_setFill_Ljava_lang_Integer_;
		}

		static void n_SetFill_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.StripStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, JniHandleOwnership.DoNotTransfer);
			__this.Fill = color;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer Fill {
			[global::Android.Runtime.Register ("getFill", "()Ljava/lang/Integer;", "GetGetFillHandler")]
			get {
				const string __id = "getFill.()Ljava/lang/Integer;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper own the local reference that the call
				// returns.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFill", "(Ljava/lang/Integer;)V", "GetSetFill_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setFill.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes a null Java reference, which passes null to setFill.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (value);
			}
		}
	}
}
