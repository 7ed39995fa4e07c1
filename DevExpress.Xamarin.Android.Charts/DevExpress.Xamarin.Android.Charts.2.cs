/*
 * Binds three Java chart classes, plus two invoker types, to managed code over JNI so that C# can
 * read and set their properties. Each property getter calls the Java getter through its class's
 * static JniPeerMembers table and wraps the returned reference in a managed object. Each setter
 * packs one handle argument and calls the Java setter. Calls from Java run the other way through
 * static n_ callbacks: the connector named in each Register attribute creates and caches a
 * delegate, and that delegate finds the managed peer and runs the managed property, so Java sees
 * C# overrides. The invoker classes give the runtime a concrete type to create when a Java object
 * is seen only as an abstract binding type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisBase", DoNotGenerateAcw=true)]
	internal class AxisBaseInvoker : global::DevExpress.Xamarin.Android.Charts.AxisBase {
		
		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this peer takes over the JNI
		/// reference or only borrows it.
		/// </summary>
		public AxisBaseInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		/// <summary>
		/// Hides the inherited table with one keyed to the invoker type, so lookups still target
		/// the Java AxisBase class while ManagedPeerType reports AxisBaseInvoker.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/AxisBase", typeof (AxisBaseInvoker));
		
		/// <summary>
		/// Returns the invoker's own table, so calls made through this wrapper resolve method IDs
		/// against it rather than against the base type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Reports typeof(AxisBaseInvoker), the type recorded in _members, so the invoker counts as
		/// the declaring type when calls are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionChangedInfo']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionChangedInfo", DoNotGenerateAcw=true)]
	public class SelectionChangedInfo : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference and caches method IDs for SelectionChangedInfo; all three
		/// getters below look up their Java methods through this one static table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionChangedInfo", typeof (SelectionChangedInfo));
		
		/// <summary>
		/// Raw JNI handle of the Java SelectionChangedInfo class, read from the cached peer type;
		/// it hides any inherited class_ref.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Java class handle paired with ThresholdType, read from the same peer type as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// The only constructor takes an existing handle, so instances come from Java or from
		/// subclasses that chain to it.
		/// </summary>
		protected SelectionChangedInfo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Cached connector delegate for getAction; it stays null until the connector first runs.
		/// </summary>
		static Delegate cb_getAction;
		
		/// <summary>
		/// Connector named in the Register attribute on Action; it wraps n_GetAction on the first
		/// call and returns the cached delegate after that.
		/// </summary>
		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAction));
			return cb_getAction;
		}
		
		/// <summary>
		/// Entry point from Java: the receiver is resolved with DoNotTransfer because Java still
		/// owns that reference, and the result goes back as a fresh local reference that Java then
		/// owns.
		/// </summary>
		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Action);
		}
		
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SelectionAction Action {
			[global::Android.Runtime.Register ("getAction", "()Lcom/devexpress/braroria/SelectionAction;", "GetGetActionHandler")]
			get {
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// charge of releasing it; a Java null comes back as a zero handle and so as a null
				// result.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionAction> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAction.()Lcom/devexpress/braroria/SelectionAction;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		} }
		
		static Delegate cb_getDeselectedInfo;
		
		static Delegate GetGetDeselectedInfoHandler ()
		{
			if (cb_getDeselectedInfo == null)
				cb_getDeselectedInfo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDeselectedInfo));
			return cb_getDeselectedInfo;
		}
		
		/// <summary>
		/// Same borrowed-receiver, fresh-local-result pattern as n_GetAction, here for a Java call
		/// to getDeselectedInfo.
		/// </summary>
		static IntPtr n_GetDeselectedInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeselectedInfo);
		}
		
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo DeselectedInfo {
			[global::Android.Runtime.Register ("getDeselectedInfo", "()Lcom/devexpress/braroria/SeriesPointInfo;", "GetGetDeselectedInfoHandler")]
			get {
				// Calls getDeselectedInfo and wraps the result as SeriesPointInfo, with the same
				// reference ownership as the Action getter.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDeselectedInfo.()Lcom/devexpress/braroria/SeriesPointInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		} }
		
		static Delegate cb_getSelectedInfo;
		
		static Delegate GetGetSelectedInfoHandler ()
		{
			if (cb_getSelectedInfo == null)
				cb_getSelectedInfo = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSelectedInfo));
			return cb_getSelectedInfo;
		}
		
		/// <summary>
		/// Lets a Java call to getSelectedInfo reach a managed override of SelectedInfo.
		/// </summary>
		static IntPtr n_GetSelectedInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SelectedInfo);
		}
		
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo SelectedInfo {
			[global::Android.Runtime.Register ("getSelectedInfo", "()Lcom/devexpress/braroria/SeriesPointInfo;", "GetGetSelectedInfoHandler")]
			get {
				// Calls getSelectedInfo and wraps the result as SeriesPointInfo, with the same
				// reference ownership as the Action getter.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedInfo.()Lcom/devexpress/braroria/SeriesPointInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		} }
		
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Series']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/Series", DoNotGenerateAcw=true)]
	public abstract class Series : global::DevExpress.Xamarin.Android.Charts.SeriesBase {
		/// <summary>
		/// Hides SeriesBase's table so that every getter and setter below looks up its method on
		/// the Java Series class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/Series", typeof (Series));
		
		internal static new global::System.IntPtr class_ref {
			get {
				// JNI class handle for the Java Series class, taken from the cached peer type.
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
		/// Wraps an existing Java Series; subclasses and SeriesInvoker chain to it when Java hands
		/// over an object.
		/// </summary>
		protected Series (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Series () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java has already created the object and attached this peer,
			// so a second Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			Java.Interop.JniObjectReference o;
			// Creates or allocates the Java object that matches the runtime type, so a managed
			// subclass gets its own Java counterpart rather than a plain Series.
			o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java ()V constructor, so
			// any callback that constructor makes can find this managed peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		static Delegate cb_getAxisX;
		
		/// <summary>
		/// Connector for getAxisX, built once and reused; the other connectors below follow the
		/// same lazy pattern.
		/// </summary>
		static Delegate GetGetAxisXHandler ()
		{
			if (cb_getAxisX == null)
				cb_getAxisX = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAxisX));
			return cb_getAxisX;
		}
		
		/// <summary>
		/// Lets a Java call to getAxisX reach a managed override of AxisX; the result is returned
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetAxisX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AxisX);
		}
		
		static Delegate cb_setAxisX_Lcom_devexpress_braroria_AxisX_;
		
		static Delegate GetSetAxisX_Lcom_devexpress_braroria_AxisX_Handler ()
		{
			if (cb_setAxisX_Lcom_devexpress_braroria_AxisX_ == null)
				cb_setAxisX_Lcom_devexpress_braroria_AxisX_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAxisX_Lcom_devexpress_braroria_AxisX_));
			return cb_setAxisX_Lcom_devexpress_braroria_AxisX_;
		}
		
		/// <summary>
		/// The receiver and the incoming axis are both borrowed references, so neither wrapper
		/// takes ownership; the assignment runs the managed setter, which calls setAxisX in Java
		/// unless a subclass overrides it.
		/// </summary>
		static void n_SetAxisX_Lcom_devexpress_braroria_AxisX_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var axis = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisX> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.AxisX = axis;
		}
		
		/// <summary>
		/// When a managed subclass overrides this property and calls base, the runtime type differs
		/// from ManagedPeerType, so the Java method is invoked non-virtually instead of looping
		/// back into the override.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisX AxisX {
			[global::Android.Runtime.Register ("getAxisX", "()Lcom/devexpress/braroria/AxisX;", "GetGetAxisXHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisX> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAxisX.()Lcom/devexpress/braroria/AxisX;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAxisX", "(Lcom/devexpress/braroria/AxisX;)V", "GetSetAxisX_Lcom_devexpress_braroria_AxisX_Handler")]
			set {
				const string __id = "setAxisX.(Lcom/devexpress/braroria/AxisX;)V";
				// One stack-allocated JNI argument slot; a null value is passed as a zero handle,
				// which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} }
		
		static Delegate cb_getAxisY;
		
		static Delegate GetGetAxisYHandler ()
		{
			if (cb_getAxisY == null)
				cb_getAxisY = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAxisY));
			return cb_getAxisY;
		}
		
		static IntPtr n_GetAxisY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AxisY);
		}
		
		static Delegate cb_setAxisY_Lcom_devexpress_braroria_NumericAxisY_;
		
		static Delegate GetSetAxisY_Lcom_devexpress_braroria_NumericAxisY_Handler ()
		{
			if (cb_setAxisY_Lcom_devexpress_braroria_NumericAxisY_ == null)
				cb_setAxisY_Lcom_devexpress_braroria_NumericAxisY_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAxisY_Lcom_devexpress_braroria_NumericAxisY_));
			return cb_setAxisY_Lcom_devexpress_braroria_NumericAxisY_;
		}
		
		/// <summary>
		/// The Java setter takes a NumericAxisY, so the incoming handle is wrapped as that class
		/// and not as a general axis type.
		/// </summary>
		static void n_SetAxisY_Lcom_devexpress_braroria_NumericAxisY_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var axis = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.AxisY = axis;
		}
		
		/// <summary>
		/// The Y axis is typed as NumericAxisY in both directions, while the X axis uses the
		/// broader AxisX type.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.NumericAxisY AxisY {
			[global::Android.Runtime.Register ("getAxisY", "()Lcom/devexpress/braroria/NumericAxisY;", "GetGetAxisYHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAxisY.()Lcom/devexpress/braroria/NumericAxisY;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAxisY", "(Lcom/devexpress/braroria/NumericAxisY;)V", "GetSetAxisY_Lcom_devexpress_braroria_NumericAxisY_Handler")]
			set {
				const string __id = "setAxisY.(Lcom/devexpress/braroria/NumericAxisY;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle packing as the AxisX setter; the cast needs value to be
				// a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} }
		
		static Delegate cb_getData;
		
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetData));
			return cb_getData;
		}
		
		/// <summary>
		/// Java calls getData through this callback and receives the managed Data value as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}
		
		static Delegate cb_setData_Lcom_devexpress_braroria_XYSeriesData_;
		
		static Delegate GetSetData_Lcom_devexpress_braroria_XYSeriesData_Handler ()
		{
			if (cb_setData_Lcom_devexpress_braroria_XYSeriesData_ == null)
				cb_setData_Lcom_devexpress_braroria_XYSeriesData_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetData_Lcom_devexpress_braroria_XYSeriesData_));
			return cb_setData_Lcom_devexpress_braroria_XYSeriesData_;
		}
		
		static void n_SetData_Lcom_devexpress_braroria_XYSeriesData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle as the IXYSeriesData interface, although the Java
			// signature names the XYSeriesData class.
			var data = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IXYSeriesData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Data = data;
		}
		
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.IXYSeriesData Data {
			[global::Android.Runtime.Register ("getData", "()Lcom/devexpress/braroria/XYSeriesData;", "GetGetDataHandler")]
			get {
				// The Java getter returns XYSeriesData, and the reference is wrapped as the
				// managed interface with ownership passed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IXYSeriesData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Lcom/devexpress/braroria/XYSeriesData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setData", "(Lcom/devexpress/braroria/XYSeriesData;)V", "GetSetData_Lcom_devexpress_braroria_XYSeriesData_Handler")]
			set {
				const string __id = "setData.(Lcom/devexpress/braroria/XYSeriesData;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means an IXYSeriesData implementation that does not
				// derive from Java.Lang.Object throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} }
		
		static Delegate cb_getHintOptions;
		
		static Delegate GetGetHintOptionsHandler ()
		{
			if (cb_getHintOptions == null)
				cb_getHintOptions = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetHintOptions));
			return cb_getHintOptions;
		}
		
		static IntPtr n_GetHintOptions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HintOptions);
		}
		
		static Delegate cb_setHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_;
		
		static Delegate GetSetHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_Handler ()
		{
			if (cb_setHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_ == null)
				cb_setHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_));
			return cb_setHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_;
		}
		
		/// <summary>
		/// Borrowed receiver and options handle, then assignment through the managed HintOptions
		/// setter, as in the axis setters.
		/// </summary>
		static void n_SetHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Series> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.HintOptions = options;
		}
		
		/// <summary>
		/// Getter and setter map one-to-one onto getHintOptions and setHintOptions on the Java
		/// Series object.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions HintOptions {
			[global::Android.Runtime.Register ("getHintOptions", "()Lcom/devexpress/braroria/SeriesHintOptions;", "GetGetHintOptionsHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getHintOptions.()Lcom/devexpress/braroria/SeriesHintOptions;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setHintOptions", "(Lcom/devexpress/braroria/SeriesHintOptions;)V", "GetSetHintOptions_Lcom_devexpress_braroria_SeriesHintOptions_Handler")]
			set {
				const string __id = "setHintOptions.(Lcom/devexpress/braroria/SeriesHintOptions;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} }
		
	}
	
	/// <summary>
	/// Concrete subclass of the abstract Series; DoNotGenerateAcw means it maps onto the existing
	/// Java Series class instead of defining a new Java type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/Series", DoNotGenerateAcw=true)]
	internal class SeriesInvoker : global::DevExpress.Xamarin.Android.Charts.Series {
		
		/// <summary>
		/// Lets the runtime wrap a Java Series handle when no more specific managed type applies,
		/// passing the ownership mode through to Series.
		/// </summary>
		public SeriesInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		
		/// <summary>
		/// Keyed to SeriesInvoker, so this type is the declaring type for dispatch and calls on it
		/// use virtual Java dispatch.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/Series", typeof (SeriesInvoker));
		
		/// <summary>
		/// Returns the invoker's table so that inherited property calls resolve through it rather
		/// than through Series._members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
	}
}
