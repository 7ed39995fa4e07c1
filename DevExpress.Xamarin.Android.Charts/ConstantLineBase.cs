/*
 * Exposes a Java chart constant-line object to managed code: each property forwards its get and
 * set across JNI to the matching Java getter and setter, using the class-wide _members table to
 * find the Java methods by name and signature. For a managed subclass that overrides a property,
 * each property also has a cached connector delegate and a static n_ callback, so calls made on
 * the Java side reach the override. Reference ownership is handled at each crossing: returned
 * local references are taken over, temporary argument strings are freed, and callbacks leave the
 * caller's references alone.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ConstantLineBase", DoNotGenerateAcw=true)]
	public abstract class ConstantLineBase : StyledElement {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='getLegendText' and count(parameter)=0]"
		public virtual unsafe string? LegendText {
			// The Register attribute ties this getter to the Java method getLegendText with
			// signature ()Ljava/lang/String; and names GetGetLegendTextHandler as the connector
			// used when Java must call a managed override.
			[global::Android.Runtime.Register ("getLegendText", "()Ljava/lang/String;", "GetGetLegendTextHandler")]
			get {
				// Name plus JNI signature form the key _members uses to find the Java method; a
				// mismatch with the Java class means the lookup fails at call time.
				const string __id = "getLegendText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying the text, and a null Java string comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLegendText", "(Ljava/lang/String;)V", "GetSetLegendText_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try so that the finally block can always
				// release it, whether or not the Java call succeeds.
				IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (value);
				const string __id = "setLegendText.(Ljava/lang/String;)V";
				try {
					// One slot on the stack for the single argument; it lives only for this call,
					// so nothing has to be freed.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_text);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing the local reference here keeps repeated sets from building up
					// references on the calling thread, even when the Java setter throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				}
			}
		}

		/// <summary>
		/// Holds the connector delegate once it is built, so every registration reuses the same
		/// instance.
		/// </summary>
		static Delegate? cb_getLegendText;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute above: it wraps n_GetLegendText in a delegate
		/// on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetLegendTextHandler ()
		{
			if (cb_getLegendText == null)
				cb_getLegendText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegendText);
			return cb_getLegendText;
		}

		/// <summary>
		/// Entry point for Java calling getLegendText on an object with a managed peer: the peer is
		/// found without taking over the caller's reference (DoNotTransfer), and reading the
		/// virtual property runs any managed override.
		/// </summary>
		static IntPtr n_GetLegendText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new local reference that is returned to the Java caller, which
			// owns it from then on.
			return global::Android.Runtime.JNIEnv.NewString (__this.LegendText);
		}
#pragma warning restore 0169

		static Delegate? cb_setLegendText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLegendText_Ljava_lang_String_Handler ()
		{
			if (cb_setLegendText_Ljava_lang_String_ == null)
				cb_setLegendText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLegendText_Ljava_lang_String_);
			return cb_setLegendText_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setLegendText: the incoming string is copied into a managed
		/// string without taking over the caller's reference, then given to the virtual setter.
		/// </summary>
		static void n_SetLegendText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? text = global::Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.LegendText = text;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='isShowBehind' and count(parameter)=0]"
		public virtual unsafe bool ShowBehind {
			[global::Android.Runtime.Register ("isShowBehind", "()Z", "GetIsShowBehindHandler")]
			get {
				const string __id = "isShowBehind.()Z";
				// Booleans cross JNI as plain values, so, unlike LegendText, neither getter nor
				// setter has any reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setShowBehind", "(Z)V", "GetSetShowBehind_ZHandler")]
			set {
				const string __id = "setShowBehind.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool is packed directly into the argument slot; no try/finally is needed
				// because no JNI reference is created.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isShowBehind;
#pragma warning disable 0169
		static Delegate GetIsShowBehindHandler ()
		{
			if (cb_isShowBehind == null)
				cb_isShowBehind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowBehind);
			return cb_isShowBehind;
		}

		/// <summary>
		/// Callback for Java calling isShowBehind: finds the managed peer and returns the value of
		/// the virtual ShowBehind property.
		/// </summary>
		static bool n_IsShowBehind (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowBehind;
		}
#pragma warning restore 0169

		static Delegate? cb_setShowBehind_Z;
#pragma warning disable 0169
		static Delegate GetSetShowBehind_ZHandler ()
		{
			if (cb_setShowBehind_Z == null)
				cb_setShowBehind_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowBehind_Z);
			return cb_setShowBehind_Z;
		}

		/// <summary>
		/// Callback for Java calling setShowBehind: passes the bool straight to the virtual setter.
		/// </summary>
		static void n_SetShowBehind_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowBehind = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='getStyle' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ConstantLineStyle? Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/ConstantLineStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/ConstantLineStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java object is wrapped as a ConstantLineStyle, and TransferLocalRef
				// makes the wrapper take over the local reference; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/ConstantLineStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_ConstantLineStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/ConstantLineStyle;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null style is sent as IntPtr.Zero, so Java receives null; otherwise the
				// style's own handle is passed, and because that handle belongs to the style
				// object nothing is deleted afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives the Java caller its own local reference to the managed
			// property's current style.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate? cb_setStyle_Lcom_devexpress_braroria_ConstantLineStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_ConstantLineStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_ConstantLineStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_ConstantLineStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_ConstantLineStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_ConstantLineStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_ConstantLineStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike __this, the style argument has no null-forgiving operator, because Java may
			// pass null to clear the style.
			var style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='getTitle' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle? Title {
			[global::Android.Runtime.Register ("getTitle", "()Lcom/devexpress/braroria/ConstantLineTitle;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Lcom/devexpress/braroria/ConstantLineTitle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same pattern as Style: the local reference returned by getTitle is taken over by
				// the ConstantLineTitle wrapper.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTitle", "(Lcom/devexpress/braroria/ConstantLineTitle;)V", "GetSetTitle_Lcom_devexpress_braroria_ConstantLineTitle_Handler")]
			set {
				const string __id = "setTitle.(Lcom/devexpress/braroria/ConstantLineTitle;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null maps to IntPtr.Zero so that Java receives null; the title keeps ownership
				// of its own handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local reference to the title returned by the virtual Title
			// property.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitle_Lcom_devexpress_braroria_ConstantLineTitle_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Lcom_devexpress_braroria_ConstantLineTitle_Handler ()
		{
			if (cb_setTitle_Lcom_devexpress_braroria_ConstantLineTitle_ == null)
				cb_setTitle_Lcom_devexpress_braroria_ConstantLineTitle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Lcom_devexpress_braroria_ConstantLineTitle_);
			return cb_setTitle_Lcom_devexpress_braroria_ConstantLineTitle_;
		}

		static void n_SetTitle_Lcom_devexpress_braroria_ConstantLineTitle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The title argument may be null and is passed to the setter unchanged.
			var title = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle> (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = title;
		}
#pragma warning restore 0169

		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='isVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				// Calls the Java isVisible method and returns the bool unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Boolean argument only, so no reference cleanup is needed.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Callback for Java calling isVisible on an object with a managed peer; any override
			// of Visible is used.
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Callback for Java calling setVisible; forwards the bool to the virtual setter.
			__this.Visible = value;
		}
#pragma warning restore 0169

		public virtual unsafe bool VisibleInLegend {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='isVisibleInLegend' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isVisibleInLegend", "()Z", "GetIsVisibleInLegendHandler")]
			get {
				const string __id = "isVisibleInLegend.()Z";
				// Reads isVisibleInLegend on the Java object; this flag is separate from Visible.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/method[@name='setVisibleInLegend' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setVisibleInLegend", "(Z)V", "GetSetVisibleInLegend_ZHandler")]
			set {
				const string __id = "setVisibleInLegend.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Sends the bool to setVisibleInLegend; nothing needs releasing.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isVisibleInLegend;
#pragma warning disable 0169
		static Delegate GetIsVisibleInLegendHandler ()
		{
			if (cb_isVisibleInLegend == null)
				cb_isVisibleInLegend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisibleInLegend);
			return cb_isVisibleInLegend;
		}

		static bool n_IsVisibleInLegend (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Callback for Java calling isVisibleInLegend; returns the managed property, which may
			// be overridden.
			return __this.VisibleInLegend;
		}
#pragma warning restore 0169

		static Delegate? cb_setVisibleInLegend_Z;
#pragma warning disable 0169
		static Delegate GetSetVisibleInLegend_ZHandler ()
		{
			if (cb_setVisibleInLegend_Z == null)
				cb_setVisibleInLegend_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisibleInLegend_Z);
			return cb_setVisibleInLegend_Z;
		}

		static void n_SetVisibleInLegend_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.ConstantLineBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Callback for Java calling setVisibleInLegend; forwards the value to the virtual
			// setter.
			__this.VisibleInLegend = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static table binding the JNI class name to this managed type; every property above
		/// resolves its Java method through it, so the class name must match the Java class
		/// exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/ConstantLineBase", typeof (ConstantLineBase));
		/// <summary>
		/// Hides the base class_ref so that code referring to ConstantLineBase gets this class's
		/// JNI handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, which the runtime uses for calls made on this
		/// instance.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether the new wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected ConstantLineBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineBase']/constructor[@name='ConstantLineBase' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConstantLineBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java side already exists, and creating another Java
			// object here would leave a second instance unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type (this.GetType()), so a managed
				// subclass gets the Java type registered for it rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle must be bound to this managed object before the finishing step, which
				// uses it; SetHandle also takes over the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction by running the Java no-argument ()V constructor against
				// the object that is now bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
