/*
 * Exposes a Java charting indicator class to managed code through JNI. Managed reads and writes of
 * PointsCount, Style and ValueLevel are forwarded to the matching Java getter or setter by way of
 * the shared _members lookup table. Calls in the other direction, from Java into these members,
 * enter through the static n_ methods. Their delegates are built lazily by the Get…Handler methods
 * named in each Register attribute and are cached in static fields. The public constructor creates
 * the Java object first and then attaches this wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Maps this managed type to its Java class; DoNotGenerateAcw means no Java wrapper class is
	/// generated for it, so the Java class named here must already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/ExponentialMovingAverageIndicator", DoNotGenerateAcw=true)]
	public class ExponentialMovingAverageIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		/// <summary>
		/// Caches the JNI class and the method lookups keyed by the string ids used below; the
		/// constructor and every property accessor go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ExponentialMovingAverageIndicator", typeof (ExponentialMovingAverageIndicator));

		/// <summary>
		/// Hides the base class's member of the same name and returns this binding's own raw JNI
		/// class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// This and ThresholdType report this binding's own Java class and managed type to the base
		/// wrapper, not those of the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected ExponentialMovingAverageIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExponentialMovingAverageIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets the creation account for a managed subclass rather than only
			// this type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because that step invokes
			// the constructor on this instance; the local reference is handed over to the wrapper.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built on first request and reused afterwards, so each handler creates at most one
		/// delegate.
		/// </summary>
		static Delegate cb_getPointsCount;
		/// <summary>
		/// Named in the getter's Register attribute; supplies the native callback that Java invokes
		/// for getPointsCount.
		/// </summary>
		static Delegate GetGetPointsCountHandler ()
		{
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointsCount);
			return cb_getPointsCount;
		}

		/// <summary>
		/// Looks up the managed wrapper for native__this without taking ownership and reads
		/// PointsCount, so any managed override's result reaches Java.
		/// </summary>
		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsCount;
		}

		static Delegate cb_setPointsCount_I;
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		/// <summary>
		/// Same lookup as the getter; the int arrives from Java unchanged and is assigned with no
		/// range check on this side.
		/// </summary>
		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointsCount = pointsCount;
		}

		public virtual unsafe int PointsCount {
			[global::Android.Runtime.Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				const string __id = "getPointsCount.()I";
				// Dispatches virtually on the Java side, so a Java subclass's getPointsCount
				// answers.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[global::Android.Runtime.Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				const string __id = "setPointsCount.(I)V";
				// A single stack slot holds the one argument and is released when the setter
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getStyle;
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed value's Java object.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the reference to the style belongs to the JNI caller and not
			// to this wrapper.
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				// TransferLocalRef gives the wrapper ownership of the local reference that the
				// Java getter returned.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getValueLevel;
		static Delegate GetGetValueLevelHandler ()
		{
			if (cb_getValueLevel == null)
				cb_getValueLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueLevel);
			return cb_getValueLevel;
		}

		/// <summary>
		/// Works like n_GetStyle, but for the ValueLevel property.
		/// </summary>
		static IntPtr n_GetValueLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueLevel);
		}

		static Delegate cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		static Delegate GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler ()
		{
			if (cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ == null)
				cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_);
			return cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		}

		/// <summary>
		/// Works like the Style setter callback: both wrappers are resolved without taking
		/// ownership before the property is assigned.
		/// </summary>
		static void n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueLevel)
		{
			global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ExponentialMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.ValueLevel valueLevel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (native_valueLevel, JniHandleOwnership.DoNotTransfer);
			__this.ValueLevel = valueLevel;
		}

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			[global::Android.Runtime.Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")]
			get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				// The returned local reference passes to the wrapper, just as in the Style getter.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")]
			set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero handle; otherwise the Java handle of value is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until setValueLevel has returned on the Java side.
				GC.KeepAlive (value);
			}
		}

	}
}
