/*
 * Exposes two Java chart classes to C# as managed peer types, so each property read or write
 * becomes a JNI call on the bound Java object. Each getter and setter looks up its Java method in
 * the class's static _members table by a "name.signature" key, packs any argument into a
 * stack-allocated JniArgumentValue array, and converts the result back to a managed value. Each
 * property also has a static n_ callback, reached through a lazily cached delegate whose handler
 * name appears in the getter or setter's Register attribute, so Java can call into an overriding
 * managed subclass. Constructors create the Java object only when no handle is attached yet.
 * StripBaseInvoker is a concrete subclass of the abstract StripBase.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds StripBase to its registered Java class; DoNotGenerateAcw=true marks the Java class as
	/// existing already, so no Java wrapper class is produced for this type.
	/// </summary>
	[Register ("com/devexpress/braroria/StripBase", DoNotGenerateAcw=true)]
	public abstract class StripBase : DevExpress.Xamarin.Android.Charts.StyledElement {
		/// <summary>
		/// Hides the base class_ref with `new` so that code naming this type gets this Java class's
		/// handle, taken from the shared _members table, instead of the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own member table makes the base class resolve instance calls
		/// against StripBase's Java methods rather than StyledElement's.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base, which compares them with the instance's runtime type to tell
		/// this binding from a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the new wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		protected StripBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts from IntPtr.Zero with DoNotTransfer, so the base attaches nothing and this body
		/// decides whether a Java object must be created.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe StripBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, and
			// creating another here would give it a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so a managed subclass gets its own Java class instantiated.
				// SetHandle takes ownership of the returned local reference, and it has to run
				// before FinishCreateInstance, which invokes the Java "()V" constructor on `this`
				// through that handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the Java-to-managed getAxisLabel delegate; it stays null until Java first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getAxisLabel;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. It builds the JNINativeWrapper delegate around
		/// n_GetAxisLabel on the first call and returns the cached instance on every later call.
		/// </summary>
		static Delegate GetGetAxisLabelHandler ()
		{
			if (cb_getAxisLabel == null)
				cb_getAxisLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAxisLabel);
			return cb_getAxisLabel;
		}

		/// <summary>
		/// Java calls this for getAxisLabel on a managed instance. It looks up the managed peer
		/// without taking ownership, since Java still owns native__this. It then reads the virtual
		/// AxisLabel, so an override runs, and returns a local JNI handle for Java.
		/// </summary>
		static IntPtr n_GetAxisLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AxisLabel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAxisLabel callback delegate; the field name carries the Java parameter
		/// type so that overloads would not collide.
		/// </summary>
		static Delegate cb_setAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around the setter callback on first use and reuses it on later
		/// calls.
		/// </summary>
		static Delegate GetSetAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_Handler ()
		{
			if (cb_setAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_ == null)
				cb_setAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_);
			return cb_setAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_;
		}

		/// <summary>
		/// Both incoming handles belong to the Java caller, so both GetObject calls use
		/// DoNotTransfer. The converted StripAxisLabel is then assigned through the virtual
		/// property.
		/// </summary>
		static void n_SetAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axisLabel)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.StripAxisLabel value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripAxisLabel> (native_axisLabel, JniHandleOwnership.DoNotTransfer);
			__this.AxisLabel = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StripBase']/method[@name='getAxisLabel' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.StripAxisLabel AxisLabel {
			// The getter dispatches virtually to Java getAxisLabel. TransferLocalRef hands the
			// returned local reference to GetObject, which takes ownership of it and returns a
			// wrapper of type StripAxisLabel.
			[Register ("getAxisLabel", "()Lcom/devexpress/braroria/StripAxisLabel;", "GetGetAxisLabelHandler")]
			get {
				const string __id = "getAxisLabel.()Lcom/devexpress/braroria/StripAxisLabel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripAxisLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter's one argument is the object's handle, taken from its Java.Lang.Object
			// base.
			[Register ("setAxisLabel", "(Lcom/devexpress/braroria/StripAxisLabel;)V", "GetSetAxisLabel_Lcom_devexpress_braroria_StripAxisLabel_Handler")]
			set {
				const string __id = "setAxisLabel.(Lcom/devexpress/braroria/StripAxisLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, which reaches Java as a null
					// StripAxisLabel.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getLegendText callback delegate.
		/// </summary>
		static Delegate cb_getLegendText;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java uses to read LegendText from a managed
		/// subclass.
		/// </summary>
		static Delegate GetGetLegendTextHandler ()
		{
			if (cb_getLegendText == null)
				cb_getLegendText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegendText);
			return cb_getLegendText;
		}

		/// <summary>
		/// Reads the managed string and returns a new Java string built by NewString, which Java
		/// receives as the method result.
		/// </summary>
		static IntPtr n_GetLegendText (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.LegendText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setLegendText callback delegate.
		/// </summary>
		static Delegate cb_setLegendText_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setLegendText callback delegate once and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetSetLegendText_Ljava_lang_String_Handler ()
		{
			if (cb_setLegendText_Ljava_lang_String_ == null)
				cb_setLegendText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLegendText_Ljava_lang_String_);
			return cb_setLegendText_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies the Java string into a managed string and leaves the
		/// reference with the Java caller; the copy is then assigned to the virtual LegendText.
		/// </summary>
		static void n_SetLegendText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = global::Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.LegendText = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StripBase']/method[@name='getLegendText' and count(parameter)=0]"
		public virtual unsafe string LegendText {
			// Calls Java getLegendText. The returned local reference is converted to a managed
			// string with TransferLocalRef, so the conversion also takes over releasing it.
			[Register ("getLegendText", "()Ljava/lang/String;", "GetGetLegendTextHandler")]
			get {
				const string __id = "getLegendText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter turns the managed string into a Java string before the call and releases
			// it afterwards.
			[Register ("setLegendText", "(Ljava/lang/String;)V", "GetSetLegendText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLegendText.(Ljava/lang/String;)V";
				// The Java string is created outside the try, so the finally block always has the
				// reference to delete, even when the Java call throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference here keeps repeated sets from piling up local
					// references in the current JNI frame.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the isMaxLimitEnabled callback delegate; the Java getter uses the "is" prefix,
		/// and the managed property is MaxLimitEnabled.
		/// </summary>
		static Delegate cb_isMaxLimitEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate over n_IsMaxLimitEnabled on the first request and returns the same
		/// one afterwards.
		/// </summary>
		static Delegate GetIsMaxLimitEnabledHandler ()
		{
			if (cb_isMaxLimitEnabled == null)
				cb_isMaxLimitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMaxLimitEnabled);
			return cb_isMaxLimitEnabled;
		}

		/// <summary>
		/// Boolean callbacks need no handle conversion; the managed peer's virtual property value
		/// is returned to Java as is.
		/// </summary>
		static bool n_IsMaxLimitEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxLimitEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxLimitEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the setMaxLimitEnabled callback delegate; the _Z suffix matches
		/// the Java boolean parameter.
		/// </summary>
		static Delegate GetSetMaxLimitEnabled_ZHandler ()
		{
			if (cb_setMaxLimitEnabled_Z == null)
				cb_setMaxLimitEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMaxLimitEnabled_Z);
			return cb_setMaxLimitEnabled_Z;
		}

		static void n_SetMaxLimitEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxLimitEnabled = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StripBase']/method[@name='isMaxLimitEnabled' and count(parameter)=0]"
		public virtual unsafe bool MaxLimitEnabled {
			// A boolean getter calls InvokeVirtualBooleanMethod and returns the value directly, so
			// nothing needs releasing and the empty finally does no work.
			[Register ("isMaxLimitEnabled", "()Z", "GetIsMaxLimitEnabledHandler")]
			get {
				const string __id = "isMaxLimitEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// A boolean setter packs value into a single JniArgumentValue on the stack and calls
			// the void Java setter.
			[Register ("setMaxLimitEnabled", "(Z)V", "GetSetMaxLimitEnabled_ZHandler")]
			set {
				const string __id = "setMaxLimitEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the isMinLimitEnabled callback delegate, following the same pattern as
		/// MaxLimitEnabled.
		/// </summary>
		static Delegate cb_isMinLimitEnabled;
#pragma warning disable 0169
		static Delegate GetIsMinLimitEnabledHandler ()
		{
			if (cb_isMinLimitEnabled == null)
				cb_isMinLimitEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMinLimitEnabled);
			return cb_isMinLimitEnabled;
		}

		static bool n_IsMinLimitEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinLimitEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setMinLimitEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetMinLimitEnabled_ZHandler ()
		{
			if (cb_setMinLimitEnabled_Z == null)
				cb_setMinLimitEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMinLimitEnabled_Z);
			return cb_setMinLimitEnabled_Z;
		}

		/// <summary>
		/// Applies a Java-side setMinLimitEnabled call to the managed peer through its virtual
		/// property.
		/// </summary>
		static void n_SetMinLimitEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinLimitEnabled = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StripBase']/method[@name='isMinLimitEnabled' and count(parameter)=0]"
		public virtual unsafe bool MinLimitEnabled {
			// Reads the Java isMinLimitEnabled result with a virtual boolean call.
			[Register ("isMinLimitEnabled", "()Z", "GetIsMinLimitEnabledHandler")]
			get {
				const string __id = "isMinLimitEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setMinLimitEnabled", "(Z)V", "GetSetMinLimitEnabled_ZHandler")]
			set {
				const string __id = "setMinLimitEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getStyle callback delegate.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Returns the managed Style as a local JNI handle so that Java receives the StripStyle
		/// object.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lcom_devexpress_braroria_StripStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_StripStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_StripStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_StripStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_StripStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_StripStyle_;
		}

		/// <summary>
		/// Wraps the incoming StripStyle handle without taking ownership and assigns it through the
		/// virtual Style setter.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_StripStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.StripStyle value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StripBase']/method[@name='getStyle' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.StripStyle Style {
			// Calls Java getStyle and hands the returned local reference to GetObject, which wraps
			// it as a StripStyle.
			[Register ("getStyle", "()Lcom/devexpress/braroria/StripStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/StripStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/StripStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_StripStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/StripStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null style is passed to Java as a zero handle, the same as for AxisLabel.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the isVisible callback delegate.
		/// </summary>
		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Visible, so a subclass override decides what Java sees.
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StripBase']/method[@name='isVisible' and count(parameter)=0]"
		public virtual unsafe bool Visible {
			// Visible reads and writes the Java isVisible and setVisible methods with the boolean
			// pattern.
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the isVisibleInLegend callback delegate.
		/// </summary>
		static Delegate cb_isVisibleInLegend;
#pragma warning disable 0169
		static Delegate GetIsVisibleInLegendHandler ()
		{
			if (cb_isVisibleInLegend == null)
				cb_isVisibleInLegend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisibleInLegend);
			return cb_isVisibleInLegend;
		}

		static bool n_IsVisibleInLegend (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VisibleInLegend;
		}
#pragma warning restore 0169

		static Delegate cb_setVisibleInLegend_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibleInLegend_ZHandler ()
		{
			if (cb_setVisibleInLegend_Z == null)
				cb_setVisibleInLegend_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisibleInLegend_Z);
			return cb_setVisibleInLegend_Z;
		}

		/// <summary>
		/// Forwards a Java setVisibleInLegend call to the managed peer's virtual property.
		/// </summary>
		static void n_SetVisibleInLegend_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.StripBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StripBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VisibleInLegend = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StripBase']/method[@name='isVisibleInLegend' and count(parameter)=0]"
		public virtual unsafe bool VisibleInLegend {
			// VisibleInLegend follows the same boolean get and set pattern through
			// isVisibleInLegend and setVisibleInLegend.
			[Register ("isVisibleInLegend", "()Z", "GetIsVisibleInLegendHandler")]
			get {
				const string __id = "isVisibleInLegend.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVisibleInLegend", "(Z)V", "GetSetVisibleInLegend_ZHandler")]
			set {
				const string __id = "setVisibleInLegend.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The static peer table for StripBase, keyed by the Java class name and the managed type.
		/// Every constructor and property above resolves its method IDs through it, so the class
		/// name string must match the Register attribute.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/StripBase", typeof (StripBase));
	}

	/// <summary>
	/// A concrete subclass registered to the same Java class, so a Java instance of the abstract
	/// StripBase can still be given a managed wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/StripBase", DoNotGenerateAcw=true)]
	internal class StripBaseInvoker : StripBase {

		/// <summary>
		/// Only wraps an existing Java reference; it has no constructor that creates a Java object.
		/// </summary>
		public StripBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, so calls made through an invoker resolve against it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports StripBaseInvoker as the threshold type, matching its own member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides StripBase._members with a table for the same Java class that is tied to the
		/// managed type StripBaseInvoker.
		/// </summary>
		internal static readonly new JniPeerMembers  _members = new Java.Interop.JniPeerMembers ("com/devexpress/braroria/StripBase", typeof (StripBaseInvoker));
	}

	/// <summary>
	/// Binds NumericRange to its registered Java class; it exposes Min, Max, VisualMin and
	/// VisualMax as doubles and extends RangeBase.
	/// </summary>
	[Register ("com/devexpress/braroria/NumericRange", DoNotGenerateAcw=true)]
	public class NumericRange : DevExpress.Xamarin.Android.Charts.RangeBase {
		/// <summary>
		/// Hides the base class_ref so that this type returns NumericRange's Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding ownership as in StripBase.
		/// </summary>
		protected NumericRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericRange']/constructor[@name='NumericRange' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NumericRange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type and binds its handle before the
				// "()V" constructor runs on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericRange']/constructor[@name='NumericRange' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe NumericRange (double min, double max) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The two-argument constructor also skips creation when a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments go in Java signature order, min then max. For example, new
				// NumericRange(0, 100) calls the Java (DD)V constructor with 0.0 and 100.0. The
				// managed code makes no check that min is below max.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (min);
				__args [1] = new JniArgumentValue (max);
				var __r = _members.InstanceMethods.StartCreateInstance ("(DD)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument array is passed to FinishCreateInstance, which runs the Java
				// constructor with those values on the object whose handle was just set.
				_members.InstanceMethods.FinishCreateInstance ("(DD)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the getMax callback delegate.
		/// </summary>
		static Delegate cb_getMax;
#pragma warning disable 0169
		static Delegate GetGetMaxHandler ()
		{
			if (cb_getMax == null)
				cb_getMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMax);
			return cb_getMax;
		}

		/// <summary>
		/// Returns the managed peer's virtual Max to Java as a double.
		/// </summary>
		static double n_GetMax (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Max;
		}
#pragma warning restore 0169

		static Delegate cb_setMax_D;
#pragma warning disable 0169
		static Delegate GetSetMax_DHandler ()
		{
			if (cb_setMax_D == null)
				cb_setMax_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMax_D);
			return cb_setMax_D;
		}

		/// <summary>
		/// Applies a Java-side setMax call through the virtual Max setter.
		/// </summary>
		static void n_SetMax_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Max = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericRange']/method[@name='getMax' and count(parameter)=0]"
		public virtual unsafe double Max {
			[Register ("getMax", "()D", "GetGetMaxHandler")]
			get {
				const string __id = "getMax.()D";
				try {
					// A double getter calls InvokeVirtualDoubleMethod and returns the value
					// unchanged, with no references to release.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// A double setter passes value as one JniArgumentValue to the Java "(D)V" method.
			[Register ("setMax", "(D)V", "GetSetMax_DHandler")]
			set {
				const string __id = "setMax.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getMin callback delegate, following the same pattern as Max.
		/// </summary>
		static Delegate cb_getMin;
#pragma warning disable 0169
		static Delegate GetGetMinHandler ()
		{
			if (cb_getMin == null)
				cb_getMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMin);
			return cb_getMin;
		}

		static double n_GetMin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Min;
		}
#pragma warning restore 0169

		static Delegate cb_setMin_D;
#pragma warning disable 0169
		static Delegate GetSetMin_DHandler ()
		{
			if (cb_setMin_D == null)
				cb_setMin_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMin_D);
			return cb_setMin_D;
		}

		static void n_SetMin_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Min = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericRange']/method[@name='getMin' and count(parameter)=0]"
		public virtual unsafe double Min {
			// Min reads and writes Java getMin and setMin as plain doubles.
			[Register ("getMin", "()D", "GetGetMinHandler")]
			get {
				const string __id = "getMin.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setMin", "(D)V", "GetSetMin_DHandler")]
			set {
				const string __id = "setMin.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getVisualMax callback delegate.
		/// </summary>
		static Delegate cb_getVisualMax;
#pragma warning disable 0169
		static Delegate GetGetVisualMaxHandler ()
		{
			if (cb_getVisualMax == null)
				cb_getVisualMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetVisualMax);
			return cb_getVisualMax;
		}

		static double n_GetVisualMax (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VisualMax;
		}
#pragma warning restore 0169

		static Delegate cb_setVisualMax_D;
#pragma warning disable 0169
		static Delegate GetSetVisualMax_DHandler ()
		{
			if (cb_setVisualMax_D == null)
				cb_setVisualMax_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetVisualMax_D);
			return cb_setVisualMax_D;
		}

		static void n_SetVisualMax_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VisualMax = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericRange']/method[@name='getVisualMax' and count(parameter)=0]"
		public virtual unsafe double VisualMax {
			// VisualMax is a separate Java property pair from Max; this getter and setter call
			// getVisualMax and setVisualMax.
			[Register ("getVisualMax", "()D", "GetGetVisualMaxHandler")]
			get {
				const string __id = "getVisualMax.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVisualMax", "(D)V", "GetSetVisualMax_DHandler")]
			set {
				const string __id = "setVisualMax.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the getVisualMin callback delegate.
		/// </summary>
		static Delegate cb_getVisualMin;
#pragma warning disable 0169
		static Delegate GetGetVisualMinHandler ()
		{
			if (cb_getVisualMin == null)
				cb_getVisualMin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetVisualMin);
			return cb_getVisualMin;
		}

		static double n_GetVisualMin (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VisualMin;
		}
#pragma warning restore 0169

		static Delegate cb_setVisualMin_D;
#pragma warning disable 0169
		static Delegate GetSetVisualMin_DHandler ()
		{
			if (cb_setVisualMin_D == null)
				cb_setVisualMin_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetVisualMin_D);
			return cb_setVisualMin_D;
		}

		static void n_SetVisualMin_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericRange __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VisualMin = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericRange']/method[@name='getVisualMin' and count(parameter)=0]"
		public virtual unsafe double VisualMin {
			// VisualMin calls Java getVisualMin and setVisualMin with the same double pattern.
			[Register ("getVisualMin", "()D", "GetGetVisualMinHandler")]
			get {
				const string __id = "getVisualMin.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setVisualMin", "(D)V", "GetSetVisualMin_DHandler")]
			set {
				const string __id = "setVisualMin.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// NumericRange's peer table, built for its Java class and managed type and used by its two
		/// constructors and four properties.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/NumericRange", typeof (NumericRange));
	}
}
