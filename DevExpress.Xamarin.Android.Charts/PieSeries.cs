/*
 * Wraps a Java pie-series object so managed code can read and write its center label, data, hint
 * options, label, start angle, style and sweep direction. Each property accessor finds the Java
 * method by a "name.signature" key in the shared static _members table and invokes it on this
 * instance's Java handle. For calls from Java, each Register attribute names a static factory that
 * builds and caches a delegate around an n_ method. That method recovers the managed peer from the
 * raw JNI pointer and calls the virtual property, so a managed subclass override runs.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeries", DoNotGenerateAcw=true)]
	public class PieSeries : global::DevExpress.Xamarin.Android.Charts.SeriesBase {
		/// <summary>
		/// One table per class, shared by every instance. It binds the JNI class name to this
		/// managed type and caches the method IDs that the accessors resolve from their
		/// "name.signature" keys.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeries", typeof (PieSeries));

		/// <summary>
		/// JNI handle of the Java class itself, not of any instance, taken from the same peer table
		/// as every call below.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's own table, so calls from these accessors resolve against this Java
		/// class rather than the base type's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type together let the runtime tell whether the instance is
		/// exactly this bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When the instance's runtime type differs from this managed peer type, the Java.Interop
		/// layer can call the Java method non-virtually on this class. This keeps a managed
		/// override that calls base from looping back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected PieSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/constructor[@name='PieSeries' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PieSeries ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Java constructor signature: no arguments, void return.
			const string __id = "()V";

			// The base constructor can already have attached a handle, for example when the Java
			// side created the object first and is activating this managed peer. In that case a
			// second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), so a managed subclass gets its own Java
			// class rather than this base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the returned local reference. The handle must be stored before
			// the Java constructor runs, so any callback made during construction can map back to
			// this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that was allocated and attached
			// in the previous two steps.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/method[@name='getCenterLabel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCenterLabel", "()Lcom/devexpress/braroria/PieCenterLabel;", "GetGetCenterLabelHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieCenterLabel CenterLabel {
			get {
							// Key "getCenterLabel" plus its JNI signature. It must match the Java
							// method exactly or the method lookup fails at call time.
							const string __id = "getCenterLabel.()Lcom/devexpress/braroria/PieCenterLabel;";
			
			
			// The call returns a local reference. TransferLocalRef lets GetObject wrap it, or
			// reuse an existing managed peer, and release the local reference; a Java null comes
			// back as null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieCenterLabel> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			// The third Register argument names the static factory below. The runtime uses it to
			// route a Java-side call of setCenterLabel to a managed override.
			[global::Android.Runtime.Register ("setCenterLabel", "(Lcom/devexpress/braroria/PieCenterLabel;)V", "GetSetCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_Handler")]
			set {
				const string __id = "setCenterLabel.(Lcom/devexpress/braroria/PieCenterLabel;)V";
				// One JNI argument slot on the stack; no heap allocation per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes a zero handle, which Java receives as null, so clearing the
				// center label is allowed by this wrapper.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Virtual dispatch means a Java subclass's override of setCenterLabel runs, not
				// only the base implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
				// Keeps the managed wrapper reachable until the Java call has returned. Without
				// it, the wrapper could be collected and its Java reference released while the
				// call still uses the handle.
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// Lazily filled cache for the getter delegate; it is built once and then reused for every
		/// Java-to-managed call.
		/// </summary>
		static Delegate cb_getCenterLabel;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the Register attribute, which is why the unused-member
		/// warning is suppressed around it. CreateDelegate wraps n_GetCenterLabel so a managed
		/// exception is passed back to Java instead of crossing JNI unhandled.
		/// </summary>
		static Delegate GetGetCenterLabelHandler ()
		{
			if (cb_getCenterLabel == null)
				cb_getCenterLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCenterLabel);
			return cb_getCenterLabel;
		}
		
		/// <summary>
		/// Entry point when Java code calls getCenterLabel on an object backed by a managed
		/// subclass.
		/// </summary>
		static IntPtr n_GetCenterLabel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI references belong to the caller's frame, so this method only
			// borrows them.
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference that Java then owns; a null label becomes a zero
			// handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CenterLabel);
		}
		
		static Delegate cb_setCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_;
		static Delegate GetSetCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_Handler ()
		{
			if (cb_setCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_ == null)
				cb_setCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_);
			return cb_setCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_;
		}
		
		/// <summary>
		/// Java-to-managed path for setCenterLabel. Assigning the virtual property here means a
		/// managed override sees the value.
		/// </summary>
		static void n_SetCenterLabel_Lcom_devexpress_braroria_PieCenterLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_centerLabel)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is borrowed, not owned. A zero handle yields a null label.
			global::DevExpress.Xamarin.Android.Charts.PieCenterLabel centerLabel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieCenterLabel> (native_centerLabel, JniHandleOwnership.DoNotTransfer);
			__this.CenterLabel = centerLabel;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getData", "()Lcom/devexpress/braroria/PieSeriesData;", "GetGetDataHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.IPieSeriesData Data {
			get {
							const string __id = "getData.()Lcom/devexpress/braroria/PieSeriesData;";
			
			
			// The result type is an interface, so GetObject must produce a managed object that
			// implements IPieSeriesData for the returned Java reference.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IPieSeriesData> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setData", "(Lcom/devexpress/braroria/PieSeriesData;)V", "GetSetData_Lcom_devexpress_braroria_PieSeriesData_Handler")]
			set {
				const string __id = "setData.(Lcom/devexpress/braroria/PieSeriesData;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast means any non-null value must be a Java.Lang.Object that also
				// implements IPieSeriesData. A plain managed class implementing only the interface
				// throws InvalidCastException here, before the Java call is made.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
				GC.KeepAlive (value);
			}
		}
		
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}
		
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Data);
		}
		
		static Delegate cb_setData_Lcom_devexpress_braroria_PieSeriesData_;
		static Delegate GetSetData_Lcom_devexpress_braroria_PieSeriesData_Handler ()
		{
			if (cb_setData_Lcom_devexpress_braroria_PieSeriesData_ == null)
				cb_setData_Lcom_devexpress_braroria_PieSeriesData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetData_Lcom_devexpress_braroria_PieSeriesData_);
			return cb_setData_Lcom_devexpress_braroria_PieSeriesData_;
		}
		
		static void n_SetData_Lcom_devexpress_braroria_PieSeriesData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java data object is wrapped as the interface type before the virtual
			// Data property is assigned.
			global::DevExpress.Xamarin.Android.Charts.IPieSeriesData data = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IPieSeriesData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Data = data;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/method[@name='getHintOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHintOptions", "()Lcom/devexpress/braroria/PieSeriesHintOptions;", "GetGetHintOptionsHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions HintOptions {
			get {
							const string __id = "getHintOptions.()Lcom/devexpress/braroria/PieSeriesHintOptions;";
			
			
			// Same ownership rule as the other object getters: the local reference is consumed by
			// GetObject.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setHintOptions", "(Lcom/devexpress/braroria/PieSeriesHintOptions;)V", "GetSetHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_Handler")]
			set {
				const string __id = "setHintOptions.(Lcom/devexpress/braroria/PieSeriesHintOptions;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
				GC.KeepAlive (value);
			}
		}
		
		static Delegate cb_getHintOptions;
#pragma warning disable 0169
		static Delegate GetGetHintOptionsHandler ()
		{
			if (cb_getHintOptions == null)
				cb_getHintOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHintOptions);
			return cb_getHintOptions;
		}
		
		static IntPtr n_GetHintOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.HintOptions);
		}
		
		static Delegate cb_setHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_;
		static Delegate GetSetHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_Handler ()
		{
			if (cb_setHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_ == null)
				cb_setHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_);
			return cb_setHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_;
		}
		
		static void n_SetHintOptions_Lcom_devexpress_braroria_PieSeriesHintOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions options = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.HintOptions = options;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/method[@name='getLabel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLabel", "()Lcom/devexpress/braroria/PieSeriesLabel;", "GetGetLabelHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel Label {
			get {
							const string __id = "getLabel.()Lcom/devexpress/braroria/PieSeriesLabel;";
			
			
			// The label object is returned as a wrapper around the Java object. Changes made
			// through it reach the Java label, which the series keeps.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setLabel", "(Lcom/devexpress/braroria/PieSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_PieSeriesLabel_Handler")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/PieSeriesLabel;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
				GC.KeepAlive (value);
			}
		}
		
		static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}
		
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Label);
		}
		
		static Delegate cb_setLabel_Lcom_devexpress_braroria_PieSeriesLabel_;
		static Delegate GetSetLabel_Lcom_devexpress_braroria_PieSeriesLabel_Handler ()
		{
			if (cb_setLabel_Lcom_devexpress_braroria_PieSeriesLabel_ == null)
				cb_setLabel_Lcom_devexpress_braroria_PieSeriesLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Lcom_devexpress_braroria_PieSeriesLabel_);
			return cb_setLabel_Lcom_devexpress_braroria_PieSeriesLabel_;
		}
		
		static void n_SetLabel_Lcom_devexpress_braroria_PieSeriesLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel seriesLabel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel> (native_seriesLabel, JniHandleOwnership.DoNotTransfer);
			__this.Label = seriesLabel;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/method[@name='getStartAngle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStartAngle", "()F", "GetGetStartAngleHandler")]
		public virtual unsafe float StartAngle {
			get {
							const string __id = "getStartAngle.()F";
			
			
			// A primitive float comes straight back from JNI, so no reference needs wrapping or
			// releasing.
			float __ret = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
			return __ret;
			}
			
			[global::Android.Runtime.Register ("setStartAngle", "(F)V", "GetSetStartAngle_FHandler")]
			set {
				const string __id = "setStartAngle.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is passed by value. With no Java reference involved, there is no
				// wrapper to keep alive after the call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
			}
		}
		
		static Delegate cb_getStartAngle;
#pragma warning disable 0169
		static Delegate GetGetStartAngleHandler ()
		{
			if (cb_getStartAngle == null)
				cb_getStartAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetStartAngle);
			return cb_getStartAngle;
		}
		
		/// <summary>
		/// Returns the float directly to Java; primitive returns need no local-reference
		/// conversion.
		/// </summary>
		static float n_GetStartAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartAngle;
		}
		
		static Delegate cb_setStartAngle_F;
		static Delegate GetSetStartAngle_FHandler ()
		{
			if (cb_setStartAngle_F == null)
				cb_setStartAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetStartAngle_F);
			return cb_setStartAngle_F;
		}
		
		/// <summary>
		/// The value of `angle` is forwarded unchanged to the virtual property; this wrapper does
		/// no range checking or normalizing.
		/// </summary>
		static void n_SetStartAngle_F (IntPtr jnienv, IntPtr native__this, float angle)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartAngle = angle;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/method[@name='getStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/PieSeriesStyle;", "GetGetStyleHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieSeriesStyle Style {
			get {
							const string __id = "getStyle.()Lcom/devexpress/braroria/PieSeriesStyle;";
			
			
			// The style is fetched from Java on each read, so two reads can yield the same wrapper
			// or different ones depending on how the runtime maps the peer.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/PieSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_PieSeriesStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PieSeriesStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
				GC.KeepAlive (value);
			}
		}
		
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}
		
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Style);
		}
		
		static Delegate cb_setStyle_Lcom_devexpress_braroria_PieSeriesStyle_;
		static Delegate GetSetStyle_Lcom_devexpress_braroria_PieSeriesStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_PieSeriesStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_PieSeriesStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_PieSeriesStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_PieSeriesStyle_;
		}
		
		static void n_SetStyle_Lcom_devexpress_braroria_PieSeriesStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.PieSeriesStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeries']/method[@name='getSweepDirection' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSweepDirection", "()Lcom/devexpress/braroria/SweepDirection;", "GetGetSweepDirectionHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SweepDirection SweepDirection {
			get {
							const string __id = "getSweepDirection.()Lcom/devexpress/braroria/SweepDirection;";
			
			
			// SweepDirection is bound as a Java object type, not a C# enum, so it is marshaled as
			// an object reference and can be null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SweepDirection> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setSweepDirection", "(Lcom/devexpress/braroria/SweepDirection;)V", "GetSetSweepDirection_Lcom_devexpress_braroria_SweepDirection_Handler")]
			set {
				const string __id = "setSweepDirection.(Lcom/devexpress/braroria/SweepDirection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null direction is sent to Java as null, the same as the other object-valued
				// setters.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
				GC.KeepAlive (value);
			}
		}
		
		static Delegate cb_getSweepDirection;
#pragma warning disable 0169
		static Delegate GetGetSweepDirectionHandler ()
		{
			if (cb_getSweepDirection == null)
				cb_getSweepDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSweepDirection);
			return cb_getSweepDirection;
		}
		
		static IntPtr n_GetSweepDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SweepDirection);
		}
		
		static Delegate cb_setSweepDirection_Lcom_devexpress_braroria_SweepDirection_;
		static Delegate GetSetSweepDirection_Lcom_devexpress_braroria_SweepDirection_Handler ()
		{
			if (cb_setSweepDirection_Lcom_devexpress_braroria_SweepDirection_ == null)
				cb_setSweepDirection_Lcom_devexpress_braroria_SweepDirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSweepDirection_Lcom_devexpress_braroria_SweepDirection_);
			return cb_setSweepDirection_Lcom_devexpress_braroria_SweepDirection_;
		}
		
		static void n_SetSweepDirection_Lcom_devexpress_braroria_SweepDirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_direction)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The direction argument is wrapped as a SweepDirection object before it is handed to
			// the virtual property.
			global::DevExpress.Xamarin.Android.Charts.SweepDirection direction = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SweepDirection> (native_direction, JniHandleOwnership.DoNotTransfer);
			__this.SweepDirection = direction;
		}
#pragma warning restore 0169
	}
}
