/*
 * Managed wrappers that let C# drive Java chart objects over JNI, and let Java call back into
 * managed overrides. Each bound property or method names its Java method with a "name.signature"
 * string. It invokes that method on the Java peer through the class's static `_members` table. The
 * static `n_*` methods are handed out lazily by the `Get*Handler` methods and run the reverse
 * path: they find the managed object for a native handle and forward to the virtual member. The
 * interface invokers wrap a Java object known only through an interface. They check its type in
 * the constructor, keep a global reference to its runtime class, and cache method IDs per instance
 * on first use. `Dispose` releases that class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	/// <summary>
	/// Binds the Java `LineSeries` class; with `DoNotGenerateAcw=true` no Java-side callable
	/// wrapper is produced for this managed type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/LineSeries", DoNotGenerateAcw=true)]
	public class LineSeries : global::DevExpress.Xamarin.Android.Charts.Series {
		/// <summary>
		/// `new` hides the base `Series` member, so code in this class resolves to the `LineSeries`
		/// Java class handle held by this type's own `_members` rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, reports this binding's own Java class and managed type so
		/// the runtime can tell a plain `LineSeries` apart from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether the wrapper takes over the
		/// incoming reference or leaves it with the caller.
		/// </summary>
		protected LineSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LineSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound, as when a subclass constructor
			// or the runtime created it, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// `GetType()` rather than `typeof(LineSeries)` lets a managed subclass get a Java
			// instance of its own generated type; the three steps must run in this order, since
			// the Java constructor in `FinishCreateInstance` needs the handle set by `SetHandle`.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed `isColorEach` callback; created on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_isColorEach;
		/// <summary>
		/// Named in the `Register` attribute on the `ColorEach` getter; the runtime calls it to
		/// obtain the delegate it registers as the native implementation.
		/// </summary>
		static Delegate GetIsColorEachHandler ()
		{
			if (cb_isColorEach == null)
				cb_isColorEach = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsColorEach);
			return cb_isColorEach;
		}

		/// <summary>
		/// Entry point from Java; `DoNotTransfer` is used because the `this` handle belongs to the
		/// JNI call frame, and reading `ColorEach` dispatches to any managed override.
		/// </summary>
		static bool n_IsColorEach (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorEach;
		}

		static Delegate cb_setColorEach_Z;
		static Delegate GetSetColorEach_ZHandler ()
		{
			if (cb_setColorEach_Z == null)
				cb_setColorEach_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetColorEach_Z);
			return cb_setColorEach_Z;
		}

		/// <summary>
		/// Setter counterpart of `n_IsColorEach`: it resolves the same wrapper and assigns the
		/// boolean passed from Java.
		/// </summary>
		static void n_SetColorEach_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColorEach = value;
		}

		/// <summary>
		/// Boolean property backed by Java `isColorEach`/`setColorEach`; in the JNI signatures `Z`
		/// is boolean and `V` is void.
		/// </summary>
		public virtual unsafe bool ColorEach {
			[global::Android.Runtime.Register ("isColorEach", "()Z", "GetIsColorEachHandler")]
			get {
				const string __id = "isColorEach.()Z";
			try {

				// Calls through `_members`, which resolves and caches the method ID for the `__id`
				// string on first use.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

			[global::Android.Runtime.Register ("setColorEach", "(Z)V", "GetSetColorEach_ZHandler")]
			set {
				const string __id = "setColorEach.(Z)V";
			try {
				// One stack-allocated argument slot that lives only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		}

		/// <summary>
		/// Lazily created callback delegate for `getLabel`, same pattern as `cb_isColorEach`.
		/// </summary>
		static Delegate cb_getLabel;
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		/// <summary>
		/// Returns the managed `Label` to Java as a fresh local reference, which Java then owns.
		/// </summary>
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Label);
		}

		static Delegate cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_;
		static Delegate GetSetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_Handler ()
		{
			if (cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ == null)
				cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_);
			return cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_;
		}

		/// <summary>
		/// Both handles are looked up without taking ownership, since Java still owns them for the
		/// duration of the call.
		/// </summary>
		static void n_SetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel seriesLabel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel> (native_seriesLabel, JniHandleOwnership.DoNotTransfer);
			__this.Label = seriesLabel;
		}

		/// <summary>
		/// Marker label object exposed through Java `getLabel`/`setLabel`; the signature string
		/// names the `MarkerSeriesLabel` Java class as the parameter and return type.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel Label {
			[global::Android.Runtime.Register ("getLabel", "()Lcom/devexpress/braroria/MarkerSeriesLabel;", "GetGetLabelHandler")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/MarkerSeriesLabel;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the local reference returned by Java to the wrapper
				// lookup, which may return an already existing wrapper for the same Java object.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

			[global::Android.Runtime.Register ("setLabel", "(Lcom/devexpress/braroria/MarkerSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_Handler")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/MarkerSeriesLabel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed wrapper reachable until the Java call returns, so finalization
				// cannot release its handle while Java is still using it.
				GC.KeepAlive (value);
			} finally {
			}
		}
		}

		/// <summary>
		/// Callback cache for `isMarkersVisible`, built on the first request like the other
		/// handlers.
		/// </summary>
		static Delegate cb_isMarkersVisible;
		static Delegate GetIsMarkersVisibleHandler ()
		{
			if (cb_isMarkersVisible == null)
				cb_isMarkersVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMarkersVisible);
			return cb_isMarkersVisible;
		}

		static bool n_IsMarkersVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarkersVisible;
		}

		static Delegate cb_setMarkersVisible_Z;
		static Delegate GetSetMarkersVisible_ZHandler ()
		{
			if (cb_setMarkersVisible_Z == null)
				cb_setMarkersVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMarkersVisible_Z);
			return cb_setMarkersVisible_Z;
		}

		/// <summary>
		/// Java passes the new visibility flag as `showMarkers`; it is forwarded unchanged to the
		/// virtual setter.
		/// </summary>
		static void n_SetMarkersVisible_Z (IntPtr jnienv, IntPtr native__this, bool showMarkers)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkersVisible = showMarkers;
		}

		/// <summary>
		/// Boolean property backed by Java `isMarkersVisible`/`setMarkersVisible`, following the
		/// same invoke path as `ColorEach`.
		/// </summary>
		public virtual unsafe bool MarkersVisible {
			[global::Android.Runtime.Register ("isMarkersVisible", "()Z", "GetIsMarkersVisibleHandler")]
			get {
				const string __id = "isMarkersVisible.()Z";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

			[global::Android.Runtime.Register ("setMarkersVisible", "(Z)V", "GetSetMarkersVisible_ZHandler")]
			set {
				const string __id = "setMarkersVisible.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		}

		/// <summary>
		/// Callback cache for `getStyle`.
		/// </summary>
		static Delegate cb_getStyle;
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Converts the managed `Style` to a new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineSeriesStyle_;
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineSeriesStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineSeriesStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineSeriesStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineSeriesStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineSeriesStyle_;
		}

		/// <summary>
		/// Wraps the incoming style handle without taking ownership before assigning it through the
		/// virtual setter.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_LineSeriesStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.LineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.LineSeriesStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeriesStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}

		/// <summary>
		/// Style object exposed through Java `getStyle`/`setStyle`; its handling of references and
		/// nulls mirrors `Label`.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineSeriesStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineSeriesStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineSeriesStyle;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineSeriesStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineSeriesStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed to Java as a zero handle; `GC.KeepAlive` below keeps `value`
				// alive across the call.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			} finally {
			}
		}
		}

		/// <summary>
		/// Static table of JNI method lookups keyed by the Java class name. `class_ref`,
		/// `JniPeerMembers` and every invoke in this class read it, and `new` hides the base
		/// class's table.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LineSeries", typeof (LineSeries));
	}

	/// <summary>
	/// Abstract binding for the Java `RangeBase` class; it exposes a side margin and two reset
	/// operations.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeBase", DoNotGenerateAcw=true)]
	public abstract class RangeBase : global::DevExpress.Xamarin.Android.Charts.ChartElement {
		/// <summary>
		/// Hides the base `ChartElement` member so this type reports the `RangeBase` Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object; `transfer` controls who owns the handle.
		/// </summary>
		protected RangeBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RangeBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a subclass or the runtime has already bound one.
			if (Handle != IntPtr.Zero)
				return;

			// `GetType()` makes the Java instance match the most-derived managed type; this
			// matters because `RangeBase` itself is abstract.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Callback delegate cache for `getSideMargin`.
		/// </summary>
		static Delegate cb_getSideMargin;
		static Delegate GetGetSideMarginHandler ()
		{
			if (cb_getSideMargin == null)
				cb_getSideMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSideMargin);
			return cb_getSideMargin;
		}

		/// <summary>
		/// Called from Java; reads `SideMargin` through the managed wrapper so a managed override
		/// is used.
		/// </summary>
		static double n_GetSideMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.RangeBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SideMargin;
		}

		static Delegate cb_setSideMargin_D;
		static Delegate GetSetSideMargin_DHandler ()
		{
			if (cb_setSideMargin_D == null)
				cb_setSideMargin_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetSideMargin_D);
			return cb_setSideMargin_D;
		}

		/// <summary>
		/// Java passes the new margin as a double; it is forwarded to the virtual setter.
		/// </summary>
		static void n_SetSideMargin_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.RangeBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SideMargin = value;
		}

		/// <summary>
		/// Double property backed by Java `getSideMargin`/`setSideMargin`; `D` in the signatures is
		/// the JNI code for double.
		/// </summary>
		public virtual unsafe double SideMargin {
			[global::Android.Runtime.Register ("getSideMargin", "()D", "GetGetSideMarginHandler")]
			get {
				const string __id = "getSideMargin.()D";
			try {

				// Uses the double-returning invoke so the value comes back without boxing or
				// reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

			[global::Android.Runtime.Register ("setSideMargin", "(D)V", "GetSetSideMargin_DHandler")]
			set {
				const string __id = "setSideMargin.(D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		}

		/// <summary>
		/// Callback delegate cache for `resetRange`.
		/// </summary>
		static Delegate cb_resetRange;
		static Delegate GetResetRangeHandler ()
		{
			if (cb_resetRange == null)
				cb_resetRange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetRange);
			return cb_resetRange;
		}

		/// <summary>
		/// Lets Java invoke a managed override of `ResetRange`.
		/// </summary>
		static void n_ResetRange (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.RangeBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetRange ();
		}

		/// <summary>
		/// Forwards to Java `resetRange` with no arguments; any effect on the range happens on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register ("resetRange", "()V", "GetResetRangeHandler")]
		public virtual unsafe void ResetRange ()
		{
			const string __id = "resetRange.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate cache for `resetVisualRange`.
		/// </summary>
		static Delegate cb_resetVisualRange;
		static Delegate GetResetVisualRangeHandler ()
		{
			if (cb_resetVisualRange == null)
				cb_resetVisualRange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetVisualRange);
			return cb_resetVisualRange;
		}

		/// <summary>
		/// Lets Java invoke a managed override of `ResetVisualRange`.
		/// </summary>
		static void n_ResetVisualRange (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.RangeBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.RangeBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetVisualRange ();
		}

		/// <summary>
		/// Forwards to Java `resetVisualRange` with no arguments and no return value.
		/// </summary>
		[global::Android.Runtime.Register ("resetVisualRange", "()V", "GetResetVisualRangeHandler")]
		public virtual unsafe void ResetVisualRange ()
		{
			const string __id = "resetVisualRange.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table for the `RangeBase` Java class, shared by every member above.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RangeBase", typeof (RangeBase));
	}
	/// <summary>
	/// Concrete type registered under the same Java class, so a `RangeBase` handed back from Java
	/// can be wrapped even though `RangeBase` is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/RangeBase", DoNotGenerateAcw=true)]
	internal class RangeBaseInvoker : RangeBase {

		/// <summary>
		/// The only constructor wraps an existing handle, so this type never creates Java objects
		/// itself.
		/// </summary>
		public RangeBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the invoker's own type as the managed peer type, which makes `ThresholdType` below
		/// report `RangeBaseInvoker`.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/RangeBase", typeof (RangeBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Wraps a Java object that implements the `PieSeriesData` interface, calling its methods
	/// through raw JNI method IDs.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesData", DoNotGenerateAcw=true)]
	internal class IPieSeriesDataInvoker : global::Java.Lang.Object, IPieSeriesData {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface; method
		/// IDs are looked up against it, and `Dispose` releases it.
		/// </summary>
		IntPtr class_ref;

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/PieSeriesData", typeof (IPieSeriesDataInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by `Validate` for the type check.
		/// </summary>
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

		/// <summary>
		/// Returns a wrapper for `handle`, either an existing one or one made on demand.
		/// </summary>
		public static IPieSeriesData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPieSeriesData> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. It throws `InvalidCastException`
		/// naming the object's real Java class when the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.PieSeriesData"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second `Dispose` call does
		/// not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation happens inside the base-constructor argument, so an object of the wrong type
		/// is rejected before any wrapper state is set up.
		/// </summary>
		public IPieSeriesDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` returns a local reference valid only in the current JNI frame, so
			// it is promoted to a global one and the local is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback cache for Java-side calls to `getDataCount` on a managed implementation of the
		/// interface.
		/// </summary>
		static Delegate cb_getDataCount;
#pragma warning disable 0169
		static Delegate GetGetDataCountHandler ()
		{
			if (cb_getDataCount == null)
				cb_getDataCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataCount);
			return cb_getDataCount;
		}

		/// <summary>
		/// Forwards a Java call to the managed implementation found for the handle.
		/// </summary>
		static int n_GetDataCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.IPieSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IPieSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache per instance; zero means it has not yet been looked up against
		/// `class_ref`.
		/// </summary>
		IntPtr id_getDataCount;
		public int DataCount {
			get {
				// The lookup happens once per wrapper, on first access; later reads reuse the
				// stored ID.
				if (id_getDataCount == IntPtr.Zero)
					id_getDataCount = JNIEnv.GetMethodID (class_ref, "getDataCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDataCount);
			}
		}

		/// <summary>
		/// Callback cache for `getLabel(int)`.
		/// </summary>
		static Delegate cb_getLabel_I;
#pragma warning disable 0169
		static Delegate GetGetLabel_IHandler ()
		{
			if (cb_getLabel_I == null)
				cb_getLabel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetLabel_I);
			return cb_getLabel_I;
		}

		static IntPtr n_GetLabel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IPieSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IPieSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed label string to a new Java string reference for the caller.
			return JNIEnv.NewString (__this.GetLabel (p0));
		}
#pragma warning restore 0169

		IntPtr id_getLabel_I;
		/// <summary>
		/// Returns the Java label for index `p0`; the index is passed through unchanged, so any
		/// range check is left to the Java side.
		/// </summary>
		public unsafe string GetLabel (int p0)
		{
			if (id_getLabel_I == IntPtr.Zero)
				id_getLabel_I = JNIEnv.GetMethodID (class_ref, "getLabel", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// `TransferLocalRef` lets `GetString` release the returned Java string reference after
			// copying it into a .NET string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLabel_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for `getValue(int)`.
		/// </summary>
		static Delegate cb_getValue_I;
#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetValue_I);
			return cb_getValue_I;
		}

		/// <summary>
		/// Forwards a Java request for the value at index `p0` to the managed implementation.
		/// </summary>
		static double n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IPieSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IPieSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetValue (p0);
		}
#pragma warning restore 0169

		IntPtr id_getValue_I;
		/// <summary>
		/// Returns the double at index `p0`; the signature `(I)D` means an int goes in and a double
		/// comes out.
		/// </summary>
		public unsafe double GetValue (int p0)
		{
			if (id_getValue_I == IntPtr.Zero)
				id_getValue_I = JNIEnv.GetMethodID (class_ref, "getValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod (Handle, id_getValue_I, __args);
		}

	}
}

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Wraps a Java object that implements `FastXYData`, whose single bound method `load` takes two
	/// `ByteBuffer`s and an int.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/FastXYData", DoNotGenerateAcw=true)]
	internal class IFastXYDataInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IFastXYData {
		/// <summary>
		/// Global reference to the wrapped object's runtime class; it holds the method ID lookup
		/// and is freed in `Dispose`.
		/// </summary>
		IntPtr class_ref;

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/FastXYData", typeof (global::DevExpress.Xamarin.Android.Charts.IFastXYDataInvoker));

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

		public static global::DevExpress.Xamarin.Android.Charts.IFastXYData GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFastXYData> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement `FastXYData`, reporting the actual Java
		/// class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.FastXYData"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once and zeroes it before the base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle first, then stores a global reference to the object's class; the
		/// temporary local reference is freed immediately.
		/// </summary>
		public IFastXYDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Callback cache for Java calls to `load` on a managed implementation.
		/// </summary>
		static Delegate cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I == null)
				cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I);
			return cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
		}

		/// <summary>
		/// Wraps both buffer handles without taking ownership and passes them with the int
		/// unchanged to the managed `Load`.
		/// </summary>
		static void n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::DevExpress.Xamarin.Android.Charts.IFastXYData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFastXYData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Load (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for `load`, resolved on the first call.
		/// </summary>
		IntPtr id_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
		/// <summary>
		/// Passes two byte buffers and an int to Java `load`; what the buffers hold and what the
		/// int means is defined on the Java side.
		/// </summary>
		public unsafe void Load (global::Java.Nio.ByteBuffer p0, global::Java.Nio.ByteBuffer p1, int p2)
		{
			if (id_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
				id_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V");
			// Three stack-allocated argument slots, in the order the signature lists them.
			JValue* __args = stackalloc JValue [3];
			// A null buffer is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I, __args);
		}

	}
}
