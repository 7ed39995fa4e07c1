/*
 * Exposes a Java hint-style object to managed code: each property getter, setter and SetPadding
 * looks up a Java method by name and JNI signature in the shared static _members table and calls
 * it virtually on this object's handle. Each method also has a lazily cached static delegate and a
 * static n_ callback. When Java calls one of these methods on an object backed by a managed
 * subclass, the callback finds the managed peer and runs its virtual member, so managed overrides
 * are honoured. The padding sides can be read one by one but can only be written together through
 * SetPadding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	/// <attr path="doc/class[@name='HintStyleBase']/java-summary/node()" />
	[global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/HintStyleBase", DoNotGenerateAcw=true)]
	public class HintStyleBase : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		/// <summary>
		/// Hides the base class's class_ref so that code in this class resolves to the JNI class
		/// reference held by this type's _members, not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every InstanceMethods lookup in this class goes through this table, so the Java class
		/// name given to _members decides which methods are found.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's own Java class and managed type to the base peer machinery
		/// (ThresholdClass and ThresholdType), both taken from _members so the two stay consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the incoming reference or only borrows it.
		/// </summary>
		protected HintStyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java object through its no-argument "()V" constructor and binds it to this
		/// managed instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe HintStyleBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a handle that is already set here
			// means something else has bound this peer first; creating a second Java object would
			// orphan it.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// The key pairs the constructor name with its JNI signature; the same string is passed
			// to both the start and finish calls so they refer to the same constructor.
			const string __id = "()V";
			// Passing GetType() rather than typeof(HintStyleBase) lets a managed subclass be
			// created with its own Java type when one is registered for it.
			var __jobj = _members.InstanceMethods.StartCreateInstance (__id, GetType(), null);
			// TransferLocalRef hands the local reference from the start call to this object, which
			// stores its own handle from it; this happens before the finish call so the peer is
			// already bound when construction completes.
			SetHandle (__jobj.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object whose handle was just stored; with no
			// arguments the argument pointer is null.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback for Java-side getBackgroundColor calls; it is null until the handler
		/// method below first builds it.
		/// </summary>
		static Delegate cb_getBackgroundColor;
		/// <summary>
		/// The Register attribute on the BackgroundColor getter names this method, so the runtime
		/// calls it to obtain the native entry point; the delegate is built once and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this come from the JNI call, and the result is
		/// returned to Java as a JNI handle.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the Java object belongs to the JNI caller;
			// the lookup borrows it to find or create the managed peer.
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs any managed override, and ToLocalJniHandle returns
			// a new local reference for Java to own.
			return JNIEnv.ToLocalJniHandle (__this.BackgroundColor);
		}

		/// <summary>
		/// Same lazy caching as the getter callback, here for Java calls to
		/// setBackgroundColor(Integer).
		/// </summary>
		static Delegate cb_setBackgroundColor_Ljava_lang_Integer_;
		static Delegate GetSetBackgroundColor_Ljava_lang_Integer_Handler ()
		{
			if (cb_setBackgroundColor_Ljava_lang_Integer_ == null)
				cb_setBackgroundColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundColor_Ljava_lang_Integer_);
			return cb_setBackgroundColor_Ljava_lang_Integer_;
		}

		/// <summary>
		/// native_color is the Java Integer argument passed by the caller.
		/// </summary>
		static void n_SetBackgroundColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also stays owned by the JNI caller, so the Integer wrapper
			// borrows it with DoNotTransfer.
			global::Java.Lang.Integer color = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_color, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override of the setter handle
			// the call.
			__this.BackgroundColor = color;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()Ljava/lang/Integer;", "GetGetBackgroundColorHandler")]
			get {
				// The key "name.signature" selects the Java getBackgroundColor that takes nothing
				// and returns java.lang.Integer; it must match the Java declaration exactly or the
				// method lookup fails.
				const string __id = "getBackgroundColor.()Ljava/lang/Integer;";
				try {
					// A virtual call, so a Java subclass override runs; TransferLocalRef makes the
					// returned wrapper own the local reference the call produced.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setBackgroundColor", "(Ljava/lang/Integer;)V", "GetSetBackgroundColor_Ljava_lang_Integer_Handler")]
			set {
				// Key for the Java setter that takes one java.lang.Integer and returns void.
				const string __id = "setBackgroundColor.(Ljava/lang/Integer;)V";
				try {
					// One JNI argument slot on the stack, matching the single parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null;
					// otherwise the handle of the Integer wrapper is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Runs the Java setter virtually on this object with the prepared argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Integer wrapper reachable until the JNI call has returned, so its
					// handle cannot be released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for Java-side getMarkerSize calls; built on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_getMarkerSize;
		static Delegate GetGetMarkerSizeHandler ()
		{
			if (cb_getMarkerSize == null)
				cb_getMarkerSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerSize);
			return cb_getMarkerSize;
		}

		/// <summary>
		/// Finds the managed peer for the Java caller and returns its MarkerSize, including any
		/// managed override, as a new local reference.
		/// </summary>
		static IntPtr n_GetMarkerSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerSize);
		}

		/// <summary>
		/// Cached callback for setMarkerSize(Integer); built once and then reused.
		/// </summary>
		static Delegate cb_setMarkerSize_Ljava_lang_Integer_;
		static Delegate GetSetMarkerSize_Ljava_lang_Integer_Handler ()
		{
			if (cb_setMarkerSize_Ljava_lang_Integer_ == null)
				cb_setMarkerSize_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerSize_Ljava_lang_Integer_);
			return cb_setMarkerSize_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Borrows both the target object and the Integer argument (DoNotTransfer) and forwards to
		/// the virtual MarkerSize setter.
		/// </summary>
		static void n_SetMarkerSize_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerSize)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer markerSize = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_markerSize, JniHandleOwnership.DoNotTransfer);
			__this.MarkerSize = markerSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='setMarkerSize' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer MarkerSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getMarkerSize' and count(parameter)=0]"
			[Register ("getMarkerSize", "()Ljava/lang/Integer;", "GetGetMarkerSizeHandler")]
			get {
				// Key for the Java marker-size getter returning java.lang.Integer.
				const string __id = "getMarkerSize.()Ljava/lang/Integer;";
				try {
					// Virtual Java call whose returned local reference is owned by the resulting
					// Integer wrapper.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='setMarkerSize' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setMarkerSize", "(Ljava/lang/Integer;)V", "GetSetMarkerSize_Ljava_lang_Integer_Handler")]
			set {
				// Key for the Java marker-size setter taking one Integer.
				const string __id = "setMarkerSize.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, MarkerSize = new Java.Lang.Integer(8) puts that Integer's
					// handle here, and MarkerSize = null sends a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The argument is kept alive until after the Java setter returns, even if the
					// call throws.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for Java-side getPaddingBottom; no setter callback exists because bottom
		/// padding is written only through SetPadding.
		/// </summary>
		static Delegate cb_getPaddingBottom;
		static Delegate GetGetPaddingBottomHandler ()
		{
			if (cb_getPaddingBottom == null)
				cb_getPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingBottom);
			return cb_getPaddingBottom;
		}

		/// <summary>
		/// Returns the managed peer's PaddingBottom, including any override, to the Java caller as
		/// a new local reference.
		/// </summary>
		static IntPtr n_GetPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingBottom);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingBottom' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer PaddingBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingBottom' and count(parameter)=0]"
			[Register ("getPaddingBottom", "()Ljava/lang/Integer;", "GetGetPaddingBottomHandler")]
			get {
				// Read-only: this key is the only Java method used for bottom padding apart from
				// the four-argument setPadding.
				const string __id = "getPaddingBottom.()Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for Java-side getPaddingLeft; left padding, like the other sides, is
		/// written only through SetPadding.
		/// </summary>
		static Delegate cb_getPaddingLeft;
		static Delegate GetGetPaddingLeftHandler ()
		{
			if (cb_getPaddingLeft == null)
				cb_getPaddingLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingLeft);
			return cb_getPaddingLeft;
		}

		static IntPtr n_GetPaddingLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingLeft);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingLeft' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer PaddingLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingLeft' and count(parameter)=0]"
			[Register ("getPaddingLeft", "()Ljava/lang/Integer;", "GetGetPaddingLeftHandler")]
			get {
				// Key for the Java getPaddingLeft; the result is owned by the returned wrapper as
				// in the other getters.
				const string __id = "getPaddingLeft.()Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for Java-side getPaddingRight, built on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_getPaddingRight;
		static Delegate GetGetPaddingRightHandler ()
		{
			if (cb_getPaddingRight == null)
				cb_getPaddingRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingRight);
			return cb_getPaddingRight;
		}

		static IntPtr n_GetPaddingRight (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingRight);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingRight' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer PaddingRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingRight' and count(parameter)=0]"
			[Register ("getPaddingRight", "()Ljava/lang/Integer;", "GetGetPaddingRightHandler")]
			get {
				// Key for the Java getPaddingRight; read-only on the managed side.
				const string __id = "getPaddingRight.()Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for Java-side getPaddingTop, built on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_getPaddingTop;
		static Delegate GetGetPaddingTopHandler ()
		{
			if (cb_getPaddingTop == null)
				cb_getPaddingTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingTop);
			return cb_getPaddingTop;
		}

		static IntPtr n_GetPaddingTop (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PaddingTop);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingTop' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer PaddingTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getPaddingTop' and count(parameter)=0]"
			[Register ("getPaddingTop", "()Ljava/lang/Integer;", "GetGetPaddingTopHandler")]
			get {
				// Key for the Java getPaddingTop; read-only on the managed side.
				const string __id = "getPaddingTop.()Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for Java-side getTextIndent calls.
		/// </summary>
		static Delegate cb_getTextIndent;
		static Delegate GetGetTextIndentHandler ()
		{
			if (cb_getTextIndent == null)
				cb_getTextIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextIndent);
			return cb_getTextIndent;
		}

		/// <summary>
		/// Returns the managed peer's TextIndent, including any override, to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetTextIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextIndent);
		}

		/// <summary>
		/// Cached callback for setTextIndent(Integer), built once on first use.
		/// </summary>
		static Delegate cb_setTextIndent_Ljava_lang_Integer_;
		static Delegate GetSetTextIndent_Ljava_lang_Integer_Handler ()
		{
			if (cb_setTextIndent_Ljava_lang_Integer_ == null)
				cb_setTextIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextIndent_Ljava_lang_Integer_);
			return cb_setTextIndent_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Borrows the object and the Integer argument from the JNI caller and forwards them to the
		/// virtual TextIndent setter.
		/// </summary>
		static void n_SetTextIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textIndent)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer textIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_textIndent, JniHandleOwnership.DoNotTransfer);
			__this.TextIndent = textIndent;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='setTextIndent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		public virtual unsafe global::Java.Lang.Integer TextIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='getTextIndent' and count(parameter)=0]"
			[Register ("getTextIndent", "()Ljava/lang/Integer;", "GetGetTextIndentHandler")]
			get {
				// Key for the Java getTextIndent returning java.lang.Integer.
				const string __id = "getTextIndent.()Ljava/lang/Integer;";
				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='setTextIndent' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setTextIndent", "(Ljava/lang/Integer;)V", "GetSetTextIndent_Ljava_lang_Integer_Handler")]
			set {
				// Key for the Java setTextIndent taking one java.lang.Integer.
				const string __id = "setTextIndent.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null indent is passed to Java as a null Integer through a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the indent wrapper alive until the Java call has completed.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for the four-argument Java setPadding, the only writer for all four
		/// padding sides.
		/// </summary>
		static Delegate cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on SetPadding; it builds the six-argument native
		/// delegate (env, this, left, top, right, bottom) on first use.
		/// </summary>
		static Delegate GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The four native arguments arrive in Java parameter order: left, top, right, bottom.
		/// </summary>
		static void n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_left, IntPtr native_top, IntPtr native_right, IntPtr native_bottom)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each side is wrapped with DoNotTransfer because the JNI caller still owns these
			// references.
			global::Java.Lang.Integer left = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_left, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer top = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_top, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer right = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_right, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer bottom = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_bottom, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual SetPadding so a managed override receives the Java call.
			__this.SetPadding (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyleBase']/method[@name='setPadding' and count(parameter)=4 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.Integer']]"
		[Register ("setPadding", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetPadding (global::Java.Lang.Integer left, global::Java.Lang.Integer top, global::Java.Lang.Integer right, global::Java.Lang.Integer bottom)
		{
			// The signature lists four java.lang.Integer parameters and returns void; the argument
			// slots below must follow the same order.
			const string __id = "setPadding.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				// Four argument slots: index 0 is left, 1 is top, 2 is right and 3 is bottom.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Any side given as null becomes a zero handle, which Java receives as a null
				// Integer for that side.
				__args [0] = new JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
				__args [2] = new JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				__args [3] = new JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
				// For example, SetPadding(4, 2, 4, 2) given as Integers sets left 4, top 2, right
				// 4 and bottom 2 in one Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All four wrappers are kept alive until the call returns so none of their handles
				// is released while Java reads them.
				GC.KeepAlive (left);
				GC.KeepAlive (top);
				GC.KeepAlive (right);
				GC.KeepAlive (bottom);
			}
		}

		/// <summary>
		/// Static table tying this managed type to the Java class
		/// "com/devexpress/braroria/HintStyleBase"; every property, the constructor and SetPadding
		/// look up their methods through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintStyleBase", typeof (HintStyleBase));
	}
}
