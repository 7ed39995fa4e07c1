/*
 * Exposes a Java chart style object to C#: the instance holds a handle to a Java object, and every
 * property read or write is forwarded to that object's Java getter or setter through the static
 * _members descriptor. Each property (Alpha, Fill, lower and upper stroke, lower and upper stroke
 * thickness) comes as a set of pieces: the property itself calls into Java, and a static callback
 * with its lazily cached delegate lets Java call back into the property when a managed subclass
 * overrides it. Values cross the boundary as boxed Java Float or Integer objects, so any of them
 * can be null. Nothing is cached on the managed side; the Java object holds all the state.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/EnvelopeIndicatorStyle", DoNotGenerateAcw=true)]
	public class EnvelopeIndicatorStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Hides the base class's class_ref with `new`, so code in this type resolves to this Java
		/// class rather than to StyleBase's; the handle comes from the peer type held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes the base-class machinery look up methods and fields on
		/// this Java class instead of the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type, which it compares against an instance's actual type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates none. transfer says whether the
		/// wrapper takes over javaReference or only borrows it; the runtime uses this constructor
		/// when a Java instance of this class first reaches managed code.
		/// </summary>
		protected EnvelopeIndicatorStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/constructor[@name='EnvelopeIndicatorStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EnvelopeIndicatorStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was handed IntPtr.Zero, so Handle is normally zero here. A
			// nonzero handle means a Java peer is already bound, and returning early keeps a
			// second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() instead of this class's type lets a managed subclass get an
			// instance of its own Java counterpart class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance, so if the Java constructor calls
			// back into overridden members it already finds this managed object. TransferLocalRef
			// hands the local reference from the allocation over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor, matching the "()V" signature used to allocate
			// the object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate that Java invokes for getAlpha. It is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getAlpha;
#pragma warning disable 0169
		/// <summary>
		/// Nothing here calls this handler directly: the Register attribute on Alpha's getter names
		/// it, and the runtime looks it up by that name when it registers native methods for a
		/// subclass.
		/// </summary>
		static Delegate GetGetAlphaHandler ()
		{
			if (cb_getAlpha == null)
				cb_getAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlpha);
			return cb_getAlpha;
		}

		/// <summary>
		/// Java enters here when getAlpha runs on a managed subclass. The wrapper is obtained with
		/// DoNotTransfer because Java still owns native__this. Reading __this.Alpha runs any
		/// override, and the result goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Alpha);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setAlpha. It is created once by the handler method
		/// below.
		/// </summary>
		static Delegate cb_setAlpha_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetAlpha_Ljava_lang_Float_Handler ()
		{
			if (cb_setAlpha_Ljava_lang_Float_ == null)
				cb_setAlpha_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlpha_Ljava_lang_Float_);
			return cb_setAlpha_Ljava_lang_Float_;
		}

		/// <summary>
		/// native__this and native_alpha are both borrowed from Java, so neither wrapper takes over
		/// its reference. A Java null arrives as IntPtr.Zero and reaches the setter as null.
		/// </summary>
		static void n_SetAlpha_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alpha)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float alpha = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_alpha, JniHandleOwnership.DoNotTransfer);
			__this.Alpha = alpha;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Java Float rather than a float, so it can be read or set as null. The Java
		/// object owns the value, and each read or write crosses JNI.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float Alpha
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='getAlpha' and count(parameter)=0]"
			[Register ("getAlpha", "()Ljava/lang/Float;", "GetGetAlphaHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. Both parts
				// must match the Java method exactly, or the lookup fails when the call is made.
				const string __id = "getAlpha.()Ljava/lang/Float;";
				// Invoked through the virtual path, so a Java override of getAlpha is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the returned wrapper takes over the local reference produced
				// by the call, so the reference is not left behind in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='setAlpha' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setAlpha", "(Ljava/lang/Float;)V", "GetSetAlpha_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setAlpha.(Ljava/lang/Float;)V";
				// Room for the single argument is reserved on the stack, so no heap allocation is
				// made per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as IntPtr.Zero, which Java receives as null. Otherwise
				// the handle of the Float wrapper is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Float wrapper reachable until the Java call returns. Without this, the
				// wrapper could be collected after its handle was read and release the reference
				// while Java was still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getFill, filled in lazily by the handler method below.
		/// </summary>
		static Delegate cb_getFill;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Fill's getter names this method. The null check means repeat
		/// registrations share one delegate.
		/// </summary>
		static Delegate GetGetFillHandler ()
		{
			if (cb_getFill == null)
				cb_getFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFill);
			return cb_getFill;
		}

		/// <summary>
		/// When Java calls getFill on a managed subclass, this reads the possibly overridden Fill.
		/// It returns a local handle, or zero for a null result.
		/// </summary>
		static IntPtr n_GetFill (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Fill);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setFill.
		/// </summary>
		static Delegate cb_setFill_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetFill_Ljava_lang_Integer_Handler ()
		{
			if (cb_setFill_Ljava_lang_Integer_ == null)
				cb_setFill_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFill_Ljava_lang_Integer_);
			return cb_setFill_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Converts the borrowed Java Integer handle to a managed wrapper without taking ownership,
		/// then assigns it through the Fill setter.
		/// </summary>
		static void n_SetFill_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fill)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer fill = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_fill, JniHandleOwnership.DoNotTransfer);
			__this.Fill = fill;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Java Integer, so null is a legal value in both directions. How the value is
		/// interpreted is decided on the Java side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Fill
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='getFill' and count(parameter)=0]"
			[Register ("getFill", "()Ljava/lang/Integer;", "GetGetFillHandler")]
			get {
				const string __id = "getFill.()Ljava/lang/Integer;";
				// No value is kept on the managed side; each read asks the Java object again.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='setFill' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setFill", "(Ljava/lang/Integer;)V", "GetSetFill_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setFill.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object is only a way to reach Handle; the Java call then
				// receives the Integer's reference, or null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Same reason as in Alpha's setter: the Integer wrapper must stay alive across the
				// Java call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLowerStroke.
		/// </summary>
		static Delegate cb_getLowerStroke;
#pragma warning disable 0169
		static Delegate GetGetLowerStrokeHandler ()
		{
			if (cb_getLowerStroke == null)
				cb_getLowerStroke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowerStroke);
			return cb_getLowerStroke;
		}

		/// <summary>
		/// Java calls this for getLowerStroke on a managed subclass, and the override's result is
		/// returned as a local handle.
		/// </summary>
		static IntPtr n_GetLowerStroke (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowerStroke);
		}
#pragma warning restore 0169

		static Delegate cb_setLowerStroke_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetLowerStroke_Ljava_lang_Integer_Handler ()
		{
			if (cb_setLowerStroke_Ljava_lang_Integer_ == null)
				cb_setLowerStroke_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLowerStroke_Ljava_lang_Integer_);
			return cb_setLowerStroke_Ljava_lang_Integer_;
		}

		/// <summary>
		/// The lowerStroke argument is borrowed from Java, so the wrapper created here does not
		/// release it.
		/// </summary>
		static void n_SetLowerStroke_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lowerStroke)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer lowerStroke = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_lowerStroke, JniHandleOwnership.DoNotTransfer);
			__this.LowerStroke = lowerStroke;
		}
#pragma warning restore 0169

		/// <summary>
		/// An Integer property with the same shape as UpperStroke. The two are separate Java
		/// properties and share no state here.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer LowerStroke
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='getLowerStroke' and count(parameter)=0]"
			[Register ("getLowerStroke", "()Ljava/lang/Integer;", "GetGetLowerStrokeHandler")]
			get {
				const string __id = "getLowerStroke.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result wrapper owns the returned local reference. A null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='setLowerStroke' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setLowerStroke", "(Ljava/lang/Integer;)V", "GetSetLowerStroke_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setLowerStroke.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Java null is sent when value is null; otherwise the Integer's handle is sent.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getLowerStrokeThickness.
		/// </summary>
		static Delegate cb_getLowerStrokeThickness;
#pragma warning disable 0169
		static Delegate GetGetLowerStrokeThicknessHandler ()
		{
			if (cb_getLowerStrokeThickness == null)
				cb_getLowerStrokeThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowerStrokeThickness);
			return cb_getLowerStrokeThickness;
		}

		static IntPtr n_GetLowerStrokeThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowerStrokeThickness);
		}
#pragma warning restore 0169

		static Delegate cb_setLowerStrokeThickness_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetLowerStrokeThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setLowerStrokeThickness_Ljava_lang_Float_ == null)
				cb_setLowerStrokeThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLowerStrokeThickness_Ljava_lang_Float_);
			return cb_setLowerStrokeThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Wraps the borrowed Float without taking ownership and forwards it to the overridable
		/// setter.
		/// </summary>
		static void n_SetLowerStrokeThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lowerStrokeThickness)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float lowerStrokeThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_lowerStrokeThickness, JniHandleOwnership.DoNotTransfer);
			__this.LowerStrokeThickness = lowerStrokeThickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// A Float property, so an unset or cleared thickness can be represented as null rather
		/// than as a number.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float LowerStrokeThickness
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='getLowerStrokeThickness' and count(parameter)=0]"
			[Register ("getLowerStrokeThickness", "()Ljava/lang/Float;", "GetGetLowerStrokeThicknessHandler")]
			get {
				const string __id = "getLowerStrokeThickness.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='setLowerStrokeThickness' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setLowerStrokeThickness", "(Ljava/lang/Float;)V", "GetSetLowerStrokeThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setLowerStrokeThickness.(Ljava/lang/Float;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// The KeepAlive must stay after the invoke; placed earlier, it would not protect
				// the handle during the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getUpperStroke.
		/// </summary>
		static Delegate cb_getUpperStroke;
#pragma warning disable 0169
		static Delegate GetGetUpperStrokeHandler ()
		{
			if (cb_getUpperStroke == null)
				cb_getUpperStroke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpperStroke);
			return cb_getUpperStroke;
		}

		static IntPtr n_GetUpperStroke (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpperStroke);
		}
#pragma warning restore 0169

		static Delegate cb_setUpperStroke_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetUpperStroke_Ljava_lang_Integer_Handler ()
		{
			if (cb_setUpperStroke_Ljava_lang_Integer_ == null)
				cb_setUpperStroke_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpperStroke_Ljava_lang_Integer_);
			return cb_setUpperStroke_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Entry point for Java's setUpperStroke on a managed subclass; both handles are only
		/// borrowed.
		/// </summary>
		static void n_SetUpperStroke_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperStroke)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer upperStroke = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_upperStroke, JniHandleOwnership.DoNotTransfer);
			__this.UpperStroke = upperStroke;
		}
#pragma warning restore 0169

		/// <summary>
		/// Integer counterpart of LowerStroke for the upper line, forwarded to getUpperStroke and
		/// setUpperStroke.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer UpperStroke
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='getUpperStroke' and count(parameter)=0]"
			[Register ("getUpperStroke", "()Ljava/lang/Integer;", "GetGetUpperStrokeHandler")]
			get {
				const string __id = "getUpperStroke.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='setUpperStroke' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setUpperStroke", "(Ljava/lang/Integer;)V", "GetSetUpperStroke_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setUpperStroke.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getUpperStrokeThickness.
		/// </summary>
		static Delegate cb_getUpperStrokeThickness;
#pragma warning disable 0169
		static Delegate GetGetUpperStrokeThicknessHandler ()
		{
			if (cb_getUpperStrokeThickness == null)
				cb_getUpperStrokeThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpperStrokeThickness);
			return cb_getUpperStrokeThickness;
		}

		static IntPtr n_GetUpperStrokeThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpperStrokeThickness);
		}
#pragma warning restore 0169

		static Delegate cb_setUpperStrokeThickness_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetUpperStrokeThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setUpperStrokeThickness_Ljava_lang_Float_ == null)
				cb_setUpperStrokeThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpperStrokeThickness_Ljava_lang_Float_);
			return cb_setUpperStrokeThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Forwards Java's setUpperStrokeThickness to the managed setter, so a subclass override
		/// sees the call.
		/// </summary>
		static void n_SetUpperStrokeThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_upperStrokeThickness)
		{
			global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float upperStrokeThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_upperStrokeThickness, JniHandleOwnership.DoNotTransfer);
			__this.UpperStrokeThickness = upperStrokeThickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float counterpart of LowerStrokeThickness, read and written through the Java object on
		/// each access.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float UpperStrokeThickness
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='getUpperStrokeThickness' and count(parameter)=0]"
			[Register ("getUpperStrokeThickness", "()Ljava/lang/Float;", "GetGetUpperStrokeThicknessHandler")]
			get {
				const string __id = "getUpperStrokeThickness.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='EnvelopeIndicatorStyle']/method[@name='setUpperStrokeThickness' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setUpperStrokeThickness", "(Ljava/lang/Float;)V", "GetSetUpperStrokeThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setUpperStrokeThickness.(Ljava/lang/Float;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Any Java override of setUpperStrokeThickness is reached through this virtual
				// invoke.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Ties this managed type to its Java class by JNI name. The constructor and every property
		/// accessor above go through this one static descriptor.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/EnvelopeIndicatorStyle", typeof (EnvelopeIndicatorStyle));
	}
}
