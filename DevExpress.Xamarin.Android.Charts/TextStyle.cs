/*
 * Exposes a Java text-style object to managed code and lets Java call back into managed overrides.
 * Each property accessor and each method here forwards to the Java method with the same JNI
 * signature through the shared _members table. Returned object handles are wrapped as managed
 * peers, and each argument is passed as the managed peer's handle, or as null. In the other
 * direction, every Register attribute names a static handler that builds one delegate and caches
 * it. Java calls that delegate's n_ method, which finds the managed peer and calls the virtual
 * member, so a managed subclass's override runs. A new instance either adopts a Java handle that
 * is already bound or creates a fresh Java object for its runtime type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw stops the build from
	/// emitting a Java callable wrapper for this type itself, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/TextStyle", DoNotGenerateAcw=true)]
	public class TextStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase
	{
		/// <summary>
		/// Per-type table that resolves the Java class and the method IDs keyed by the
		/// "name.signature" strings used below, caching them after first use. Every Java call in
		/// this type goes through it, so a key that matches no real Java method only fails when
		/// that member is first used.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TextStyle", typeof (TextStyle));

		/// <summary>
		/// Raw JNI class handle of the bound Java class, for callers that need the jclass itself
		/// rather than a peer.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own method table, so interop calls on a TextStyle resolve against
		/// this Java class rather than the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that marks where this binding sits in the type hierarchy. The interop layer
		/// uses it, together with ThresholdType, to tell a managed subclass apart from this type
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; for a subclass instance this differs from
		/// GetType().
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer says whether the peer takes over
		/// the given reference. The interop runtime uses this constructor when it must build a
		/// managed peer for a Java-created instance, for example inside the GetObject calls in the
		/// n_ handlers below.
		/// </summary>
		protected TextStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getColor' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer Color {
			// Register links this getter to Java getColor, so a Java-side call on a managed
			// subclass is routed through the delegate from GetGetColorHandler.
			[Register ("getColor", "()Ljava/lang/Integer;", "GetGetColorHandler")]
			get {
				// The Java call returns a new local reference, and TransferLocalRef hands it to
				// the wrapper, so reads do not leak references. A Java null comes back as a null
				// Integer, so callers must check before unboxing.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setColor", "(Ljava/lang/Integer;)V", "GetSetColor_Ljava_lang_Integer_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a JNI null reference instead of throwing, so assigning null passes
				// null on to the Java setter.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setColor.(Ljava/lang/Integer;)V", this, __args);
				// Keeps value reachable until the Java call has returned. Otherwise the peer could
				// be collected right after its handle was read, while Java is still using that
				// handle.
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getFontFeatureSettings' and count(parameter)=0]"
		public virtual unsafe string FontFeatureSettings {
			[Register ("getFontFeatureSettings", "()Ljava/lang/String;", "GetGetFontFeatureSettingsHandler")]
			get {
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// releases the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFontFeatureSettings.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFontFeatureSettings", "(Ljava/lang/String;)V", "GetSetFontFeatureSettings_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string local reference that this setter owns and must free.
				IntPtr native_fontFeatureSettings = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_fontFeatureSettings);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFontFeatureSettings.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freed in finally so the local reference is released even if the Java setter
					// throws. Without this, repeated assignments would pile up local references in
					// the current JNI frame.
					JNIEnv.DeleteLocalRef (native_fontFeatureSettings);
				}
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getLetterSpacing' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float LetterSpacing {
			[Register ("getLetterSpacing", "()Ljava/lang/Float;", "GetGetLetterSpacingHandler")]
			get {
				// Same ownership rule as Color: the wrapper takes the returned reference, and a
				// Java null gives a null Float.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLetterSpacing.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLetterSpacing", "(Ljava/lang/Float;)V", "GetSetLetterSpacing_Ljava_lang_Float_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null mapping as the Color setter: a null Float reaches Java as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLetterSpacing.(Ljava/lang/Float;)V", this, __args);
				// Same lifetime guard as in the Color setter.
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getLocale' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Locale Locale {
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler")]
			get {
				// Wraps the Locale the Java object holds as a managed Java.Util.Locale peer, or
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLocale.()Ljava/util/Locale;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocale", "(Ljava/util/Locale;)V", "GetSetLocale_Ljava_util_Locale_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Locale is sent as a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLocale.(Ljava/util/Locale;)V", this, __args);
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getPaintFlags' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer PaintFlags {
			[Register ("getPaintFlags", "()Ljava/lang/Integer;", "GetGetPaintFlagsHandler")]
			get {
				// Returns the flags as a boxed Integer taken from Java, or null, without
				// interpreting the individual bits.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPaintFlags.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPaintFlags", "(Ljava/lang/Integer;)V", "GetSetPaintFlags_Ljava_lang_Integer_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Whatever int the boxed value holds is passed through unchanged, with no
				// validation on the managed side.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPaintFlags.(Ljava/lang/Integer;)V", this, __args);
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getScaleX' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float ScaleX {
			[Register ("getScaleX", "()Ljava/lang/Float;", "GetGetScaleXHandler")]
			get {
				// Boxed Float read from Java; null when the Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getScaleX.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScaleX", "(Ljava/lang/Float;)V", "GetSetScaleX_Ljava_lang_Float_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScaleX.(Ljava/lang/Float;)V", this, __args);
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getShadowColor' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer ShadowColor {
			[Register ("getShadowColor", "()Ljava/lang/Integer;", "GetGetShadowColorHandler")]
			get {
				// The shadow color, offsets and radius have no setters here. The only writer of
				// them in this type is SetShadowLayer, which sends all four in one Java call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getShadowColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getShadowDx' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float ShadowDx {
			[Register ("getShadowDx", "()Ljava/lang/Float;", "GetGetShadowDxHandler")]
			get {
				// Horizontal shadow offset, read-only here; change it through SetShadowLayer's dx
				// argument.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getShadowDx.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getShadowDy' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float ShadowDy {
			[Register ("getShadowDy", "()Ljava/lang/Float;", "GetGetShadowDyHandler")]
			get {
				// Vertical shadow offset, read-only here; change it through SetShadowLayer's dy
				// argument.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getShadowDy.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getShadowRadius' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float ShadowRadius {
			[Register ("getShadowRadius", "()Ljava/lang/Float;", "GetGetShadowRadiusHandler")]
			get {
				// Shadow radius, read-only here; change it through SetShadowLayer's radius
				// argument.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getShadowRadius.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float Size {
			[Register ("getSize", "()Ljava/lang/Float;", "GetGetSizeHandler")]
			get {
				// Reads the size from Java. Two writers exist: this property's setter, which sends
				// only a Float, and SetSize, which also sends an int unit to a separate Java
				// overload.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSize.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSize", "(Ljava/lang/Float;)V", "GetSetSize_Ljava_lang_Float_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Calls the one-argument Java setSize, not the (int, Float) overload used by
				// SetSize.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSize.(Ljava/lang/Float;)V", this, __args);
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getSkewX' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float SkewX {
			[Register ("getSkewX", "()Ljava/lang/Float;", "GetGetSkewXHandler")]
			get {
				// Boxed Float read from Java, or null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSkewX.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSkewX", "(Ljava/lang/Float;)V", "GetSetSkewX_Ljava_lang_Float_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// A null value is sent as a Java null, the same way as in the other setters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSkewX.(Ljava/lang/Float;)V", this, __args);
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/method[@name='getTypeface' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Typeface Typeface {
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "GetGetTypefaceHandler")]
			get {
				// Returns a managed Android.Graphics.Typeface peer for the Java typeface, or null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTypeface.()Landroid/graphics/Typeface;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTypeface_Landroid_graphics_Typeface_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Passes the typeface peer's handle, or null; KeepAlive below keeps the peer valid
				// for the duration of the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTypeface.(Landroid/graphics/Typeface;)V", this, __args);
				GC.KeepAlive (value);
			}
		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextStyle']/constructor[@name='TextStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TextStyle ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object and is binding it to
			// a new managed peer. Returning here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			try {
				// Passing the runtime type lets a managed subclass be created as its own Java
				// counterpart rather than as this class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java reference to this peer before FinishCreateInstance. Any
				// managed member reached while the Java object is still being constructed then
				// finds this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object that SetHandle has just bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each Java-callable member has one cached delegate, filled on first request by its
		/// Get...Handler. The static fields keep the delegates reachable for as long as native code
		/// may call them.
		/// </summary>
		static Delegate cb_getColor;
		static Delegate cb_setColor_Ljava_lang_Integer_;
		static Delegate cb_getFontFeatureSettings;
		static Delegate cb_setFontFeatureSettings_Ljava_lang_String_;
		static Delegate cb_getLetterSpacing;
		static Delegate cb_setLetterSpacing_Ljava_lang_Float_;
		static Delegate cb_getLocale;
		static Delegate cb_setLocale_Ljava_util_Locale_;
		static Delegate cb_getPaintFlags;
		static Delegate cb_setPaintFlags_Ljava_lang_Integer_;
		static Delegate cb_getScaleX;
		static Delegate cb_setScaleX_Ljava_lang_Float_;
		static Delegate cb_getShadowColor;
		static Delegate cb_getShadowDx;
		static Delegate cb_getShadowDy;
		static Delegate cb_getShadowRadius;
		static Delegate cb_getSize;
		static Delegate cb_setSize_Ljava_lang_Float_;
		static Delegate cb_getSkewX;
		static Delegate cb_setSkewX_Ljava_lang_Float_;
		static Delegate cb_getTypeface;
		static Delegate cb_setTypeface_Landroid_graphics_Typeface_;
		static Delegate cb_setShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_;
		static Delegate cb_setSize_ILjava_lang_Float_;
#pragma warning restore 1591

		/// <summary>
		/// Named by the getter's Register attribute. It is used when native methods are registered
		/// for a managed subclass, builds the delegate once and returns the cached one afterward.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			// JNINativeWrapper wraps n_GetColor so that a managed exception is handled at the JNI
			// boundary instead of unwinding through Java frames.
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Runs when Java calls getColor on an object with a managed peer. DoNotTransfer is used
		/// because the caller, not this method, owns native__this.
		/// </summary>
		static IntPtr n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override runs. The result goes back as a
			// new local reference that Java receives, and a null Integer becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Color);
		}

		static Delegate GetSetColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setColor_Ljava_lang_Integer_ == null)
				cb_setColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetColor_Ljava_lang_Integer_);
			return cb_setColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java owns native_color, so it is wrapped with DoNotTransfer and then assigned through
		/// the virtual setter.
		/// </summary>
		static void n_SetColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}

		static Delegate GetGetFontFeatureSettingsHandler ()
		{
			if (cb_getFontFeatureSettings == null)
				cb_getFontFeatureSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFontFeatureSettings);
			return cb_getFontFeatureSettings;
		}

		static IntPtr n_GetFontFeatureSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string reference that is returned to the
			// caller.
			return JNIEnv.NewString (__this.FontFeatureSettings);
		}

		static Delegate GetSetFontFeatureSettings_Ljava_lang_String_Handler ()
		{
			if (cb_setFontFeatureSettings_Ljava_lang_String_ == null)
				cb_setFontFeatureSettings_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFontFeatureSettings_Ljava_lang_String_);
			return cb_setFontFeatureSettings_Ljava_lang_String_;
		}

		static void n_SetFontFeatureSettings_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontFeatureSettings)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without releasing the caller's reference to it.
			var fontFeatureSettings = JNIEnv.GetString (native_fontFeatureSettings, JniHandleOwnership.DoNotTransfer);
			__this.FontFeatureSettings = fontFeatureSettings;
		}

		static Delegate GetGetLetterSpacingHandler ()
		{
			if (cb_getLetterSpacing == null)
				cb_getLetterSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLetterSpacing);
			return cb_getLetterSpacing;
		}

		static IntPtr n_GetLetterSpacing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetColor, applied to LetterSpacing.
			return JNIEnv.ToLocalJniHandle (__this.LetterSpacing);
		}

		static Delegate GetSetLetterSpacing_Ljava_lang_Float_Handler ()
		{
			if (cb_setLetterSpacing_Ljava_lang_Float_ == null)
				cb_setLetterSpacing_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLetterSpacing_Ljava_lang_Float_);
			return cb_setLetterSpacing_Ljava_lang_Float_;
		}

		static void n_SetLetterSpacing_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_letterSpacing)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null handle arrives as a null Float and is assigned as null.
			var letterSpacing = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_letterSpacing, JniHandleOwnership.DoNotTransfer);
			__this.LetterSpacing = letterSpacing;
		}

		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Locale peer's reference as a new local reference, or a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Locale);
		}

		static Delegate GetSetLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_setLocale_Ljava_util_Locale_ == null)
				cb_setLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocale_Ljava_util_Locale_);
			return cb_setLocale_Ljava_util_Locale_;
		}

		static void n_SetLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's Locale reference is borrowed, not owned.
			var locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer);
			__this.Locale = locale;
		}

		static Delegate GetGetPaintFlagsHandler ()
		{
			if (cb_getPaintFlags == null)
				cb_getPaintFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaintFlags);
			return cb_getPaintFlags;
		}

		static IntPtr n_GetPaintFlags (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetColor, applied to PaintFlags.
			return JNIEnv.ToLocalJniHandle (__this.PaintFlags);
		}

		static Delegate GetSetPaintFlags_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPaintFlags_Ljava_lang_Integer_ == null)
				cb_setPaintFlags_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPaintFlags_Ljava_lang_Integer_);
			return cb_setPaintFlags_Ljava_lang_Integer_;
		}

		static void n_SetPaintFlags_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paintFlags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed handle, wrapped and assigned through the virtual PaintFlags setter.
			var paintFlags = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_paintFlags, JniHandleOwnership.DoNotTransfer);
			__this.PaintFlags = paintFlags;
		}

		static Delegate GetGetScaleXHandler ()
		{
			if (cb_getScaleX == null)
				cb_getScaleX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleX);
			return cb_getScaleX;
		}

		static IntPtr n_GetScaleX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetColor, applied to ScaleX.
			return JNIEnv.ToLocalJniHandle (__this.ScaleX);
		}

		static Delegate GetSetScaleX_Ljava_lang_Float_Handler ()
		{
			if (cb_setScaleX_Ljava_lang_Float_ == null)
				cb_setScaleX_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScaleX_Ljava_lang_Float_);
			return cb_setScaleX_Ljava_lang_Float_;
		}

		static void n_SetScaleX_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scaleX)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed handle, wrapped and assigned through the virtual ScaleX setter.
			var scaleX = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_scaleX, JniHandleOwnership.DoNotTransfer);
			__this.ScaleX = scaleX;
		}

		static Delegate GetGetShadowColorHandler ()
		{
			if (cb_getShadowColor == null)
				cb_getShadowColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShadowColor);
			return cb_getShadowColor;
		}

		/// <summary>
		/// Only a getter callback exists for the shadow members; Java writes to the shadow go
		/// through the setShadowLayer callback further down.
		/// </summary>
		static IntPtr n_GetShadowColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overridden or base ShadowColor value to Java.
			return JNIEnv.ToLocalJniHandle (__this.ShadowColor);
		}

		static Delegate GetGetShadowDxHandler ()
		{
			if (cb_getShadowDx == null)
				cb_getShadowDx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShadowDx);
			return cb_getShadowDx;
		}

		static IntPtr n_GetShadowDx (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overridden or base ShadowDx value to Java.
			return JNIEnv.ToLocalJniHandle (__this.ShadowDx);
		}

		static Delegate GetGetShadowDyHandler ()
		{
			if (cb_getShadowDy == null)
				cb_getShadowDy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShadowDy);
			return cb_getShadowDy;
		}

		static IntPtr n_GetShadowDy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overridden or base ShadowDy value to Java.
			return JNIEnv.ToLocalJniHandle (__this.ShadowDy);
		}

		static Delegate GetGetShadowRadiusHandler ()
		{
			if (cb_getShadowRadius == null)
				cb_getShadowRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShadowRadius);
			return cb_getShadowRadius;
		}

		static IntPtr n_GetShadowRadius (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overridden or base ShadowRadius value to Java.
			return JNIEnv.ToLocalJniHandle (__this.ShadowRadius);
		}

		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
			return cb_getSize;
		}

		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetColor, applied to Size.
			return JNIEnv.ToLocalJniHandle (__this.Size);
		}

		static Delegate GetSetSize_Ljava_lang_Float_Handler ()
		{
			if (cb_setSize_Ljava_lang_Float_ == null)
				cb_setSize_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSize_Ljava_lang_Float_);
			return cb_setSize_Ljava_lang_Float_;
		}

		/// <summary>
		/// Callback for the one-argument Java setSize; the two-argument overload has its own
		/// callback, n_SetSize_ILjava_lang_Float_.
		/// </summary>
		static void n_SetSize_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var size = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.Size = size;
		}

		static Delegate GetGetSkewXHandler ()
		{
			if (cb_getSkewX == null)
				cb_getSkewX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSkewX);
			return cb_getSkewX;
		}

		static IntPtr n_GetSkewX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetColor, applied to SkewX.
			return JNIEnv.ToLocalJniHandle (__this.SkewX);
		}

		static Delegate GetSetSkewX_Ljava_lang_Float_Handler ()
		{
			if (cb_setSkewX_Ljava_lang_Float_ == null)
				cb_setSkewX_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSkewX_Ljava_lang_Float_);
			return cb_setSkewX_Ljava_lang_Float_;
		}

		static void n_SetSkewX_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_skewX)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed handle, wrapped and assigned through the virtual SkewX setter.
			var skewX = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_skewX, JniHandleOwnership.DoNotTransfer);
			__this.SkewX = skewX;
		}

		static Delegate GetGetTypefaceHandler ()
		{
			if (cb_getTypeface == null)
				cb_getTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypeface);
			return cb_getTypeface;
		}

		static IntPtr n_GetTypeface (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Typeface peer's reference as a new local reference, or a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Typeface);
		}

		static Delegate GetSetTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setTypeface_Landroid_graphics_Typeface_ == null)
				cb_setTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypeface_Landroid_graphics_Typeface_);
			return cb_setTypeface_Landroid_graphics_Typeface_;
		}

		static void n_SetTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeface)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed typeface handle, wrapped without taking ownership.
			var typeface = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_typeface, JniHandleOwnership.DoNotTransfer);
			__this.Typeface = typeface;
		}

		/// <summary>
		/// The delegate type has six IntPtr parameters: the JNI environment, this, and the four
		/// boxed arguments.
		/// </summary>
		static Delegate GetSetShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_Handler ()
		{
			if (cb_setShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_ == null)
				cb_setShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_);
			return cb_setShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Unpacks the four handles in the Java order radius, dx, dy, color. Any of them may be a
		/// null reference, and it then reaches SetShadowLayer as null.
		/// </summary>
		static void n_SetShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_radius, IntPtr native_dx, IntPtr native_dy, IntPtr native_color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var radius = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_radius, JniHandleOwnership.DoNotTransfer);
			var dx = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_dx, JniHandleOwnership.DoNotTransfer);
			var dy = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_dy, JniHandleOwnership.DoNotTransfer);
			var color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override receives Java's setShadowLayer
			// calls.
			__this.SetShadowLayer (radius, dx, dy, color);
		}

		/// <summary>
		/// The JNI signature fixes the argument order as three Floats and then an Integer.
		/// </summary>
		[Register ("setShadowLayer", "(Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Integer;)V", "GetSetShadowLayer_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Float_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetShadowLayer (global::Java.Lang.Float radius, global::Java.Lang.Float dx, global::Java.Lang.Float dy, global::Java.Lang.Integer color)
		{
			// The slots follow the Java signature order. Swapping them would, for example, pass
			// the color Integer where Java expects a Float.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Each null argument is sent as a Java null, not rejected.
			__args [0] = new JniArgumentValue ((radius == null) ? IntPtr.Zero : ((global::Java.Lang.Object) radius).Handle);
			__args [1] = new JniArgumentValue ((dx == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dx).Handle);
			__args [2] = new JniArgumentValue ((dy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dy).Handle);
			__args [3] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setShadowLayer.(Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Float;Ljava/lang/Integer;)V", this, __args);
			// All four arguments are kept alive until after the call, for the same reason as in
			// the property setters.
			GC.KeepAlive (radius);
			GC.KeepAlive (dx);
			GC.KeepAlive (dy);
			GC.KeepAlive (color);
		}

		/// <summary>
		/// The delegate type carries unit as a plain int because JNI passes primitives by value.
		/// </summary>
		static Delegate GetSetSize_ILjava_lang_Float_Handler ()
		{
			if (cb_setSize_ILjava_lang_Float_ == null)
				cb_setSize_ILjava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetSize_ILjava_lang_Float_);
			return cb_setSize_ILjava_lang_Float_;
		}

		/// <summary>
		/// unit needs no wrapping or ownership handling; only size is a borrowed object handle.
		/// </summary>
		static void n_SetSize_ILjava_lang_Float_ (IntPtr jnienv, IntPtr native__this, int unit, IntPtr native_size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var size = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_size, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetSize, so an override receives Java's two-argument setSize
			// calls.
			__this.SetSize (unit, size);
		}

		/// <summary>
		/// Separate Java overload from the Size property setter, distinguished by the leading int
		/// in the signature.
		/// </summary>
		[Register ("setSize", "(ILjava/lang/Float;)V", "GetSetSize_ILjava_lang_Float_Handler")]
		public virtual unsafe void SetSize (int unit, global::Java.Lang.Float size)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The primitive int goes straight into the argument slot, so it needs no handle or
			// KeepAlive.
			__args [0] = new JniArgumentValue (unit);
			// A null size is sent as a Java null.
			__args [1] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSize.(ILjava/lang/Float;)V", this, __args);
			// Only the Float peer needs to be kept alive; unit is a copied value.
			GC.KeepAlive (size);
		}

	}
}
