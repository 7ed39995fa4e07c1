/*
 * Exposes a Java chart view base class to managed code as an abstract ViewGroup, turning each
 * property, method and event into a JNI call on the underlying Java object. Every outgoing call
 * goes through the shared _members table. That table finds the Java method by a
 * name-plus-signature id and converts arguments and results between managed peers and JNI
 * references. When a managed subclass overrides a member, Java calls back through a static n_
 * method, whose delegate is built lazily by the handler getter named in that member's Register
 * attribute. Drawing, hint and selection events sit on one Java listener per kind, registered when
 * the first handler is added and cleared when the last is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartBase", DoNotGenerateAcw=true)]
	public abstract class ChartBase : global::Android.Views.ViewGroup {
		/// <summary>
		/// One member table per managed type, bound to the Java class named in the Register
		/// attribute above. Every constructor, property and method below looks up its Java
		/// constructor or method here by id string, and the lookup result is cached after the first
		/// use. Because the field is static, all chart instances share it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartBase", typeof (ChartBase));
		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from the member table rather than
		/// looked up again; it is valid for as long as the member table lives.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table, so inherited
		/// invocation helpers resolve methods against this Java class and not the ViewGroup one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type against ThresholdType and uses this class handle
		/// when it must call the Java implementation directly instead of dispatching virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the runtime type of an instance is exactly this type, calls dispatch virtually on
		/// the Java object; for a managed subclass they go non-virtually to this class so overrides
		/// that call base do not loop.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference. As the class is abstract, this runs only through
		/// a subclass.
		/// </summary>
		protected ChartBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/constructor[@name='ChartBase' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ChartBase (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, for example when Java created the view first; creating a
			// second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments live on the stack only for the duration of the two creation calls below,
			// so nothing has to be freed afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference rather than throwing here;
			// whatever the Java constructor does with null then applies.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Creates the Java object for the runtime type: this class's own constructor when
			// GetType() is ChartBase, or the Java class of a managed subclass otherwise. The
			// signature string picks which Java constructor overload runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// Binds this managed peer to the new Java object and takes ownership of the returned
			// local reference, so the reference is not leaked and stays valid beyond the current
			// JNI frame.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must come after SetHandle: it completes construction against a Java object that is
			// already tied to this peer, so callbacks raised during that step find the managed
			// instance.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/constructor[@name='ChartBase' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ChartBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the single-argument constructor: an already attached peer skips
			// Java-side creation entirely.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The attribute set is optional on both sides; null becomes a Java null, which lets
			// the Java constructor fall back to its defaults.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The signature here differs from the one-argument form only by the AttributeSet
			// parameter, and that difference alone selects the two-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/constructor[@name='ChartBase' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ChartBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The style attribute id is passed to Java unchanged as a JNI int; this code applies
			// no range check and no default.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/constructor[@name='ChartBase' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='com.devexpress.braroria.RenderMode']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", "")]
		public unsafe ChartBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, global::DevExpress.Xamarin.Android.Charts.RenderMode renderMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// A null render mode reaches Java as null; no default is chosen on the managed side.
			__args [3] = new JniArgumentValue ((renderMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderMode).Handle);
			// This signature ends in an object type where the next constructor's ends in I. A
			// RenderMode argument therefore never reaches the int overload, and the reverse also
			// holds.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/constructor[@name='ChartBase' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe ChartBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			// The default style resource id is sent as a plain int, like defStyleAttr before it,
			// with no validation here.
			__args [3] = new JniArgumentValue (defStyleRes);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/constructor[@name='ChartBase' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.devexpress.braroria.RenderMode']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;IILcom/devexpress/braroria/RenderMode;)V", "")]
		public unsafe ChartBase (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes, global::DevExpress.Xamarin.Android.Charts.RenderMode renderMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			__args [3] = new JniArgumentValue (defStyleRes);
			// Final argument of the widest overload. A null mode still becomes a Java null,
			// exactly as in the four-argument form.
			__args [4] = new JniArgumentValue ((renderMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderMode).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;IILcom/devexpress/braroria/RenderMode;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;IILcom/devexpress/braroria/RenderMode;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegates, one per overridable Java member. Each is filled on the first
		/// request from its handler getter and then reused for every later registration in the
		/// process.
		/// </summary>
		static Delegate cb_getLegend;
		static Delegate cb_setLegend_Lcom_devexpress_braroria_Legend_;
		static Delegate cb_getSelectionKind;
		static Delegate cb_setSelectionKind_Lcom_devexpress_braroria_SelectionKind_;
		static Delegate cb_getSelectionMode;
		static Delegate cb_setSelectionMode_Lcom_devexpress_braroria_SelectionMode_;
		static Delegate cb_calcHitInfo_FF;
		static Delegate cb_getSelectedItems;
		static Delegate cb_hideHint;
		static Delegate cb_onLayout_ZIIII;
		static Delegate cb_resumeRender;
		static Delegate cb_setDrawingListener_Lcom_devexpress_braroria_DrawingListener_;
		static Delegate cb_setHintListener_Lcom_devexpress_braroria_HintListener_;
		static Delegate cb_setLoadingDrawable_Lcom_devexpress_braroria_Drawable_;
		static Delegate cb_setSelected_IIZ;
		static Delegate cb_setSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_;
		static Delegate cb_setTheme_I;
		static Delegate cb_showHint_Landroid_graphics_Point_;
		static Delegate cb_showHint_II;
		static Delegate cb_suspendRender;
#pragma warning restore 0169

		/// <summary>
		/// Named by string in the Register attribute on the Legend getter. The runtime calls it
		/// when a managed subclass overrides Legend, to get the native callback it registers with
		/// Java.
		/// </summary>
		static Delegate GetGetLegendHandler ()
		{
			// Lazy creation: the first call builds the wrapped delegate and later calls return the
			// same instance. Two threads racing here can at most build it twice, and either copy
			// works.
			if (cb_getLegend == null)
				cb_getLegend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegend);
			return cb_getLegend;
		}

		/// <summary>
		/// Entry point Java uses for getLegend on a managed subclass. It finds the managed peer and
		/// runs the C# Legend getter, so an override takes effect.
		/// </summary>
		static IntPtr n_GetLegend (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this-reference belongs to the JNI caller; the lookup
			// returns the existing managed peer for that Java object.
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands back a new local reference that Java owns; a null legend gives a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Legend);
		}

		static Delegate GetSetLegend_Lcom_devexpress_braroria_Legend_Handler ()
		{
			if (cb_setLegend_Lcom_devexpress_braroria_Legend_ == null)
				cb_setLegend_Lcom_devexpress_braroria_Legend_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLegend_Lcom_devexpress_braroria_Legend_);
			return cb_setLegend_Lcom_devexpress_braroria_Legend_;
		}

		/// <summary>
		/// Java-to-managed bridge for setLegend. It wraps the incoming reference and assigns it
		/// through the C# setter so that overrides see the call.
		/// </summary>
		static void n_SetLegend_Lcom_devexpress_braroria_Legend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_legend)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The legend reference also belongs to the caller, hence DoNotTransfer. A Java null
			// yields a null Legend.
			global::DevExpress.Xamarin.Android.Charts.Legend legend = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (native_legend, JniHandleOwnership.DoNotTransfer);
			__this.Legend = legend;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='getLegend' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.Legend Legend {
			// The third argument links this getter to its handler getter above; both JNI strings
			// must match the Java method exactly, or binding fails at run time.
			[Register ("getLegend", "()Lcom/devexpress/braroria/Legend;", "GetGetLegendHandler")]
			get {
				// The id is "name.signature". The member table caches the Java method ID under
				// this key, so it must equal the Java method's name and descriptor.
				const string __id = "getLegend.()Lcom/devexpress/braroria/Legend;";
				try {
					// No arguments, so null is passed. Dispatch is virtual for exact ChartBase
					// instances and non-virtual for managed subclasses, which keeps base calls
					// from re-entering the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef releases the returned local reference after wrapping. An
					// existing managed peer for that Java object is reused, and a Java null
					// returns null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLegend", "(Lcom/devexpress/braroria/Legend;)V", "GetSetLegend_Lcom_devexpress_braroria_Legend_Handler")]
			set {
				const string __id = "setLegend.(Lcom/devexpress/braroria/Legend;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Setting null clears the legend on the Java side; no managed check stands in
					// the way.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The void call returns nothing to convert; a Java exception thrown by the
					// setter surfaces as a managed exception from this call.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSelectionKindHandler ()
		{
			if (cb_getSelectionKind == null)
				cb_getSelectionKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionKind);
			return cb_getSelectionKind;
		}

		/// <summary>
		/// Bridge for getSelectionKind overrides: it reads the C# property and returns a Java-owned
		/// local reference to the result.
		/// </summary>
		static IntPtr n_GetSelectionKind (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectionKind);
		}

		static Delegate GetSetSelectionKind_Lcom_devexpress_braroria_SelectionKind_Handler ()
		{
			if (cb_setSelectionKind_Lcom_devexpress_braroria_SelectionKind_ == null)
				cb_setSelectionKind_Lcom_devexpress_braroria_SelectionKind_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectionKind_Lcom_devexpress_braroria_SelectionKind_);
			return cb_setSelectionKind_Lcom_devexpress_braroria_SelectionKind_;
		}

		static void n_SetSelectionKind_Lcom_devexpress_braroria_SelectionKind_ (IntPtr jnienv, IntPtr native__this, IntPtr native_kind)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The kind comes in as a caller-owned reference and is wrapped without taking
			// ownership before it reaches the setter.
			global::DevExpress.Xamarin.Android.Charts.SelectionKind kind = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionKind> (native_kind, JniHandleOwnership.DoNotTransfer);
			__this.SelectionKind = kind;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='getSelectionKind' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SelectionKind SelectionKind {
			[Register ("getSelectionKind", "()Lcom/devexpress/braroria/SelectionKind;", "GetGetSelectionKindHandler")]
			get {
				const string __id = "getSelectionKind.()Lcom/devexpress/braroria/SelectionKind;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionKind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSelectionKind", "(Lcom/devexpress/braroria/SelectionKind;)V", "GetSetSelectionKind_Lcom_devexpress_braroria_SelectionKind_Handler")]
			set {
				const string __id = "setSelectionKind.(Lcom/devexpress/braroria/SelectionKind;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null kind is sent to Java as null; this code does no validation.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetSelectionModeHandler ()
		{
			if (cb_getSelectionMode == null)
				cb_getSelectionMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionMode);
			return cb_getSelectionMode;
		}

		/// <summary>
		/// Bridge for getSelectionMode overrides, following the same pattern as the selection-kind
		/// bridge.
		/// </summary>
		static IntPtr n_GetSelectionMode (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectionMode);
		}

		static Delegate GetSetSelectionMode_Lcom_devexpress_braroria_SelectionMode_Handler ()
		{
			if (cb_setSelectionMode_Lcom_devexpress_braroria_SelectionMode_ == null)
				cb_setSelectionMode_Lcom_devexpress_braroria_SelectionMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectionMode_Lcom_devexpress_braroria_SelectionMode_);
			return cb_setSelectionMode_Lcom_devexpress_braroria_SelectionMode_;
		}

		static void n_SetSelectionMode_Lcom_devexpress_braroria_SelectionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mode reference is wrapped with DoNotTransfer, so the Java caller keeps
			// ownership.
			global::DevExpress.Xamarin.Android.Charts.SelectionMode mode = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.SelectionMode = mode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='getSelectionMode' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SelectionMode SelectionMode {
			[Register ("getSelectionMode", "()Lcom/devexpress/braroria/SelectionMode;", "GetGetSelectionModeHandler")]
			get {
				const string __id = "getSelectionMode.()Lcom/devexpress/braroria/SelectionMode;";
				try {
					// The result is wrapped like the other getters: the local reference is
					// consumed and a Java null becomes a managed null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSelectionMode", "(Lcom/devexpress/braroria/SelectionMode;)V", "GetSetSelectionMode_Lcom_devexpress_braroria_SelectionMode_Handler")]
			set {
				const string __id = "setSelectionMode.(Lcom/devexpress/braroria/SelectionMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for calcHitInfo overrides. Its delegate type carries two floats besides the env
		/// and this pointers, matching the (FF) signature.
		/// </summary>
		static Delegate GetCalcHitInfo_FFHandler ()
		{
			if (cb_calcHitInfo_FF == null)
				cb_calcHitInfo_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_CalcHitInfo_FF);
			return cb_calcHitInfo_FF;
		}

		/// <summary>
		/// Java passes the coordinates as primitive floats, so they reach the managed override with
		/// no conversion.
		/// </summary>
		static IntPtr n_CalcHitInfo_FF (IntPtr jnienv, IntPtr native__this, float x, float y)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The HitTestInfo from the override becomes a new local reference for Java; a null
			// result gives a null reference.
			return JNIEnv.ToLocalJniHandle (__this.CalcHitInfo (x, y));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='calcHitInfo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("calcHitInfo", "(FF)Lcom/devexpress/braroria/HitTestInfo;", "GetCalcHitInfo_FFHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.HitTestInfo CalcHitInfo (float x, float y)
		{
			// The descriptor (FF) followed by the HitTestInfo type must stay in step with the two
			// JniArgumentValue slots filled below.
			const string __id = "calcHitInfo.(FF)Lcom/devexpress/braroria/HitTestInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// x goes in slot 0 and y in slot 1. Swapping them would swap the axes passed to
				// Java.
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The hit-test result is wrapped and its local reference released. A null from
				// Java is returned as null, so callers should check it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HitTestInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetGetSelectedItemsHandler ()
		{
			if (cb_getSelectedItems == null)
				cb_getSelectedItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedItems);
			return cb_getSelectedItems;
		}

		/// <summary>
		/// Bridge for getSelectedItems overrides: it runs the managed method and converts the
		/// returned C# array into a Java array.
		/// </summary>
		static IntPtr n_GetSelectedItems (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a fresh Java array of SeriesPointInfo references from the managed
			// array, and Java then owns it.
			return JNIEnv.NewArray (__this.GetSelectedItems ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='getSelectedItems' and count(parameter)=0]"
		[Register ("getSelectedItems", "()[Lcom/devexpress/braroria/SeriesPointInfo;", "GetGetSelectedItemsHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo[] GetSelectedItems ()
		{
			const string __id = "getSelectedItems.()[Lcom/devexpress/braroria/SeriesPointInfo;";
			try {
				// The Java array is copied element by element into a new SeriesPointInfo[] and its
				// local reference is released. Changing the returned array therefore does not
				// change the chart's selection.
				return (global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo));
			} finally {
			}
		}

		static Delegate GetHideHintHandler ()
		{
			if (cb_hideHint == null)
				cb_hideHint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideHint);
			return cb_hideHint;
		}

		/// <summary>
		/// Bridge for hideHint overrides: it has no arguments and simply forwards to the managed
		/// method.
		/// </summary>
		static void n_HideHint (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideHint ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='hideHint' and count(parameter)=0]"
		[Register ("hideHint", "()V", "GetHideHintHandler")]
		public virtual unsafe void HideHint ()
		{
			const string __id = "hideHint.()V";
			try {
				// A Java method with no parameters and a void result, so both the argument pointer
				// and the result are empty.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII == null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, int, int, int>) n_OnLayout_ZIIII);
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Java calls this during layout of a managed subclass. It forwards the changed flag and
		/// the four edges to the C# OnLayout override.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int l, int t, int r, int b)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayout (changed, l, t, r, b);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Overrides ViewGroup.OnLayout by forwarding to the Java chart's onLayout. A subclass
			// that overrides OnLayout should call base so that Java still lays out the chart's
			// children.
			const string __id = "onLayout.(ZIIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (changed);
				__args [1] = new JniArgumentValue (l);
				__args [2] = new JniArgumentValue (t);
				__args [3] = new JniArgumentValue (r);
				__args [4] = new JniArgumentValue (b);
				// Arguments go in Java order: changed, left, top, right, bottom. For example, a
				// 100 by 50 view at the origin sends false or true, then 0, 0, 100, 50.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetResumeRenderHandler ()
		{
			if (cb_resumeRender == null)
				cb_resumeRender = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeRender);
			return cb_resumeRender;
		}

		/// <summary>
		/// Bridge for resumeRender overrides on managed subclasses.
		/// </summary>
		static void n_ResumeRender (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeRender ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='resumeRender' and count(parameter)=0]"
		[Register ("resumeRender", "()V", "GetResumeRenderHandler")]
		public virtual unsafe void ResumeRender ()
		{
			const string __id = "resumeRender.()V";
			try {
				// Forwards without arguments. Any pairing with SuspendRender is kept on the Java
				// side, not here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetDrawingListener_Lcom_devexpress_braroria_DrawingListener_Handler ()
		{
			if (cb_setDrawingListener_Lcom_devexpress_braroria_DrawingListener_ == null)
				cb_setDrawingListener_Lcom_devexpress_braroria_DrawingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDrawingListener_Lcom_devexpress_braroria_DrawingListener_);
			return cb_setDrawingListener_Lcom_devexpress_braroria_DrawingListener_;
		}

		/// <summary>
		/// Bridge for setDrawingListener overrides: it wraps the incoming listener and passes it to
		/// the managed method.
		/// </summary>
		static void n_SetDrawingListener_Lcom_devexpress_braroria_DrawingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener arrives as an interface reference owned by the caller. A null means the
			// listener is being cleared.
			global::DevExpress.Xamarin.Android.Charts.IDrawingListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IDrawingListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetDrawingListener (listener);
		}

		/// <summary>
		/// Holds the one implementor shared by DrawingStarted and DrawingFinished. The reference is
		/// weak, so this field alone does not keep it alive; while it is registered, the Java
		/// chart's reference to its Java peer does.
		/// </summary>
		WeakReference weak_implementor_SetDrawingListener;

		/// <summary>
		/// Both drawing events share one Java listener. Calling SetDrawingListener directly
		/// replaces that listener, and these events then stop firing.
		/// </summary>
		public event EventHandler DrawingFinished {
			add {
				// If the weak reference has no live target, a new implementor is created,
				// registered through SetDrawingListener and stored; after that the handler is
				// attached to it. For example, adding DrawingFinished first registers a listener,
				// and adding DrawingStarted later reuses it.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Charts.IDrawingListener, global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor>(
						ref weak_implementor_SetDrawingListener,
						__CreateIDrawingListenerImplementor,
						(__v) => SetDrawingListener (__v),
						(__h) => __h.OnDrawingFinishedHandler += value);
			}
			// Removing a handler can unregister the shared listener, but only once no drawing
			// handlers remain.
			remove {
				// Detaches the handler, then checks __IsEmpty on the implementor. If both drawing
				// events are now empty, it calls SetDrawingListener(null) and clears the weak
				// reference. With one handler on each event, removing one keeps the listener
				// registered.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Charts.IDrawingListener, global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor>(
						ref weak_implementor_SetDrawingListener,
						global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor.__IsEmpty,
						(__v) => SetDrawingListener (null),
						(__h) => __h.OnDrawingFinishedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and weak reference with DrawingFinished, so the first of the two
		/// events to get a handler registers the Java listener.
		/// </summary>
		public event EventHandler DrawingStarted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Charts.IDrawingListener, global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor>(
						ref weak_implementor_SetDrawingListener,
						__CreateIDrawingListenerImplementor,
						(__v) => SetDrawingListener (__v),
						(__h) => __h.OnDrawingStartedHandler += value);
			}
			// Unregisters only after this removal also leaves DrawingFinished without handlers.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Charts.IDrawingListener, global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor>(
						ref weak_implementor_SetDrawingListener,
						global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor.__IsEmpty,
						(__v) => SetDrawingListener (null),
						(__h) => __h.OnDrawingStartedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It runs only when no live implementor exists, and the
		/// implementor receives this chart.
		/// </summary>
		global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor __CreateIDrawingListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Charts.IDrawingListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='setDrawingListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.DrawingListener']]"
		[Register ("setDrawingListener", "(Lcom/devexpress/braroria/DrawingListener;)V", "GetSetDrawingListener_Lcom_devexpress_braroria_DrawingListener_Handler")]
		public virtual unsafe void SetDrawingListener (global::DevExpress.Xamarin.Android.Charts.IDrawingListener listener)
		{
			// The event code above calls this same method, so it is the single point where the
			// Java drawing listener changes.
			const string __id = "setDrawingListener.(Lcom/devexpress/braroria/DrawingListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null clears the Java listener, which is what the event remove path does
				// when the last handler goes.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetHintListener_Lcom_devexpress_braroria_HintListener_Handler ()
		{
			if (cb_setHintListener_Lcom_devexpress_braroria_HintListener_ == null)
				cb_setHintListener_Lcom_devexpress_braroria_HintListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHintListener_Lcom_devexpress_braroria_HintListener_);
			return cb_setHintListener_Lcom_devexpress_braroria_HintListener_;
		}

		static void n_SetHintListener_Lcom_devexpress_braroria_HintListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The hint listener reference is wrapped without taking ownership before the managed
			// setter gets it.
			global::DevExpress.Xamarin.Android.Charts.IHintListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IHintListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetHintListener (listener);
		}

		/// <summary>
		/// Weak reference to the one implementor shared by the Hide and Show events, with the same
		/// lifetime rules as the drawing implementor.
		/// </summary>
		WeakReference weak_implementor_SetHintListener;

		/// <summary>
		/// Hide and Show share one Java hint listener. A direct call to SetHintListener replaces it
		/// and silences both events.
		/// </summary>
		public event EventHandler Hide {
			add {
				// The first Hide or Show handler creates and registers the shared implementor;
				// later ones attach to it.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Charts.IHintListener, global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor>(
						ref weak_implementor_SetHintListener,
						__CreateIHintListenerImplementor,
						(__v) => SetHintListener (__v),
						(__h) => __h.OnHideHandler += value);
			}
			remove {
				// The Java listener is cleared only when neither Hide nor Show has any handler
				// left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Charts.IHintListener, global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor>(
						ref weak_implementor_SetHintListener,
						global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor.__IsEmpty,
						(__v) => SetHintListener (null),
						(__h) => __h.OnHideHandler -= value);
			}
		}

		/// <summary>
		/// Unlike Hide, this event carries ShowEventArgs. It still uses the same implementor, so
		/// adding it after a Hide handler does not register a second listener.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Charts.ShowEventArgs> Show {
			add {
				// Attaches to the OnShowHandler of the shared implementor, creating and
				// registering the implementor first if none is alive.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Charts.IHintListener, global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor>(
						ref weak_implementor_SetHintListener,
						__CreateIHintListenerImplementor,
						(__v) => SetHintListener (__v),
						(__h) => __h.OnShowHandler += value);
			}
			remove {
				// Unregisters only once this removal also leaves Hide without handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Charts.IHintListener, global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor>(
						ref weak_implementor_SetHintListener,
						global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor.__IsEmpty,
						(__v) => SetHintListener (null),
						(__h) => __h.OnShowHandler -= value);
			}
		}

		/// <summary>
		/// Factory used only when the weak reference holds no live hint implementor.
		/// </summary>
		global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor __CreateIHintListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Charts.IHintListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='setHintListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.HintListener']]"
		[Register ("setHintListener", "(Lcom/devexpress/braroria/HintListener;)V", "GetSetHintListener_Lcom_devexpress_braroria_HintListener_Handler")]
		public virtual unsafe void SetHintListener (global::DevExpress.Xamarin.Android.Charts.IHintListener listener)
		{
			// The single point where the Java hint listener is set or, with null, cleared.
			const string __id = "setHintListener.(Lcom/devexpress/braroria/HintListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetLoadingDrawable_Lcom_devexpress_braroria_Drawable_Handler ()
		{
			if (cb_setLoadingDrawable_Lcom_devexpress_braroria_Drawable_ == null)
				cb_setLoadingDrawable_Lcom_devexpress_braroria_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadingDrawable_Lcom_devexpress_braroria_Drawable_);
			return cb_setLoadingDrawable_Lcom_devexpress_braroria_Drawable_;
		}

		static void n_SetLoadingDrawable_Lcom_devexpress_braroria_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The drawable reference stays owned by the caller; a null clears or omits the loading
			// image according to the Java side.
			global::DevExpress.Xamarin.Android.Charts.IDrawable drawable = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IDrawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingDrawable (drawable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='setLoadingDrawable' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.Drawable']]"
		[Register ("setLoadingDrawable", "(Lcom/devexpress/braroria/Drawable;)V", "GetSetLoadingDrawable_Lcom_devexpress_braroria_Drawable_Handler")]
		public virtual unsafe void SetLoadingDrawable (global::DevExpress.Xamarin.Android.Charts.IDrawable drawable)
		{
			// The Drawable type here is the chart library's own interface and not the Android
			// graphics Drawable, as the JNI descriptor shows.
			const string __id = "setLoadingDrawable.(Lcom/devexpress/braroria/Drawable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null drawable becomes a Java null; there is no managed default.
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetSelected_IIZHandler ()
		{
			if (cb_setSelected_IIZ == null)
				cb_setSelected_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_SetSelected_IIZ);
			return cb_setSelected_IIZ;
		}

		/// <summary>
		/// Bridge for setSelected overrides. The two indices and the flag arrive as JNI primitives
		/// and are forwarded in the same order.
		/// </summary>
		static void n_SetSelected_IIZ (IntPtr jnienv, IntPtr native__this, int seriesIndex, int pointIndex, bool isSelect)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelected (seriesIndex, pointIndex, isSelect);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='setSelected' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("setSelected", "(IIZ)V", "GetSetSelected_IIZHandler")]
		public virtual unsafe void SetSelected (int seriesIndex, int pointIndex, bool isSelect)
		{
			// The (IIZ) descriptor means the series index, the point index and then the boolean.
			// For example, SetSelected(0, 3, true) sends 0, 3, true.
			const string __id = "setSelected.(IIZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (seriesIndex);
				__args [1] = new JniArgumentValue (pointIndex);
				// true selects the point and false deselects it. This code checks neither index
				// against the chart's series or points.
				__args [2] = new JniArgumentValue (isSelect);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_Handler ()
		{
			if (cb_setSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_ == null)
				cb_setSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_);
			return cb_setSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_;
		}

		static void n_SetSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The selection listener reference is wrapped without ownership and handed to the
			// managed setter.
			global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener listener = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectionChangedListener (listener);
		}

		/// <summary>
		/// Weak reference to the implementor behind SelectionChanged; a dead or null target means
		/// no listener is registered.
		/// </summary>
		WeakReference weak_implementor_SetSelectionChangedListener;

		/// <summary>
		/// The only event on the selection listener, so adding the first handler registers it and
		/// removing the last unregisters it. A direct SetSelectionChangedListener call replaces it.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Charts.SelectionChangedEventArgs> SelectionChanged {
			add {
				// The handler is attached to the implementor's single Handler delegate, and a new
				// implementor is registered only if none is alive.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener, global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerImplementor>(
						ref weak_implementor_SetSelectionChangedListener,
						__CreateISelectionChangedListenerImplementor,
						(__v) => SetSelectionChangedListener (__v),
						(__h) => __h.Handler += value);
			}
			remove {
				// After the handler is removed, an empty implementor causes
				// SetSelectionChangedListener(null) and clears the weak reference.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener, global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerImplementor>(
						ref weak_implementor_SetSelectionChangedListener,
						global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerImplementor.__IsEmpty,
						(__v) => SetSelectionChangedListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory used only when no live selection implementor exists.
		/// </summary>
		global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerImplementor __CreateISelectionChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='setSelectionChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SelectionChangedListener']]"
		[Register ("setSelectionChangedListener", "(Lcom/devexpress/braroria/SelectionChangedListener;)V", "GetSetSelectionChangedListener_Lcom_devexpress_braroria_SelectionChangedListener_Handler")]
		public virtual unsafe void SetSelectionChangedListener (global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener listener)
		{
			const string __id = "setSelectionChangedListener.(Lcom/devexpress/braroria/SelectionChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener clears selection notifications on the Java side.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSetTheme_IHandler ()
		{
			if (cb_setTheme_I == null)
				cb_setTheme_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTheme_I);
			return cb_setTheme_I;
		}

		/// <summary>
		/// Bridge for setTheme overrides: the resource id arrives as a JNI int and is forwarded
		/// unchanged.
		/// </summary>
		static void n_SetTheme_I (IntPtr jnienv, IntPtr native__this, int resID)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTheme (resID);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='setTheme' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTheme", "(I)V", "GetSetTheme_IHandler")]
		public virtual unsafe void SetTheme (int resID)
		{
			const string __id = "setTheme.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The theme resource id goes to Java as is; this code does not check that it names
				// a real resource.
				__args [0] = new JniArgumentValue (resID);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetShowHint_Landroid_graphics_Point_Handler ()
		{
			if (cb_showHint_Landroid_graphics_Point_ == null)
				cb_showHint_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowHint_Landroid_graphics_Point_);
			return cb_showHint_Landroid_graphics_Point_;
		}

		/// <summary>
		/// Bridge for the Point overload of showHint, which Java dispatches separately from the
		/// (II) overload below.
		/// </summary>
		static void n_ShowHint_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The point is wrapped without taking ownership; a Java null gives a null Point.
			global::Android.Graphics.Point point = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.ShowHint (point);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='showHint' and count(parameter)=1 and parameter[1][@type='android.graphics.Point']]"
		[Register ("showHint", "(Landroid/graphics/Point;)V", "GetShowHint_Landroid_graphics_Point_Handler")]
		public virtual unsafe void ShowHint (global::Android.Graphics.Point point)
		{
			// The Point and two-int overloads differ only in their descriptors. This id must use
			// the Point form, or the call would bind to the wrong Java method or fail.
			const string __id = "showHint.(Landroid/graphics/Point;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point is passed to Java as null without any managed check.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetShowHint_IIHandler ()
		{
			if (cb_showHint_II == null)
				cb_showHint_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ShowHint_II);
			return cb_showHint_II;
		}

		/// <summary>
		/// Bridge for the index overload of showHint; the series index and point index stay in Java
		/// order.
		/// </summary>
		static void n_ShowHint_II (IntPtr jnienv, IntPtr native__this, int seriesIndex, int pointIndex)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowHint (seriesIndex, pointIndex);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='showHint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("showHint", "(II)V", "GetShowHint_IIHandler")]
		public virtual unsafe void ShowHint (int seriesIndex, int pointIndex)
		{
			const string __id = "showHint.(II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The series index fills slot 0 and the point index slot 1. For example,
				// ShowHint(1, 4) sends 1 and then 4.
				__args [0] = new JniArgumentValue (seriesIndex);
				__args [1] = new JniArgumentValue (pointIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSuspendRenderHandler ()
		{
			if (cb_suspendRender == null)
				cb_suspendRender = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SuspendRender);
			return cb_suspendRender;
		}

		/// <summary>
		/// Bridge for suspendRender overrides on managed subclasses.
		/// </summary>
		static void n_SuspendRender (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.ChartBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SuspendRender ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartBase']/method[@name='suspendRender' and count(parameter)=0]"
		[Register ("suspendRender", "()V", "GetSuspendRenderHandler")]
		public virtual unsafe void SuspendRender ()
		{
			const string __id = "suspendRender.()V";
			try {
				// Forwards with no arguments; drawing is paused on the Java side until
				// ResumeRender is called.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
