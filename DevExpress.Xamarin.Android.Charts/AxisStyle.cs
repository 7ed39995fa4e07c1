/*
 * Wraps a Java axis-style object so managed code can read and write its line, gridline, tickmark
 * and interlaced settings, and so Java can call back into managed overrides of those same members.
 * Each setting pairs a public member with a static trio: a cached delegate field, a Get...Handler
 * factory named in that member's Register attribute, and an n_ callback that finds the managed
 * peer and forwards to the public member. Calls out to Java all go through the shared peer-member
 * table _members. Colors travel as nullable Java Integer, sizes as Java Float and visibility as
 * Java Boolean.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw stops the
	/// build from emitting a Java callable wrapper for it, because the Java class already exists in
	/// the bound library. If the name does not match that class exactly, every JNI lookup made
	/// through _members fails at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisStyle", DoNotGenerateAcw=true)]
	public class AxisStyle : DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Per-type cache of this Java class and its method IDs, keyed by the "name.signature"
		/// strings used in the members below. The `new` modifier hides StyleBase's table, so
		/// lookups made here resolve against this class and not the parent. Being static readonly,
		/// it is built once, when the type is first initialized.
		/// </summary>
		internal new static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/AxisStyle", typeof (AxisStyle));
		/// <summary>
		/// Raw JNI class handle, taken from the same cache. It is the cache's own reference rather
		/// than a new one, so callers should not release it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table, so that code asking the instance for its peer members gets
		/// this Java class and not the StyleBase one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class to the runtime. The runtime uses it, together with
		/// ThresholdType, when a call made on a managed subclass has to reach this class's Java
		/// implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type the peer table was built for. An instance whose GetType() differs from
		/// it is a managed subclass, and its calls to these members are sent non-virtually to this
		/// Java class so they do not loop back into the override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java object that already exists, such as one returned
		/// from a Java call. transfer says whether the wrapper takes ownership of javaReference or
		/// leaves it with the caller. No Java constructor runs on this path.
		/// </summary>
		protected AxisStyle (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getInterlacedColor callback. It stays null until
		/// the runtime first asks for it.
		/// </summary>
		static Delegate cb_getInterlacedColor;
#pragma warning disable 0169
		/// <summary>
		/// The string in InterlacedColor's getter Register attribute names this method, and the
		/// runtime finds it by that string when it registers native methods for a managed subclass.
		/// Renaming it without updating the attribute breaks that registration. The delegate is
		/// created once and then reused. CreateDelegate wraps n_GetInterlacedColor in the runtime's
		/// exception handling for native callbacks.
		/// </summary>
		static Delegate GetGetInterlacedColorHandler ()
		{
			if (cb_getInterlacedColor == null)
				cb_getInterlacedColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterlacedColor);
			return cb_getInterlacedColor;
		}

		/// <summary>
		/// Runs when Java calls getInterlacedColor on an object backed by a managed subclass.
		/// jnienv is the calling thread's JNI environment and native__this is the Java object.
		/// GetObject with DoNotTransfer finds or creates the managed peer without taking the local
		/// reference, which JNI still owns. Reading the virtual property runs any managed override.
		/// </summary>
		static IntPtr n_GetInterlacedColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the same Integer object, or a
			// zero handle when the property returns null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InterlacedColor);
		}

		/// <summary>
		/// Cached delegate for the setInterlacedColor callback. It is filled in the first time the
		/// handler below is called.
		/// </summary>
		static Delegate cb_setInterlacedColor_Ljava_lang_Integer_;
#pragma warning restore 0169

		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, IntPtr&gt; must match the callback's shape:
		/// the environment, the Java this, and the one Integer argument, with no return value. A
		/// mismatch would break the registration this factory serves.
		/// </summary>
		static Delegate GetSetInterlacedColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setInterlacedColor_Ljava_lang_Integer_ == null)
				cb_setInterlacedColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInterlacedColor_Ljava_lang_Integer_);
			return cb_setInterlacedColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Runs when Java calls setInterlacedColor on a managed-subclass instance. Both incoming
		/// handles are borrowed from JNI, which is why each lookup uses DoNotTransfer.
		/// </summary>
		static void n_SetInterlacedColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A zero native_color handle yields a null Integer here. The base setter then passes
			// that null back to Java as a zero handle.
			global::Java.Lang.Integer color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property so that a managed override runs. The base
			// implementation then calls the Java setter non-virtually.
			__this.InterlacedColor = color;
		}

		/// <summary>
		/// Cached delegate for Java's getLineColor callback. It follows the same lazy pattern as
		/// the interlaced-color pair above.
		/// </summary>
		static Delegate cb_getLineColor;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the string in LineColor's getter attribute. Every call after the first
		/// returns the same delegate object.
		/// </summary>
		static Delegate GetGetLineColorHandler ()
		{
			if (cb_getLineColor == null)
				cb_getLineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineColor);
			return cb_getLineColor;
		}

		/// <summary>
		/// Forwards Java's getLineColor to the managed LineColor property. The resulting Integer
		/// goes back to Java as a fresh local reference, or as zero when it is null.
		/// </summary>
		static IntPtr n_GetLineColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LineColor);
		}

		/// <summary>
		/// Holds the setLineColor callback delegate once it has been created.
		/// </summary>
		static Delegate cb_setLineColor_Ljava_lang_Integer_;
#pragma warning restore 0169

		/// <summary>
		/// Named in LineColor's setter attribute. The cast fixes the delegate to three handles and
		/// a void return, the shape of the callback below.
		/// </summary>
		static Delegate GetSetLineColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setLineColor_Ljava_lang_Integer_ == null)
				cb_setLineColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineColor_Ljava_lang_Integer_);
			return cb_setLineColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java's setLineColor arrives here. The color handle is wrapped without taking ownership,
		/// and the result is assigned through the virtual LineColor property.
		/// </summary>
		static void n_SetLineColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LineColor = color;
		}

		/// <summary>
		/// Delegate cache for Java's getLineThickness callback, whose value is a Java Float rather
		/// than an Integer.
		/// </summary>
		static Delegate cb_getLineThickness;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in LineThickness's getter attribute. It builds the wrapped delegate on
		/// first use only.
		/// </summary>
		static Delegate GetGetLineThicknessHandler ()
		{
			if (cb_getLineThickness == null)
				cb_getLineThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineThickness);
			return cb_getLineThickness;
		}

		/// <summary>
		/// If a managed override of LineThickness returns new Java.Lang.Float(2.5f), this callback
		/// hands Java a local reference to that same Float object, and Java reads 2.5 from it. If
		/// the override returns null, Java receives null.
		/// </summary>
		static IntPtr n_GetLineThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LineThickness);
		}

		/// <summary>
		/// Delegate cache for the setLineThickness callback.
		/// </summary>
		static Delegate cb_setLineThickness_Ljava_lang_Float_;
#pragma warning restore 0169

		/// <summary>
		/// Its name must stay identical to the handler string in LineThickness's setter attribute.
		/// </summary>
		static Delegate GetSetLineThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setLineThickness_Ljava_lang_Float_ == null)
				cb_setLineThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineThickness_Ljava_lang_Float_);
			return cb_setLineThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Java's setLineThickness lands here. The Float handle is borrowed, wrapped with
		/// DoNotTransfer, and passed to the virtual property.
		/// </summary>
		static void n_SetLineThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A zero native_value gives a null Float, which the property receives unchanged.
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LineThickness = value;
		}

		/// <summary>
		/// Delegate cache for the getMajorGridlinesColor callback.
		/// </summary>
		static Delegate cb_getMajorGridlinesColor;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from MajorGridlinesColor's getter attribute when a managed subclass is
		/// registered with Java.
		/// </summary>
		static Delegate GetGetMajorGridlinesColorHandler ()
		{
			if (cb_getMajorGridlinesColor == null)
				cb_getMajorGridlinesColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorGridlinesColor);
			return cb_getMajorGridlinesColor;
		}

		/// <summary>
		/// Returns the managed MajorGridlinesColor value to Java as a new local reference. A null
		/// Integer becomes a zero handle.
		/// </summary>
		static IntPtr n_GetMajorGridlinesColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MajorGridlinesColor);
		}

		/// <summary>
		/// Delegate cache for the setMajorGridlinesColor callback.
		/// </summary>
		static Delegate cb_setMajorGridlinesColor_Ljava_lang_Integer_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the void three-handle delegate for the major-gridline color setter on first
		/// request.
		/// </summary>
		static Delegate GetSetMajorGridlinesColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setMajorGridlinesColor_Ljava_lang_Integer_ == null)
				cb_setMajorGridlinesColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMajorGridlinesColor_Ljava_lang_Integer_);
			return cb_setMajorGridlinesColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the incoming Integer without owning it and stores it through MajorGridlinesColor,
		/// so any managed override of that property runs.
		/// </summary>
		static void n_SetMajorGridlinesColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MajorGridlinesColor = color;
		}

		/// <summary>
		/// Delegate cache for the getMajorGridlinesThickness callback.
		/// </summary>
		static Delegate cb_getMajorGridlinesThickness;
#pragma warning disable 0169
		/// <summary>
		/// Named in MajorGridlinesThickness's getter attribute, so the two strings must change
		/// together.
		/// </summary>
		static Delegate GetGetMajorGridlinesThicknessHandler ()
		{
			if (cb_getMajorGridlinesThickness == null)
				cb_getMajorGridlinesThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorGridlinesThickness);
			return cb_getMajorGridlinesThickness;
		}

		/// <summary>
		/// Forwards to the managed MajorGridlinesThickness property and returns its Float to Java,
		/// or zero for null.
		/// </summary>
		static IntPtr n_GetMajorGridlinesThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MajorGridlinesThickness);
		}

		/// <summary>
		/// Delegate cache for the setMajorGridlinesThickness callback.
		/// </summary>
		static Delegate cb_setMajorGridlinesThickness_Ljava_lang_Float_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the wrapped setter delegate once and keeps returning it afterwards.
		/// </summary>
		static Delegate GetSetMajorGridlinesThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setMajorGridlinesThickness_Ljava_lang_Float_ == null)
				cb_setMajorGridlinesThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMajorGridlinesThickness_Ljava_lang_Float_);
			return cb_setMajorGridlinesThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Java's setMajorGridlinesThickness comes in here. The Float is wrapped without a transfer
		/// and assigned through the virtual property.
		/// </summary>
		static void n_SetMajorGridlinesThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MajorGridlinesThickness = value;
		}

		/// <summary>
		/// Delegate cache for the getMajorTickmarksLength callback.
		/// </summary>
		static Delegate cb_getMajorTickmarksLength;
#pragma warning disable 0169
		/// <summary>
		/// Factory referenced by MajorTickmarksLength's getter attribute.
		/// </summary>
		static Delegate GetGetMajorTickmarksLengthHandler ()
		{
			if (cb_getMajorTickmarksLength == null)
				cb_getMajorTickmarksLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorTickmarksLength);
			return cb_getMajorTickmarksLength;
		}

		/// <summary>
		/// Returns the managed MajorTickmarksLength Float to Java. The local reference it creates
		/// belongs to the calling Java frame.
		/// </summary>
		static IntPtr n_GetMajorTickmarksLength (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MajorTickmarksLength);
		}

		/// <summary>
		/// Delegate cache for the setMajorTickmarksLength callback.
		/// </summary>
		static Delegate cb_setMajorTickmarksLength_Ljava_lang_Float_;
#pragma warning restore 0169

		/// <summary>
		/// Its name must match the handler string in MajorTickmarksLength's setter attribute.
		/// </summary>
		static Delegate GetSetMajorTickmarksLength_Ljava_lang_Float_Handler ()
		{
			if (cb_setMajorTickmarksLength_Ljava_lang_Float_ == null)
				cb_setMajorTickmarksLength_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMajorTickmarksLength_Ljava_lang_Float_);
			return cb_setMajorTickmarksLength_Ljava_lang_Float_;
		}

		/// <summary>
		/// Hands Java's tickmark length to the virtual MajorTickmarksLength property. A null Float
		/// is passed through as null.
		/// </summary>
		static void n_SetMajorTickmarksLength_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MajorTickmarksLength = value;
		}

		/// <summary>
		/// Delegate cache for the getMajorTickmarksThickness callback.
		/// </summary>
		static Delegate cb_getMajorTickmarksThickness;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from MajorTickmarksThickness's getter attribute.
		/// </summary>
		static Delegate GetGetMajorTickmarksThicknessHandler ()
		{
			if (cb_getMajorTickmarksThickness == null)
				cb_getMajorTickmarksThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorTickmarksThickness);
			return cb_getMajorTickmarksThickness;
		}

		/// <summary>
		/// Forwards Java's getMajorTickmarksThickness to the managed property and returns a new
		/// local Float reference.
		/// </summary>
		static IntPtr n_GetMajorTickmarksThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MajorTickmarksThickness);
		}

		/// <summary>
		/// Delegate cache for the setMajorTickmarksThickness callback.
		/// </summary>
		static Delegate cb_setMajorTickmarksThickness_Ljava_lang_Float_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the setter delegate on first request only.
		/// </summary>
		static Delegate GetSetMajorTickmarksThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setMajorTickmarksThickness_Ljava_lang_Float_ == null)
				cb_setMajorTickmarksThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMajorTickmarksThickness_Ljava_lang_Float_);
			return cb_setMajorTickmarksThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Wraps the borrowed Float handle and assigns it through MajorTickmarksThickness, so a
		/// managed override sees Java's value.
		/// </summary>
		static void n_SetMajorTickmarksThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MajorTickmarksThickness = value;
		}

		/// <summary>
		/// Delegate cache for the getMinorGridlinesColor callback.
		/// </summary>
		static Delegate cb_getMinorGridlinesColor;
#pragma warning disable 0169
		/// <summary>
		/// Named in MinorGridlinesColor's getter attribute.
		/// </summary>
		static Delegate GetGetMinorGridlinesColorHandler ()
		{
			if (cb_getMinorGridlinesColor == null)
				cb_getMinorGridlinesColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinorGridlinesColor);
			return cb_getMinorGridlinesColor;
		}

		/// <summary>
		/// Returns the managed MinorGridlinesColor Integer to Java, or a zero handle when it is
		/// null.
		/// </summary>
		static IntPtr n_GetMinorGridlinesColor (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MinorGridlinesColor);
		}

		/// <summary>
		/// Delegate cache for the setMinorGridlinesColor callback.
		/// </summary>
		static Delegate cb_setMinorGridlinesColor_Ljava_lang_Integer_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the void three-handle delegate for the minor-gridline color setter.
		/// </summary>
		static Delegate GetSetMinorGridlinesColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setMinorGridlinesColor_Ljava_lang_Integer_ == null)
				cb_setMinorGridlinesColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinorGridlinesColor_Ljava_lang_Integer_);
			return cb_setMinorGridlinesColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java's setMinorGridlinesColor lands here. The Integer is wrapped without ownership and
		/// stored through the virtual property.
		/// </summary>
		static void n_SetMinorGridlinesColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MinorGridlinesColor = color;
		}

		/// <summary>
		/// Delegate cache for the getMinorGridlinesThickness callback.
		/// </summary>
		static Delegate cb_getMinorGridlinesThickness;
#pragma warning disable 0169
		/// <summary>
		/// Factory referenced by MinorGridlinesThickness's getter attribute.
		/// </summary>
		static Delegate GetGetMinorGridlinesThicknessHandler ()
		{
			if (cb_getMinorGridlinesThickness == null)
				cb_getMinorGridlinesThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinorGridlinesThickness);
			return cb_getMinorGridlinesThickness;
		}

		/// <summary>
		/// Forwards to MinorGridlinesThickness and returns the Float to Java as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetMinorGridlinesThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MinorGridlinesThickness);
		}

		/// <summary>
		/// Delegate cache for the setMinorGridlinesThickness callback.
		/// </summary>
		static Delegate cb_setMinorGridlinesThickness_Ljava_lang_Float_;
#pragma warning restore 0169

		/// <summary>
		/// Must keep the exact name used in MinorGridlinesThickness's setter attribute.
		/// </summary>
		static Delegate GetSetMinorGridlinesThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setMinorGridlinesThickness_Ljava_lang_Float_ == null)
				cb_setMinorGridlinesThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinorGridlinesThickness_Ljava_lang_Float_);
			return cb_setMinorGridlinesThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Wraps Java's Float argument and assigns it through MinorGridlinesThickness.
		/// </summary>
		static void n_SetMinorGridlinesThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MinorGridlinesThickness = value;
		}

		/// <summary>
		/// Delegate cache for the getMinorTickmarksLength callback.
		/// </summary>
		static Delegate cb_getMinorTickmarksLength;
#pragma warning disable 0169
		/// <summary>
		/// Resolved by name from MinorTickmarksLength's getter attribute.
		/// </summary>
		static Delegate GetGetMinorTickmarksLengthHandler ()
		{
			if (cb_getMinorTickmarksLength == null)
				cb_getMinorTickmarksLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinorTickmarksLength);
			return cb_getMinorTickmarksLength;
		}

		/// <summary>
		/// Returns the managed MinorTickmarksLength Float to Java, or zero for null.
		/// </summary>
		static IntPtr n_GetMinorTickmarksLength (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MinorTickmarksLength);
		}

		/// <summary>
		/// Delegate cache for the setMinorTickmarksLength callback.
		/// </summary>
		static Delegate cb_setMinorTickmarksLength_Ljava_lang_Float_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the setter delegate for the minor tickmark length once.
		/// </summary>
		static Delegate GetSetMinorTickmarksLength_Ljava_lang_Float_Handler ()
		{
			if (cb_setMinorTickmarksLength_Ljava_lang_Float_ == null)
				cb_setMinorTickmarksLength_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinorTickmarksLength_Ljava_lang_Float_);
			return cb_setMinorTickmarksLength_Ljava_lang_Float_;
		}

		/// <summary>
		/// Hands Java's value to the virtual MinorTickmarksLength property without taking the
		/// handle's ownership.
		/// </summary>
		static void n_SetMinorTickmarksLength_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MinorTickmarksLength = value;
		}

		/// <summary>
		/// Delegate cache for the getMinorTickmarksThickness callback.
		/// </summary>
		static Delegate cb_getMinorTickmarksThickness;
#pragma warning disable 0169
		/// <summary>
		/// Named in MinorTickmarksThickness's getter attribute.
		/// </summary>
		static Delegate GetGetMinorTickmarksThicknessHandler ()
		{
			if (cb_getMinorTickmarksThickness == null)
				cb_getMinorTickmarksThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinorTickmarksThickness);
			return cb_getMinorTickmarksThickness;
		}

		/// <summary>
		/// Forwards to MinorTickmarksThickness and returns the Float as a new local reference.
		/// </summary>
		static IntPtr n_GetMinorTickmarksThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MinorTickmarksThickness);
		}

		/// <summary>
		/// Delegate cache for the setMinorTickmarksThickness callback, the last of the size-valued
		/// settings.
		/// </summary>
		static Delegate cb_setMinorTickmarksThickness_Ljava_lang_Float_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the wrapped setter delegate on first request.
		/// </summary>
		static Delegate GetSetMinorTickmarksThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setMinorTickmarksThickness_Ljava_lang_Float_ == null)
				cb_setMinorTickmarksThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinorTickmarksThickness_Ljava_lang_Float_);
			return cb_setMinorTickmarksThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Wraps Java's Float and assigns it through MinorTickmarksThickness.
		/// </summary>
		static void n_SetMinorTickmarksThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MinorTickmarksThickness = value;
		}

		/// <summary>
		/// Delegate cache for the isInterlacedVisible callback. Visibility settings are plain
		/// methods, so their handlers call IsX() and SetX() rather than properties.
		/// </summary>
		static Delegate cb_isInterlacedVisible;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the IsInterlacedVisible method.
		/// </summary>
		static Delegate GetIsInterlacedVisibleHandler ()
		{
			if (cb_isInterlacedVisible == null)
				cb_isInterlacedVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsInterlacedVisible);
			return cb_isInterlacedVisible;
		}

		/// <summary>
		/// Calls the virtual IsInterlacedVisible method, which may be overridden. A null Boolean
		/// goes back to Java as a zero handle, which Java sees as null and not as false.
		/// </summary>
		static IntPtr n_IsInterlacedVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsInterlacedVisible ());
		}

		/// <summary>
		/// Delegate cache for the isLineVisible callback.
		/// </summary>
		static Delegate cb_isLineVisible;
#pragma warning restore 0169

		/// <summary>
		/// Factory referenced by IsLineVisible's Register attribute.
		/// </summary>
		static Delegate GetIsLineVisibleHandler ()
		{
			if (cb_isLineVisible == null)
				cb_isLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsLineVisible);
			return cb_isLineVisible;
		}

		/// <summary>
		/// Returns the managed IsLineVisible() result to Java as a new local Boolean reference.
		/// </summary>
		static IntPtr n_IsLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsLineVisible ());
		}

		/// <summary>
		/// Delegate cache for the isMajorGridlinesVisible callback.
		/// </summary>
		static Delegate cb_isMajorGridlinesVisible;
#pragma warning restore 0169

		/// <summary>
		/// Resolved by name from IsMajorGridlinesVisible's attribute.
		/// </summary>
		static Delegate GetIsMajorGridlinesVisibleHandler ()
		{
			if (cb_isMajorGridlinesVisible == null)
				cb_isMajorGridlinesVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsMajorGridlinesVisible);
			return cb_isMajorGridlinesVisible;
		}

		/// <summary>
		/// Forwards Java's isMajorGridlinesVisible to the managed method and returns its Boolean,
		/// or zero for null.
		/// </summary>
		static IntPtr n_IsMajorGridlinesVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsMajorGridlinesVisible ());
		}

		/// <summary>
		/// Delegate cache for the isMajorTickmarksVisible callback.
		/// </summary>
		static Delegate cb_isMajorTickmarksVisible;
#pragma warning restore 0169

		/// <summary>
		/// Named in IsMajorTickmarksVisible's Register attribute.
		/// </summary>
		static Delegate GetIsMajorTickmarksVisibleHandler ()
		{
			if (cb_isMajorTickmarksVisible == null)
				cb_isMajorTickmarksVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsMajorTickmarksVisible);
			return cb_isMajorTickmarksVisible;
		}

		/// <summary>
		/// Returns the managed IsMajorTickmarksVisible() result to Java.
		/// </summary>
		static IntPtr n_IsMajorTickmarksVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsMajorTickmarksVisible ());
		}

		/// <summary>
		/// Delegate cache for the isMinorGridlinesVisible callback.
		/// </summary>
		static Delegate cb_isMinorGridlinesVisible;
#pragma warning restore 0169

		/// <summary>
		/// Factory referenced by IsMinorGridlinesVisible's attribute.
		/// </summary>
		static Delegate GetIsMinorGridlinesVisibleHandler ()
		{
			if (cb_isMinorGridlinesVisible == null)
				cb_isMinorGridlinesVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsMinorGridlinesVisible);
			return cb_isMinorGridlinesVisible;
		}

		/// <summary>
		/// Forwards to IsMinorGridlinesVisible and hands back a new local Boolean reference.
		/// </summary>
		static IntPtr n_IsMinorGridlinesVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsMinorGridlinesVisible ());
		}

		/// <summary>
		/// Delegate cache for the isMinorTickmarksVisible callback.
		/// </summary>
		static Delegate cb_isMinorTickmarksVisible;
#pragma warning restore 0169

		/// <summary>
		/// Resolved by name from IsMinorTickmarksVisible's attribute.
		/// </summary>
		static Delegate GetIsMinorTickmarksVisibleHandler ()
		{
			if (cb_isMinorTickmarksVisible == null)
				cb_isMinorTickmarksVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsMinorTickmarksVisible);
			return cb_isMinorTickmarksVisible;
		}

		/// <summary>
		/// Returns the managed IsMinorTickmarksVisible() result to Java, or zero for null.
		/// </summary>
		static IntPtr n_IsMinorTickmarksVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsMinorTickmarksVisible ());
		}

		/// <summary>
		/// Delegate cache for the setInterlacedVisible callback.
		/// </summary>
		static Delegate cb_setInterlacedVisible_Ljava_lang_Boolean_;
#pragma warning restore 0169

		/// <summary>
		/// Named in SetInterlacedVisible's Register attribute. The delegate takes the environment,
		/// the Java this and one Boolean handle.
		/// </summary>
		static Delegate GetSetInterlacedVisible_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setInterlacedVisible_Ljava_lang_Boolean_ == null)
				cb_setInterlacedVisible_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInterlacedVisible_Ljava_lang_Boolean_);
			return cb_setInterlacedVisible_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Java's setInterlacedVisible arrives here. The Boolean is wrapped without taking
		/// ownership and passed to the virtual SetInterlacedVisible method.
		/// </summary>
		static void n_SetInterlacedVisible_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A zero native_value yields null, and that null is forwarded as it is, not turned
			// into false.
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetInterlacedVisible (value);
		}

		/// <summary>
		/// Delegate cache for the setLineVisible callback.
		/// </summary>
		static Delegate cb_setLineVisible_Ljava_lang_Boolean_;
#pragma warning restore 0169

		/// <summary>
		/// Factory referenced by SetLineVisible's attribute.
		/// </summary>
		static Delegate GetSetLineVisible_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setLineVisible_Ljava_lang_Boolean_ == null)
				cb_setLineVisible_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineVisible_Ljava_lang_Boolean_);
			return cb_setLineVisible_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Forwards Java's setLineVisible to the managed SetLineVisible method, which a subclass
		/// may override.
		/// </summary>
		static void n_SetLineVisible_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLineVisible (value);
		}

		/// <summary>
		/// Delegate cache for the setMajorGridlinesVisible callback.
		/// </summary>
		static Delegate cb_setMajorGridlinesVisible_Ljava_lang_Boolean_;
#pragma warning restore 0169

		/// <summary>
		/// Named in SetMajorGridlinesVisible's Register attribute.
		/// </summary>
		static Delegate GetSetMajorGridlinesVisible_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setMajorGridlinesVisible_Ljava_lang_Boolean_ == null)
				cb_setMajorGridlinesVisible_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMajorGridlinesVisible_Ljava_lang_Boolean_);
			return cb_setMajorGridlinesVisible_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the borrowed Boolean and calls SetMajorGridlinesVisible with it.
		/// </summary>
		static void n_SetMajorGridlinesVisible_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMajorGridlinesVisible (value);
		}

		/// <summary>
		/// Delegate cache for the setMajorTickmarksVisible callback.
		/// </summary>
		static Delegate cb_setMajorTickmarksVisible_Ljava_lang_Boolean_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the wrapped delegate for the major tickmark visibility setter on first use.
		/// </summary>
		static Delegate GetSetMajorTickmarksVisible_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setMajorTickmarksVisible_Ljava_lang_Boolean_ == null)
				cb_setMajorTickmarksVisible_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMajorTickmarksVisible_Ljava_lang_Boolean_);
			return cb_setMajorTickmarksVisible_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Forwards Java's setMajorTickmarksVisible to the managed method.
		/// </summary>
		static void n_SetMajorTickmarksVisible_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMajorTickmarksVisible (value);
		}

		/// <summary>
		/// Delegate cache for the setMinorGridlinesVisible callback.
		/// </summary>
		static Delegate cb_setMinorGridlinesVisible_Ljava_lang_Boolean_;
#pragma warning restore 0169

		/// <summary>
		/// Named in SetMinorGridlinesVisible's Register attribute.
		/// </summary>
		static Delegate GetSetMinorGridlinesVisible_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setMinorGridlinesVisible_Ljava_lang_Boolean_ == null)
				cb_setMinorGridlinesVisible_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinorGridlinesVisible_Ljava_lang_Boolean_);
			return cb_setMinorGridlinesVisible_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the Boolean and calls SetMinorGridlinesVisible.
		/// </summary>
		static void n_SetMinorGridlinesVisible_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMinorGridlinesVisible (value);
		}

		/// <summary>
		/// Delegate cache for the setMinorTickmarksVisible callback, the last of the
		/// Java-to-managed handlers.
		/// </summary>
		static Delegate cb_setMinorTickmarksVisible_Ljava_lang_Boolean_;
#pragma warning restore 0169

		/// <summary>
		/// Factory referenced by SetMinorTickmarksVisible's attribute.
		/// </summary>
		static Delegate GetSetMinorTickmarksVisible_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setMinorTickmarksVisible_Ljava_lang_Boolean_ == null)
				cb_setMinorTickmarksVisible_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMinorTickmarksVisible_Ljava_lang_Boolean_);
			return cb_setMinorTickmarksVisible_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Forwards Java's setMinorTickmarksVisible to the managed SetMinorTickmarksVisible method.
		/// </summary>
		static void n_SetMinorTickmarksVisible_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetMinorTickmarksVisible (value);
		}


		/// <summary>
		/// Creates a new Java object with the parameterless constructor. The base is given a zero
		/// handle so that it binds nothing, and the handle is set below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AxisStyle ()
			: base (
				IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the parameterless Java constructor: no arguments and a void return.
			const string __id = "()V";

			// A nonzero Handle means a Java object already exists for this instance, as when Java
			// created it and the runtime is activating the managed peer. A second Java object must
			// not be created in that case.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass gets its own Java class
				// instantiated rather than the one in the attribute.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// TransferLocalRef makes this object take over the new local reference, so the
				// reference is not leaked or released twice.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// For a subclass, StartCreateInstance only allocates the object, and this call
				// then runs the Java constructor after SetHandle has linked the two. Callbacks
				// made during construction therefore find this peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Nullable Java Integer. A null result means the Java getter returned null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer InterlacedColor {
			[global::Android.Runtime.Register ("getInterlacedColor", "()Ljava/lang/Integer;", "GetGetInterlacedColorHandler")]
			get {
				// Lookup key: the method name, a dot, then its JNI signature, here no arguments
				// returning java.lang.Integer. It must match the Java method exactly or the lookup
				// fails at run time.
				const string __id = "getInterlacedColor.()Ljava/lang/Integer;";

				// Dispatches virtually when this is exactly AxisStyle, and non-virtually to
				// AxisStyle's Java method when this is a managed subclass. That keeps an override
				// which calls base from looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference. A zero handle becomes null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setInterlacedColor", "(Ljava/lang/Integer;)V", "GetSetInterlacedColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setInterlacedColor.(Ljava/lang/Integer;)V";
				// One argument slot on the stack, so a call needs no heap array.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns. Without it the collector
				// could finalize the wrapper and release its Java reference while the call still
				// uses the handle.
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Nullable Java Integer read and written through getLineColor and setLineColor.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer LineColor {
			[global::Android.Runtime.Register ("getLineColor", "()Ljava/lang/Integer;", "GetGetLineColorHandler")]
			get {
				const string __id = "getLineColor.()Ljava/lang/Integer;";

				// Same virtual or non-virtual choice as InterlacedColor, keyed by this getter's
				// own signature string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLineColor", "(Ljava/lang/Integer;)V", "GetSetLineColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setLineColor.(Ljava/lang/Integer;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Setting LineColor to null passes a zero handle, so Java's setLineColor receives
				// null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Integer wrapper alive across the JNI call.
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java Float, not a C# float. Read the number with FloatValue() after checking for null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float LineThickness {
			[global::Android.Runtime.Register ("getLineThickness", "()Ljava/lang/Float;", "GetGetLineThicknessHandler")]
			get {
				const string __id = "getLineThickness.()Ljava/lang/Float;";

				// For example, if Java returns a Float holding 1.5, the result wraps that object
				// and FloatValue() gives 1.5.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLineThickness", "(Ljava/lang/Float;)V", "GetSetLineThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setLineThickness.(Ljava/lang/Float;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Assigning new Java.Lang.Float(2f) places that object's handle in the single
				// argument slot, and setLineThickness receives the Float 2.0.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Nullable Java Integer for the major gridline color. The signature strings in the
		/// attributes and in __id must stay in step.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MajorGridlinesColor {
			[global::Android.Runtime.Register ("getMajorGridlinesColor", "()Ljava/lang/Integer;", "GetGetMajorGridlinesColorHandler")]
			get {
				const string __id = "getMajorGridlinesColor.()Ljava/lang/Integer;";

				// The returned local reference is adopted by the wrapper below and released by it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMajorGridlinesColor", "(Ljava/lang/Integer;)V", "GetSetMajorGridlinesColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setMajorGridlinesColor.(Ljava/lang/Integer;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null color reaches Java as null, not as zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java Float for the major gridline thickness. null is allowed in both directions.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MajorGridlinesThickness {
			[global::Android.Runtime.Register ("getMajorGridlinesThickness", "()Ljava/lang/Float;", "GetGetMajorGridlinesThicknessHandler")]
			get {
				const string __id = "getMajorGridlinesThickness.()Ljava/lang/Float;";

				// Non-virtual when this is a managed subclass, so an override of this property can
				// call base safely.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMajorGridlinesThickness", "(Ljava/lang/Float;)V", "GetSetMajorGridlinesThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setMajorGridlinesThickness.(Ljava/lang/Float;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The Float's own handle is passed, so Java receives the same object and not a
				// copy made here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java Float for the major tickmark length.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MajorTickmarksLength {
			[global::Android.Runtime.Register ("getMajorTickmarksLength", "()Ljava/lang/Float;", "GetGetMajorTickmarksLengthHandler")]
			get {
				const string __id = "getMajorTickmarksLength.()Ljava/lang/Float;";

				// Invokes getMajorTickmarksLength through the cached method ID for this signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMajorTickmarksLength", "(Ljava/lang/Float;)V", "GetSetMajorTickmarksLength_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setMajorTickmarksLength.(Ljava/lang/Float;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null length is sent as a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java Float for the major tickmark thickness.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MajorTickmarksThickness {
			[global::Android.Runtime.Register ("getMajorTickmarksThickness", "()Ljava/lang/Float;", "GetGetMajorTickmarksThicknessHandler")]
			get {
				const string __id = "getMajorTickmarksThickness.()Ljava/lang/Float;";

				// Invokes getMajorTickmarksThickness and wraps the local reference it returns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMajorTickmarksThickness", "(Ljava/lang/Float;)V", "GetSetMajorTickmarksThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setMajorTickmarksThickness.(Ljava/lang/Float;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Packs the Float handle, or zero for null, into the one argument slot.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Nullable Java Integer for the minor gridline color.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MinorGridlinesColor {
			[global::Android.Runtime.Register ("getMinorGridlinesColor", "()Ljava/lang/Integer;", "GetGetMinorGridlinesColorHandler")]
			get {
				const string __id = "getMinorGridlinesColor.()Ljava/lang/Integer;";

				// Invokes getMinorGridlinesColor, virtually or non-virtually depending on the
				// instance's type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMinorGridlinesColor", "(Ljava/lang/Integer;)V", "GetSetMinorGridlinesColor_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setMinorGridlinesColor.(Ljava/lang/Integer;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Integer reaches setMinorGridlinesColor as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java Float for the minor gridline thickness.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MinorGridlinesThickness {
			[global::Android.Runtime.Register ("getMinorGridlinesThickness", "()Ljava/lang/Float;", "GetGetMinorGridlinesThicknessHandler")]
			get {
				const string __id = "getMinorGridlinesThickness.()Ljava/lang/Float;";

				// Invokes getMinorGridlinesThickness through the cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMinorGridlinesThickness", "(Ljava/lang/Float;)V", "GetSetMinorGridlinesThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setMinorGridlinesThickness.(Ljava/lang/Float;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Packs the Float handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java Float for the minor tickmark length.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MinorTickmarksLength {
			[global::Android.Runtime.Register ("getMinorTickmarksLength", "()Ljava/lang/Float;", "GetGetMinorTickmarksLengthHandler")]
			get {
				const string __id = "getMinorTickmarksLength.()Ljava/lang/Float;";

				// Invokes getMinorTickmarksLength and adopts the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMinorTickmarksLength", "(Ljava/lang/Float;)V", "GetSetMinorTickmarksLength_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setMinorTickmarksLength.(Ljava/lang/Float;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null length reaches Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Java Float for the minor tickmark thickness, the last of the size-valued settings.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float MinorTickmarksThickness {
			[global::Android.Runtime.Register ("getMinorTickmarksThickness", "()Ljava/lang/Float;", "GetGetMinorTickmarksThicknessHandler")]
			get {
				const string __id = "getMinorTickmarksThickness.()Ljava/lang/Float;";

				// Invokes getMinorTickmarksThickness through the cached method ID.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMinorTickmarksThickness", "(Ljava/lang/Float;)V", "GetSetMinorTickmarksThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setMinorTickmarksThickness.(Ljava/lang/Float;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Packs the Float handle, or zero for null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Visibility is exposed as Is/Set methods with a nullable Java Boolean rather than as a C#
		/// property. Callers must handle null as well as true and false, since calling
		/// BooleanValue() on a null result throws.
		/// </summary>
		[global::Android.Runtime.Register ("isInterlacedVisible", "()Ljava/lang/Boolean;", "GetIsInterlacedVisibleHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsInterlacedVisible ()
		{
			const string __id = "isInterlacedVisible.()Ljava/lang/Boolean;";

			// Calls isInterlacedVisible virtually or non-virtually, following the same rule as the
			// property getters.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns getter-side line visibility as a nullable Java Boolean.
		/// </summary>
		[global::Android.Runtime.Register ("isLineVisible", "()Ljava/lang/Boolean;", "GetIsLineVisibleHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsLineVisible ()
		{
			const string __id = "isLineVisible.()Ljava/lang/Boolean;";

			// Adopts the returned local reference. A zero handle yields null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns major gridline visibility, or null if the Java method returns null.
		/// </summary>
		[global::Android.Runtime.Register ("isMajorGridlinesVisible", "()Ljava/lang/Boolean;", "GetIsMajorGridlinesVisibleHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsMajorGridlinesVisible ()
		{
			const string __id = "isMajorGridlinesVisible.()Ljava/lang/Boolean;";

			// Invokes isMajorGridlinesVisible through the cached method ID.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns major tickmark visibility as a nullable Java Boolean.
		/// </summary>
		[global::Android.Runtime.Register ("isMajorTickmarksVisible", "()Ljava/lang/Boolean;", "GetIsMajorTickmarksVisibleHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsMajorTickmarksVisible ()
		{
			const string __id = "isMajorTickmarksVisible.()Ljava/lang/Boolean;";

			// Invokes isMajorTickmarksVisible and wraps the result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns minor gridline visibility, or null.
		/// </summary>
		[global::Android.Runtime.Register ("isMinorGridlinesVisible", "()Ljava/lang/Boolean;", "GetIsMinorGridlinesVisibleHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsMinorGridlinesVisible ()
		{
			const string __id = "isMinorGridlinesVisible.()Ljava/lang/Boolean;";

			// Invokes isMinorGridlinesVisible through the cached method ID.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns minor tickmark visibility as a nullable Java Boolean.
		/// </summary>
		[global::Android.Runtime.Register ("isMinorTickmarksVisible", "()Ljava/lang/Boolean;", "GetIsMinorTickmarksVisibleHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsMinorTickmarksVisible ()
		{
			const string __id = "isMinorTickmarksVisible.()Ljava/lang/Boolean;";

			// Invokes isMinorTickmarksVisible and adopts the returned reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Accepts a Java Boolean. Passing Java.Lang.Boolean.False sends that object's handle, and
		/// passing null sends a zero handle that Java sees as null.
		/// </summary>
		[global::Android.Runtime.Register ("setInterlacedVisible", "(Ljava/lang/Boolean;)V", "GetSetInterlacedVisible_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetInterlacedVisible (global::Java.Lang.Boolean value)
		{
			const string __id = "setInterlacedVisible.(Ljava/lang/Boolean;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Boolean wrapper alive until setInterlacedVisible returns.
			System.GC.KeepAlive (value);
		}


		/// <summary>
		/// Sets line visibility. A managed subclass that overrides this also receives Java's calls
		/// through n_SetLineVisible_Ljava_lang_Boolean_.
		/// </summary>
		[global::Android.Runtime.Register ("setLineVisible", "(Ljava/lang/Boolean;)V", "GetSetLineVisible_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetLineVisible (global::Java.Lang.Boolean value)
		{
			const string __id = "setLineVisible.(Ljava/lang/Boolean;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null value reaches Java as null, not as false.
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			System.GC.KeepAlive (value);
		}


		/// <summary>
		/// Sets major gridline visibility through setMajorGridlinesVisible.
		/// </summary>
		[global::Android.Runtime.Register ("setMajorGridlinesVisible", "(Ljava/lang/Boolean;)V", "GetSetMajorGridlinesVisible_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetMajorGridlinesVisible (global::Java.Lang.Boolean value)
		{
			const string __id = "setMajorGridlinesVisible.(Ljava/lang/Boolean;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Packs the Boolean handle, or zero for null, into the one argument slot.
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			System.GC.KeepAlive (value);
		}


		/// <summary>
		/// Sets major tickmark visibility through setMajorTickmarksVisible.
		/// </summary>
		[global::Android.Runtime.Register ("setMajorTickmarksVisible", "(Ljava/lang/Boolean;)V", "GetSetMajorTickmarksVisible_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetMajorTickmarksVisible (global::Java.Lang.Boolean value)
		{
			const string __id = "setMajorTickmarksVisible.(Ljava/lang/Boolean;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument reachable for the duration of the JNI call.
			System.GC.KeepAlive (value);
		}


		/// <summary>
		/// Sets minor gridline visibility through setMinorGridlinesVisible.
		/// </summary>
		[global::Android.Runtime.Register ("setMinorGridlinesVisible", "(Ljava/lang/Boolean;)V", "GetSetMinorGridlinesVisible_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetMinorGridlinesVisible (global::Java.Lang.Boolean value)
		{
			const string __id = "setMinorGridlinesVisible.(Ljava/lang/Boolean;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Packs the Boolean handle, or zero for null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			System.GC.KeepAlive (value);
		}


		/// <summary>
		/// Sets minor tickmark visibility through setMinorTickmarksVisible. It is the last member
		/// of the class.
		/// </summary>
		[global::Android.Runtime.Register ("setMinorTickmarksVisible", "(Ljava/lang/Boolean;)V", "GetSetMinorTickmarksVisible_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SetMinorTickmarksVisible (global::Java.Lang.Boolean value)
		{
			const string __id = "setMinorTickmarksVisible.(Ljava/lang/Boolean;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps value alive until the Java call has returned.
			System.GC.KeepAlive (value);
		}

	}
}
