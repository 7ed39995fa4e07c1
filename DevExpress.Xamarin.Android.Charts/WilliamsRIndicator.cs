/*
 * Lets managed code create and drive a Java calculated chart series that has an integer
 * PointsCount and a LineIndicatorStyle Style. Calls flow in both directions. The managed property
 * accessors invoke the Java getters and setters by name and signature through _members. Going the
 * other way, the handler methods named in the Register attributes create cached delegates that
 * Java uses to call back into the n_ methods. Those methods find the managed object for the Java
 * reference and forward to the virtual property, so a managed subclass override is the one that
 * runs. The static delegate fields are shared by all instances and are filled on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/WilliamsRIndicator", DoNotGenerateAcw=true)]
	public class WilliamsRIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {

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

		/// <summary>
		/// Wraps an existing Java object; the transfer flag decides whether the wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected WilliamsRIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/WilliamsRIndicator", typeof (WilliamsRIndicator));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WilliamsRIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the managed object is already bound to a Java
			// object, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed instead of this class so that a managed subclass gets a Java
			// object for its own type. The new reference is attached with SetHandle before
			// FinishCreateInstance, so that call receives an object that already wraps the Java
			// instance.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Stays null until Java first asks for the getter callback; after that it holds the one
		/// wrapped delegate.
		/// </summary>
		static Delegate cb_getPointsCount;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. It builds the delegate once through
		/// JNINativeWrapper and returns the cached one on later calls.
		/// </summary>
		static Delegate GetGetPointsCountHandler ()
		{
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointsCount);
			return cb_getPointsCount;
		}

		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; reading the
			// virtual property lets a managed override supply the value.
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsCount;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setPointsCount_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming int is assigned through the virtual setter, so a managed override sees
			// the value that Java passed.
			__this.PointsCount = pointsCount;
		}
#pragma warning restore 0169

		public virtual unsafe int PointsCount {
			[global::Android.Runtime.Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				const string __id = "getPointsCount.()I";
				// The key combines the Java method name with its JNI signature; the call is made
				// virtually, so a Java subclass implementation also applies.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				const string __id = "setPointsCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is packed into the single argument slot that setPointsCount takes.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getStyle;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Style is turned into a new local JNI reference, which is what the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WilliamsRIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The style argument is wrapped with DoNotTransfer because the reference belongs to
			// the Java call frame.
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle @style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = @style;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to GetObject, which wraps it and takes
				// ownership.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call has returned, so its handle cannot be
				// collected while that call is still using it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

}
