/*
 * Exposes a Java indicator object to managed code with two properties: PointsCount, passed as a
 * JNI int, and Style, a LineIndicatorStyle object. Managed reads and writes call Java's getters
 * and setters through the static _members table on this object's handle. For calls from Java, each
 * Register attribute names a handler method that lazily builds and caches a delegate to an n_
 * method; that method finds the managed peer and goes through the virtual property, so a managed
 * subclass can override either value.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts
{
    [Register ("com/devexpress/braroria/ChaikinsVolatilityIndicator", DoNotGenerateAcw=true)]
    public class ChaikinsVolatilityIndicator : CalculatedSeries
    {
        /// <summary>
        /// Each cb_ field caches one callback delegate, created on the first handler request and
        /// reused afterward.
        /// </summary>
        static Delegate cb_getPointsCount;
		
		static Delegate cb_setPointsCount_I;
		
		static Delegate cb_getStyle;
		
		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the runtime which Java class and managed type this binding
		/// level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ChaikinsVolatilityIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetPointsCountHandler ()
		{
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointsCount);
			return cb_getPointsCount;
		}

		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java caller.
			ChaikinsVolatilityIndicator __this = global::Java.Lang.Object.GetObject<ChaikinsVolatilityIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed override of PointsCount answers here, since the property is virtual.
			return __this.PointsCount;
		}

		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			ChaikinsVolatilityIndicator __this = global::Java.Lang.Object.GetObject<ChaikinsVolatilityIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointsCount = pointsCount;
		}

		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			ChaikinsVolatilityIndicator __this = global::Java.Lang.Object.GetObject<ChaikinsVolatilityIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			ChaikinsVolatilityIndicator __this = global::Java.Lang.Object.GetObject<ChaikinsVolatilityIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The style argument is borrowed from Java too, so the wrapper does not take ownership
			// of it.
			LineIndicatorStyle style = global::Java.Lang.Object.GetObject<LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
		
		[Register (".ctor", "()V", "")]
		public unsafe ChaikinsVolatilityIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so only one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				const string __id = "()V";
				// Creates the Java object for GetType(), which may be a managed subclass;
				// SetHandle binds it before FinishCreateInstance runs the Java constructor, so
				// callbacks during construction find this peer.
				o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				const string __id = "getPointsCount.()I";
				
				// Plain int result; no reference needs releasing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				const string __id = "setPointsCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe LineIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				// TransferLocalRef lets GetObject release the local reference returned by
				// getStyle.
				return global::Java.Lang.Object.GetObject<LineIndicatorStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the style wrapper reachable until setStyle returns, so its handle stays
				// valid during the call.
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// Table that resolves every __id above against the Java class named here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/ChaikinsVolatilityIndicator", typeof (ChaikinsVolatilityIndicator));
	}
}
