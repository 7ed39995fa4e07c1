/*
 * Wraps a Java stock-series style with three nullable settings: falling and rising stroke as
 * java.lang.Integer and stroke thickness as java.lang.Float. Each property's getter and setter
 * call the Java method through _members, passing the boxed value's handle and sending null as a
 * zero handle. Each setter keeps the value alive until the call returns. A cached delegate and a
 * static n_ callback per accessor route Java calls back into the managed property, so overrides in
 * a managed subclass apply from both sides. Constructors either adopt an existing handle or create
 * a new Java instance with no arguments.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts {
    [global::Android.Runtime.Register ("com/devexpress/braroria/StockSeriesStyle", DoNotGenerateAcw=true)]
    public class StockSeriesStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
        /// <summary>
        /// Ties the Java class name to this managed type. The three property pairs and the
        /// constructor look up their JNI members here by keys such as
        /// "getFallingStroke.()Ljava/lang/Integer;".
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StockSeriesStyle", typeof (global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle));

        /// <summary>
        /// Hides the parent's class_ref so this type reports the handle of its own Java class.
        /// </summary>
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
        /// Adopts an existing Java object. The transfer argument decides whether the wrapper owns
        /// or only borrows the reference.
        /// </summary>
        protected StockSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe StockSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set Handle means this wrapper is being attached to a Java instance that already
            // exists, so no new one is made.
            if (Handle != IntPtr.Zero)
                return;

            // The handle is bound between start and finish so the Java constructor runs with this
            // wrapper already attached. GetType() lets a managed subclass be created as its own
            // Java type.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Made on first use and reused. Every cb_ field below follows the same pattern, and each
        /// is reached by name from a Register attribute.
        /// </summary>
        static Delegate cb_getFallingStroke;
#pragma warning disable 0169
		static Delegate GetGetFallingStrokeHandler ()
        {
            if (cb_getFallingStroke == null)
                cb_getFallingStroke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFallingStroke);
            return cb_getFallingStroke;
        }

        static IntPtr n_GetFallingStroke (IntPtr jnienv, IntPtr native__this)
        {
            // Borrows the this reference (DoNotTransfer) and reads the managed property, so a
            // managed override decides what Java gets.
            global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a fresh local reference to the Integer's Java object, or a zero handle when
            // the property is null.
            return JNIEnv.ToLocalJniHandle (__this.FallingStroke);
        }
#pragma warning restore 0169

        static Delegate cb_setFallingStroke_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetFallingStroke_Ljava_lang_Integer_Handler ()
        {
            if (cb_setFallingStroke_Ljava_lang_Integer_ == null)
                cb_setFallingStroke_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFallingStroke_Ljava_lang_Integer_);
            return cb_setFallingStroke_Ljava_lang_Integer_;
        }

        static void n_SetFallingStroke_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stroke)
        {
            global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Integer without taking its reference. A Java null becomes null
            // before it reaches the managed setter.
            global::Java.Lang.Integer stroke = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_stroke, JniHandleOwnership.DoNotTransfer);
            __this.FallingStroke = stroke;
        }
#pragma warning restore 0169

        public unsafe virtual global::Java.Lang.Integer FallingStroke {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StockSeriesStyle']/method[@name='getFallingStroke' and count(parameter)=0]"
            [Register ("getFallingStroke", "()Ljava/lang/Integer;", "GetGetFallingStrokeHandler")]
            get {
                const string __id = "getFallingStroke.()Ljava/lang/Integer;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the result as java.lang.Integer and frees the returned local
                    // reference. A null Java result stays null, so callers must allow for no
                    // value.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StockSeriesStyle']/method[@name='setFallingStroke' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
            [Register ("setFallingStroke", "(Ljava/lang/Integer;)V", "GetSetFallingStroke_Ljava_lang_Integer_Handler")]
            set {
                const string __id = "setFallingStroke.(Ljava/lang/Integer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value goes to Java as a zero handle, which Java sees as null.
                    // Otherwise the boxed Integer's own handle is passed.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Integer wrapper reachable until after the call, so its Java
                    // reference cannot be released while only the raw handle copied into __args
                    // refers to it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static Delegate cb_getRisingStroke;
#pragma warning disable 0169
		static Delegate GetGetRisingStrokeHandler ()
        {
            if (cb_getRisingStroke == null)
                cb_getRisingStroke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRisingStroke);
            return cb_getRisingStroke;
        }

        static IntPtr n_GetRisingStroke (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.RisingStroke);
        }
#pragma warning restore 0169

        static Delegate cb_setRisingStroke_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetRisingStroke_Ljava_lang_Integer_Handler ()
        {
            if (cb_setRisingStroke_Ljava_lang_Integer_ == null)
                cb_setRisingStroke_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRisingStroke_Ljava_lang_Integer_);
            return cb_setRisingStroke_Ljava_lang_Integer_;
        }

        static void n_SetRisingStroke_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stroke)
        {
            global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Rising-stroke counterpart of the falling-stroke callback. The Integer reference
            // stays owned by the JNI call.
            global::Java.Lang.Integer stroke = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_stroke, JniHandleOwnership.DoNotTransfer);
            __this.RisingStroke = stroke;
        }
#pragma warning restore 0169

        public unsafe virtual global::Java.Lang.Integer RisingStroke {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StockSeriesStyle']/method[@name='getRisingStroke' and count(parameter)=0]"
            [Register ("getRisingStroke", "()Ljava/lang/Integer;", "GetGetRisingStrokeHandler")]
            get {
                const string __id = "getRisingStroke.()Ljava/lang/Integer;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Same conversion as FallingStroke: the local reference is freed and a null
                    // result passes through as null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StockSeriesStyle']/method[@name='setRisingStroke' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
            [Register ("setRisingStroke", "(Ljava/lang/Integer;)V", "GetSetRisingStroke_Ljava_lang_Integer_Handler")]
            set {
                const string __id = "setRisingStroke.(Ljava/lang/Integer;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null maps to a Java null. A non-null value is passed by its existing handle
                    // rather than copied into a new Integer.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Without this the wrapper could be collected during the call, because after
                    // reading Handle the method no longer uses value.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static Delegate cb_getStrokeThickness;
#pragma warning disable 0169
		static Delegate GetGetStrokeThicknessHandler ()
        {
            if (cb_getStrokeThickness == null)
                cb_getStrokeThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStrokeThickness);
            return cb_getStrokeThickness;
        }

        static IntPtr n_GetStrokeThickness (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Thickness is returned to Java as a java.lang.Float object reference, not a primitive
            // float, so null is a possible answer.
            return JNIEnv.ToLocalJniHandle (__this.StrokeThickness);
        }
#pragma warning restore 0169

        static Delegate cb_setStrokeThickness_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetStrokeThickness_Ljava_lang_Float_Handler ()
        {
            if (cb_setStrokeThickness_Ljava_lang_Float_ == null)
                cb_setStrokeThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStrokeThickness_Ljava_lang_Float_);
            return cb_setStrokeThickness_Ljava_lang_Float_;
        }

        static void n_SetStrokeThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strokeThickness)
        {
            global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Float argument without owning its reference. A Java null reaches the
            // managed setter as null.
            global::Java.Lang.Float strokeThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_strokeThickness, JniHandleOwnership.DoNotTransfer);
            __this.StrokeThickness = strokeThickness;
        }
#pragma warning restore 0169

        /// <summary>
        /// Both accessors read and write the Java object directly. No thickness is kept on the
        /// managed side, and no range check is done here.
        /// </summary>
        public unsafe virtual global::Java.Lang.Float StrokeThickness {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StockSeriesStyle']/method[@name='getStrokeThickness' and count(parameter)=0]"
            [Register ("getStrokeThickness", "()Ljava/lang/Float;", "GetGetStrokeThicknessHandler")]
            get {
                const string __id = "getStrokeThickness.()Ljava/lang/Float;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Frees the returned local reference after wrapping it as java.lang.Float.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StockSeriesStyle']/method[@name='setStrokeThickness' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
            [Register ("setStrokeThickness", "(Ljava/lang/Float;)V", "GetSetStrokeThickness_Ljava_lang_Float_Handler")]
            set {
                const string __id = "setStrokeThickness.(Ljava/lang/Float;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null thickness is sent as a zero handle, so Java receives null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // As in the other setters, value must stay reachable until Java has used its
                    // handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }
    }
}
