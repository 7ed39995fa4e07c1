/*
 * Wraps a Java bubble series object so managed code can read and write its color-each flag, label,
 * style and minimum and maximum bubble sizes, and can reset those sizes. Each managed accessor
 * finds the Java method by its "name.signature" id in the shared _members table and invokes it on
 * the Java object behind Handle. In the other direction, each n_ method is the entry point Java
 * calls when a managed subclass overrides a member: it recovers the managed object from the raw
 * JNI handle and runs the managed property or method. Each Get...Handler builds that entry's
 * delegate once and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/BubbleSeries", DoNotGenerateAcw=true)]
	public class BubbleSeries : global::DevExpress.Xamarin.Android.Charts.Series {

		/// <summary>
		/// Stays null until GetIsColorEachHandler first runs, then holds the same delegate for
		/// every later request.
		/// </summary>
		static Delegate cb_isColorEach;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the ColorEach getter names this method, which supplies the
		/// delegate that lets Java reach n_IsColorEach.
		/// </summary>
		static Delegate GetIsColorEachHandler ()
		{
			if (cb_isColorEach == null)
				cb_isColorEach = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsColorEach);
			return cb_isColorEach;
		}

		/// <summary>
		/// Java passes its JNI environment and a borrowed reference to the Java object;
		/// DoNotTransfer leaves that reference owned by the caller, so looking up the wrapper does
		/// not release it.
		/// </summary>
		static bool n_IsColorEach (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed subclass override is what Java
			// sees.
			return __this.ColorEach;
		}
#pragma warning restore 0169

		static Delegate cb_setColorEach_Z;
#pragma warning disable 0169
		static Delegate GetSetColorEach_ZHandler ()
		{
			if (cb_setColorEach_Z == null)
				cb_setColorEach_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetColorEach_Z);
			return cb_setColorEach_Z;
		}

		/// <summary>
		/// Mirrors n_IsColorEach for the setter: Java's boolean argument is assigned through the
		/// virtual ColorEach setter.
		/// </summary>
		static void n_SetColorEach_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColorEach = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/field[@name='class_ref']"
		internal static IntPtr class_ref {
			get {
				// The Java class reference held by _members, shared by every instance of this
				// wrapper.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing back this type's own table makes the inherited invocation helpers resolve
			// methods against the bubble series Java class, not the base Series class.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Both threshold values come from _members, so they name the same Java class and
			// managed type that the method lookups below use.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over the
		/// reference (TransferLocalRef) or only borrows it (DoNotTransfer).
		/// </summary>
		protected BubbleSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the JNI class name and the managed type; every id string below
		/// must match a Java method name and signature exactly, or the lookup fails at call time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BubbleSeries", typeof (BubbleSeries));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/constructor[@name='BubbleSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BubbleSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being bound to a Java instance
			// that exists; returning here keeps to one Java object per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(BubbleSeries) means a managed subclass gets an
			// instance of its own Java counterpart, so its overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);

			// This wrapper takes ownership of the new local reference. Setting it before
			// FinishCreateInstance lets callbacks made while the Java constructor runs map back to
			// this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

			// Finishes the construction begun above; both calls must use the same "()V" signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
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
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Label result into a local JNI reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Label);
		}
#pragma warning restore 0169

		static Delegate cb_setLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_;
#pragma warning disable 0169
		static Delegate GetSetLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_Handler ()
		{
			if (cb_setLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_ == null)
				cb_setLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_);
			return cb_setLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_;
		}

		static void n_SetLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to Java, so DoNotTransfer is used here as well; the
			// wrapper returned for it is then passed to the virtual Label setter.
			global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel seriesLabel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel> (native_seriesLabel, JniHandleOwnership.DoNotTransfer);
			__this.Label = seriesLabel;
		}
#pragma warning restore 0169

		/// <summary>
		/// No value is cached on the managed side, so every read and write of ColorEach is a JNI
		/// call into the Java object.
		/// </summary>
		public virtual unsafe bool ColorEach {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='isColorEach' and count(parameter)=0]"
			[Register ("isColorEach", "()Z", "GetIsColorEachHandler")]
			get {
				const string __id = "isColorEach.()Z";

				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='setColorEach' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setColorEach", "(Z)V", "GetSetColorEach_ZHandler")]
			set {
				const string __id = "setColorEach.(Z)V";
				// One argument slot on the stack, enough for the single boolean; it is freed when
				// the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel Label {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='getLabel' and count(parameter)=0]"
			[Register ("getLabel", "()Lcom/devexpress/braroria/BubbleSeriesLabel;", "GetGetLabelHandler")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/BubbleSeriesLabel;";

				// The Java call returns a local reference. TransferLocalRef lets GetObject take it
				// over and release it, returning the managed wrapper for that Java object.
				return Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabel> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.BubbleSeriesLabel']]"
			[Register ("setLabel", "(Lcom/devexpress/braroria/BubbleSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_BubbleSeriesLabel_Handler")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/BubbleSeriesLabel;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null label is sent as IntPtr.Zero so Java receives null; otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Only the raw handle sits in __args, so value must stay reachable until Java
				// returns; a collection in between could finalize the wrapper and release that
				// handle.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getMaxSize;
#pragma warning disable 0169
		static Delegate GetGetMaxSizeHandler ()
		{
			if (cb_getMaxSize == null)
				cb_getMaxSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxSize);
			return cb_getMaxSize;
		}

		/// <summary>
		/// Same callback pattern as n_IsColorEach, returning the double from the virtual MaxSize
		/// getter to Java.
		/// </summary>
		static double n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSize;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxSize_D;
#pragma warning disable 0169
		static Delegate GetSetMaxSize_DHandler ()
		{
			if (cb_setMaxSize_D == null)
				cb_setMaxSize_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMaxSize_D);
			return cb_setMaxSize_D;
		}

		static void n_SetMaxSize_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxSize = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The double passes to and from Java unchanged; nothing here checks its range, so values
		/// such as NaN or negatives reach the Java object as given.
		/// </summary>
		public virtual unsafe double MaxSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='getMaxSize' and count(parameter)=0]"
			[Register ("getMaxSize", "()D", "GetGetMaxSizeHandler")]
			get {
				const string __id = "getMaxSize.()D";

				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='setMaxSize' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setMaxSize", "(D)V", "GetSetMaxSize_DHandler")]
			set {
				const string __id = "setMaxSize.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMinSize;
#pragma warning disable 0169
		static Delegate GetGetMinSizeHandler ()
		{
			if (cb_getMinSize == null)
				cb_getMinSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinSize);
			return cb_getMinSize;
		}

		static double n_GetMinSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinSize;
		}
#pragma warning restore 0169

		static Delegate cb_setMinSize_D;
#pragma warning disable 0169
		static Delegate GetSetMinSize_DHandler ()
		{
			if (cb_setMinSize_D == null)
				cb_setMinSize_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMinSize_D);
			return cb_setMinSize_D;
		}

		static void n_SetMinSize_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinSize = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nothing on the managed side compares MinSize with MaxSize; setting one does not adjust
		/// the other here.
		/// </summary>
		public virtual unsafe double MinSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='getMinSize' and count(parameter)=0]"
			[Register ("getMinSize", "()D", "GetGetMinSizeHandler")]
			get {
				const string __id = "getMinSize.()D";

				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='setMinSize' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setMinSize", "(D)V", "GetSetMinSize_DHandler")]
			set {
				const string __id = "setMinSize.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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

		/// <summary>
		/// Like n_GetLabel, returns the managed Style as a local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		/// <summary>
		/// An object-valued property handled exactly like Label: a null set becomes IntPtr.Zero,
		/// and the get wraps the returned local reference.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/braroria/BubbleSeriesStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/BubbleSeriesStyle;";

				return Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.BubbleSeriesStyle']]"
			[Register ("setStyle", "(Lcom/devexpress/braroria/BubbleSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_BubbleSeriesStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/BubbleSeriesStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive across the JNI call for the same reason as in the Label
				// setter.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_resetMinMaxSizes;
#pragma warning disable 0169
		static Delegate GetResetMinMaxSizesHandler ()
		{
			if (cb_resetMinMaxSizes == null)
				cb_resetMinMaxSizes = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetMinMaxSizes);
			return cb_resetMinMaxSizes;
		}

		/// <summary>
		/// Entry point for Java calls to resetMinMaxSizes, forwarded to the virtual managed method
		/// so a subclass override runs.
		/// </summary>
		static void n_ResetMinMaxSizes (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetMinMaxSizes ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeries']/method[@name='resetMinMaxSizes' and count(parameter)=0]"
		[Register ("resetMinMaxSizes", "()V", "GetResetMinMaxSizesHandler")]
		public virtual unsafe void ResetMinMaxSizes ()
		{
			const string __id = "resetMinMaxSizes.()V";

			// No arguments, so null is passed instead of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
