using System;
using System.Text;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/Legend", DoNotGenerateAcw=true)]
	public partial class Legend : global::DevExpress.Xamarin.Android.Charts.StyledElement {
		/// <summary>
		/// Member table for the Java class, keyed by its JNI name and bound to this managed type.
		/// Every constructor, getter and setter below goes through it, using the __id
		/// name-and-signature strings to find the Java method. If a signature does not match the
		/// Java class, the failure appears when that member is first called, not when the assembly
		/// loads.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/Legend", typeof (Legend));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the member table. `new` hides
		/// StyledElement's own class_ref, so code in Legend resolves to Legend's Java class rather
		/// than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so the base class's invocation helpers use Legend's member table instead of
		/// StyledElement's, which would look methods up on the wrong Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// declares. The virtual-invoke helpers compare an instance's runtime type with them. A
		/// direct Legend gets a normal virtual Java call. A managed subclass gets a non-virtual
		/// call to this class's Java code, so base.Property inside an override does not loop back
		/// into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the threshold pair; it must name the same type that _members was built
		/// with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a Java
		/// reference must surface as a Legend. The transfer flag decides whether the wrapper takes
		/// over the incoming reference or leaves it with the caller.
		/// </summary>
		protected Legend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java Legend through its no-argument constructor. The base gets
		/// IntPtr.Zero, so no Java object exists until the body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Legend () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already attached before this body
			// runs, as when Java constructed the object first and is now initialising its managed
			// peer. Creating a second Java object would orphan the first, so the body stops.
			if (Handle != IntPtr.Zero)
				return;

			// Passes this.GetType() rather than Legend, so a managed subclass gets an instance of
			// its own Java counterpart class. The result is only a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// SetHandle takes over the local reference and keeps a longer-lived one in its place.
			// This keeps the handle valid after the current native frame ends and registers this
			// object as the peer of that Java instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction after the handle is registered. If the Java constructor calls
			// back into members a subclass overrides, those callbacks can already find this
			// managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Marshaling delegate for the getter callback. It is built on first request and then
		/// reused for every registration.
		/// </summary>
		static Delegate cb_getHorizontalPosition;
		/// <summary>
		/// The getter's Register attribute names this method. When a managed subclass overrides
		/// HorizontalPosition, the runtime calls it to bind Java's getHorizontalPosition to
		/// n_GetHorizontalPosition. CreateDelegate wraps the target so a managed exception thrown
		/// inside is caught at the JNI boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetHorizontalPositionHandler ()
		{
			if (cb_getHorizontalPosition == null)
				cb_getHorizontalPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHorizontalPosition);
			return cb_getHorizontalPosition;
		}

		/// <summary>
		/// Entry point for calls from Java to managed code. It finds the managed peer of the Java
		/// receiver and reads the virtual property, so a subclass override is what Java sees.
		/// </summary>
		static IntPtr n_GetHorizontalPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI arguments belong to the calling Java frame; the lookup
			// must not release them.
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the object behind the result, or zero when the
			// property is null. The JNI frame frees it once control returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.HorizontalPosition);
		}

		static Delegate cb_setHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_;
		/// <summary>
		/// Setter counterpart of the getter handler above; the setter's Register attribute names it
		/// as its third argument.
		/// </summary>
		static Delegate GetSetHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_Handler ()
		{
			if (cb_setHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_ == null)
				cb_setHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_);
			return cb_setHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_;
		}

		static void n_SetHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped, not owned. GetObject returns the peer already registered
			// for that Java object when there is one, otherwise a new wrapper, and null for a null
			// reference.
			global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.HorizontalPosition = value;
		}

		/// <summary>
		/// Neither accessor stores anything on the managed side. Each read and write calls the Java
		/// method of the same name, so the value always reflects the Java object's current state,
		/// including changes made from Java.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition HorizontalPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='getHorizontalPosition' and count(parameter)=0]"
			[Register ("getHorizontalPosition", "()Lcom/devexpress/braroria/LegendHorizontalPosition;", "GetGetHorizontalPositionHandler")]
			get {
				// The method name followed by its JNI signature identifies the Java method. Both
				// parts must match the Java class exactly or the lookup fails on first use.
				const string __id = "getHorizontalPosition.()Lcom/devexpress/braroria/LegendHorizontalPosition;";
				// Returns a local reference to the Java result, which the next line takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject delete the local reference once it is wrapped,
				// so repeated reads don't pile up references. A null Java result comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='setHorizontalPosition' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LegendHorizontalPosition']]"
			[Register ("setHorizontalPosition", "(Lcom/devexpress/braroria/LegendHorizontalPosition;)V", "GetSetHorizontalPosition_Lcom_devexpress_braroria_LegendHorizontalPosition_Handler")]
			set {
				// Same name-and-signature key as the getter, with the parameter type and void
				// return spelled out.
				const string __id = "setHorizontalPosition.(Lcom/devexpress/braroria/LegendHorizontalPosition;)V";
				// A single argument slot on the stack, which is why the accessor is unsafe. No
				// array is allocated on the heap per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as a null reference. Otherwise the cast exposes the
				// Handle of the Java object behind the value.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the wrapper reachable until the Java call returns, so its finalizer cannot
				// release the handle while Java is still reading the argument.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached like the other cb_ fields. The null check takes no lock, so concurrent first
		/// requests may each build a delegate, and the last one stored is kept.
		/// </summary>
		static Delegate cb_getOrientation;
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrientation);
			return cb_getOrientation;
		}

		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Result goes back as a new local reference, zero when Orientation is null.
			return JNIEnv.ToLocalJniHandle (__this.Orientation);
		}

		static Delegate cb_setOrientation_Lcom_devexpress_braroria_LegendOrientation_;
		static Delegate GetSetOrientation_Lcom_devexpress_braroria_LegendOrientation_Handler ()
		{
			if (cb_setOrientation_Lcom_devexpress_braroria_LegendOrientation_ == null)
				cb_setOrientation_Lcom_devexpress_braroria_LegendOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientation_Lcom_devexpress_braroria_LegendOrientation_);
			return cb_setOrientation_Lcom_devexpress_braroria_LegendOrientation_;
		}

		static void n_SetOrientation_Lcom_devexpress_braroria_LegendOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's argument is looked up as a LegendOrientation peer without taking ownership,
			// then assigned through the virtual setter.
			global::DevExpress.Xamarin.Android.Charts.LegendOrientation value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendOrientation> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = value;
		}

		/// <summary>
		/// Same round trip as HorizontalPosition; only the JNI signatures, which name
		/// LegendOrientation, differ.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LegendOrientation Orientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='getOrientation' and count(parameter)=0]"
			[Register ("getOrientation", "()Lcom/devexpress/braroria/LegendOrientation;", "GetGetOrientationHandler")]
			get {
				const string __id = "getOrientation.()Lcom/devexpress/braroria/LegendOrientation;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendOrientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LegendOrientation']]"
			[Register ("setOrientation", "(Lcom/devexpress/braroria/LegendOrientation;)V", "GetSetOrientation_Lcom_devexpress_braroria_LegendOrientation_Handler")]
			set {
				const string __id = "setOrientation.(Lcom/devexpress/braroria/LegendOrientation;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null orientation is sent to Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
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
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the style object, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LegendStyle_;
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LegendStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LegendStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LegendStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LegendStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LegendStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_LegendStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.LegendStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, means an override in a subclass also
			// sees settings made from Java.
			__this.Style = style;
		}

		/// <summary>
		/// Same Java-backed round trip; the getter returns whatever style object Java currently
		/// holds.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LegendStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/braroria/LegendStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LegendStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LegendStyle']]"
			[Register ("setStyle", "(Lcom/devexpress/braroria/LegendStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LegendStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LegendStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the other object setters, this one reads value.Handle without a cast,
				// since LegendStyle exposes Handle itself. A null style still passes a Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the style wrapper alive through the Java call.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getVerticalPosition;
		static Delegate GetGetVerticalPositionHandler ()
		{
			if (cb_getVerticalPosition == null)
				cb_getVerticalPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerticalPosition);
			return cb_getVerticalPosition;
		}

		static IntPtr n_GetVerticalPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Local reference handed back to Java, freed when the callback returns.
			return JNIEnv.ToLocalJniHandle (__this.VerticalPosition);
		}

		static Delegate cb_setVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_;
		static Delegate GetSetVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_Handler ()
		{
			if (cb_setVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_ == null)
				cb_setVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_);
			return cb_setVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_;
		}

		static void n_SetVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.VerticalPosition = value;
		}

		/// <summary>
		/// Mirrors HorizontalPosition with the vertical Java accessors and LegendVerticalPosition
		/// signatures.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition VerticalPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='getVerticalPosition' and count(parameter)=0]"
			[Register ("getVerticalPosition", "()Lcom/devexpress/braroria/LegendVerticalPosition;", "GetGetVerticalPositionHandler")]
			get {
				const string __id = "getVerticalPosition.()Lcom/devexpress/braroria/LegendVerticalPosition;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='setVerticalPosition' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LegendVerticalPosition']]"
			[Register ("setVerticalPosition", "(Lcom/devexpress/braroria/LegendVerticalPosition;)V", "GetSetVerticalPosition_Lcom_devexpress_braroria_LegendVerticalPosition_Handler")]
			set {
				const string __id = "setVerticalPosition.(Lcom/devexpress/braroria/LegendVerticalPosition;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_isVisible;
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		/// <summary>
		/// A Java boolean crosses JNI by value, so the result needs no reference handling.
		/// </summary>
		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override decides what Java sees.
			return __this.Visible;
		}

		static Delegate cb_setVisible_Z;
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.Legend __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Legend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = visible;
		}

		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				// The Java boolean is already converted to bool, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='Legend']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// bool goes by value; no GC.KeepAlive follows because no wrapper owns a handle in
				// the argument.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CandleStickSeriesStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/CandleStickSeriesStyle", DoNotGenerateAcw=true)]
	public partial class CandleStickSeriesStyle : global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle {
		/// <summary>
		/// `new` hides StockSeriesStyle's table. Each binding class needs its own, because method
		/// IDs are looked up on its own Java class.
		/// </summary>
		internal static readonly new global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/CandleStickSeriesStyle", typeof (CandleStickSeriesStyle));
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
		/// Wraps an existing Java CandleStickSeriesStyle, with ownership decided by the transfer
		/// flag.
		/// </summary>
		protected CandleStickSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CandleStickSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, for the same reason as in
			// Legend.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so a managed subclass gets its own Java counterpart class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction after SetHandle has registered this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getFallingFill;
		static Delegate GetGetFallingFillHandler ()
		{
			if (cb_getFallingFill == null)
				cb_getFallingFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFallingFill);
			return cb_getFallingFill;
		}

		static IntPtr n_GetFallingFill (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the Integer, or zero when FallingFill is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.FallingFill);
		}

		static Delegate cb_setFallingFill_Ljava_lang_Integer_;
		static Delegate GetSetFallingFill_Ljava_lang_Integer_Handler ()
		{
			if (cb_setFallingFill_Ljava_lang_Integer_ == null)
				cb_setFallingFill_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFallingFill_Ljava_lang_Integer_);
			return cb_setFallingFill_Ljava_lang_Integer_;
		}

		static void n_SetFallingFill_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fill)
		{
			global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer argument is wrapped without taking ownership; a null Java argument
			// yields null.
			global::Java.Lang.Integer fill = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_fill, JniHandleOwnership.DoNotTransfer);
			__this.FallingFill = fill;
		}

		/// <summary>
		/// Typed as boxed java.lang.Integer rather than int, so null is a legal value both ways.
		/// The getter returns null when Java returns null, and setting null passes a Java null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer FallingFill {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CandleStickSeriesStyle']/method[@name='getFallingFill' and count(parameter)=0]"
			[Register ("getFallingFill", "()Ljava/lang/Integer;", "GetGetFallingFillHandler")]
			get {
				const string __id = "getFallingFill.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CandleStickSeriesStyle']/method[@name='setFallingFill' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setFallingFill", "(Ljava/lang/Integer;)V", "GetSetFallingFill_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setFallingFill.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Integer is a Java object here, so its handle is passed instead of a primitive
				// value.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Integer wrapper alive until Java has read it.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getRisingFill;
		static Delegate GetGetRisingFillHandler ()
		{
			if (cb_getRisingFill == null)
				cb_getRisingFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRisingFill);
			return cb_getRisingFill;
		}

		static IntPtr n_GetRisingFill (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// New local reference for Java, zero when RisingFill is null.
			return JNIEnv.ToLocalJniHandle (__this.RisingFill);
		}

		static Delegate cb_setRisingFill_Ljava_lang_Integer_;
		static Delegate GetSetRisingFill_Ljava_lang_Integer_Handler ()
		{
			if (cb_setRisingFill_Ljava_lang_Integer_ == null)
				cb_setRisingFill_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRisingFill_Ljava_lang_Integer_);
			return cb_setRisingFill_Ljava_lang_Integer_;
		}

		static void n_SetRisingFill_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fill)
		{
			global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer fill = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_fill, JniHandleOwnership.DoNotTransfer);
			__this.RisingFill = fill;
		}

		/// <summary>
		/// Mirror of FallingFill, backed by the Java getRisingFill and setRisingFill methods, with
		/// the same null handling.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer RisingFill {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CandleStickSeriesStyle']/method[@name='getRisingFill' and count(parameter)=0]"
			[Register ("getRisingFill", "()Ljava/lang/Integer;", "GetGetRisingFillHandler")]
			get {
				const string __id = "getRisingFill.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CandleStickSeriesStyle']/method[@name='setRisingFill' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setRisingFill", "(Ljava/lang/Integer;)V", "GetSetRisingFill_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setRisingFill.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fill goes to Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesHintOptions']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesHintOptions", DoNotGenerateAcw=true)]
	public partial class SeriesHintOptions : global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase {
		/// <summary>
		/// `new` hides SeriesHintOptionsBase's table so methods are looked up on this Java class.
		/// </summary>
		internal static readonly new global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/SeriesHintOptions", typeof (SeriesHintOptions));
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
		/// Wraps an existing Java SeriesHintOptions instance.
		/// </summary>
		protected SeriesHintOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SeriesHintOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already attached, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java instance for the runtime type; SetHandle below takes the local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getSeriesTextPattern;
		static Delegate GetGetSeriesTextPatternHandler ()
		{
			if (cb_getSeriesTextPattern == null)
				cb_getSeriesTextPattern = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesTextPattern);
			return cb_getSeriesTextPattern;
		}

		static IntPtr n_GetSeriesTextPattern (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings have no peers. NewString copies the .NET string into a new java.lang.String
			// local reference that goes back to Java.
			return JNIEnv.NewString (__this.SeriesTextPattern);
		}

		static Delegate cb_setSeriesTextPattern_Ljava_lang_String_;
		static Delegate GetSetSeriesTextPattern_Ljava_lang_String_Handler ()
		{
			if (cb_setSeriesTextPattern_Ljava_lang_String_ == null)
				cb_setSeriesTextPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeriesTextPattern_Ljava_lang_String_);
			return cb_setSeriesTextPattern_Ljava_lang_String_;
		}

		static void n_SetSeriesTextPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
		{
			global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string. DoNotTransfer leaves the argument
			// reference to the Java caller.
			string pattern = JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer);
			__this.SeriesTextPattern = pattern;
		}

		/// <summary>
		/// Text round-trips by copying: the getter returns a new .NET string on each read, and the
		/// setter sends Java a new Java string.
		/// </summary>
		public virtual unsafe string SeriesTextPattern {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesHintOptions']/method[@name='getSeriesTextPattern' and count(parameter)=0]"
			[Register ("getSeriesTextPattern", "()Ljava/lang/String;", "GetGetSeriesTextPatternHandler")]
			get {
				const string __id = "getSeriesTextPattern.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters and, with TransferLocalRef, deletes the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesHintOptions']/method[@name='setSeriesTextPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSeriesTextPattern", "(Ljava/lang/String;)V", "GetSetSeriesTextPattern_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSeriesTextPattern.(Ljava/lang/String;)V";
				// Creates a Java copy of value as a local reference. No wrapper needs to be kept
				// alive here, but this reference must be freed by hand.
				var native_pattern = JNIEnv.NewString (value);
				// The try makes sure the reference below is released even when the Java call
				// fails.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pattern);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java call throws, surfacing as a managed exception. Without
					// it, repeated sets would fill the JNI local reference table, which holds a
					// limited number of entries per native frame.
					JNIEnv.DeleteLocalRef (native_pattern);
				}
			}
		}

	}
}
