/*
 * Managed wrapper for a Java indicator style that adds two nullable signal settings: a stroke held
 * as a Java Integer and a thickness held as a Java Float. Property reads and writes from .NET call
 * the Java getters and setters through the shared _members table. The static n_ methods do the
 * reverse, letting Java reach a managed subclass that overrides a property; their Get...Handler
 * methods build the needed delegate on first request and cache it. An instance either wraps an
 * existing Java handle or creates a new Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Charts
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is produced for this type itself. The
    /// registered name must match the class name given to _members.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle", DoNotGenerateAcw = true)]
    public class MovingAverageConvergenceDivergenceIndicatorStyle : global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle
    {
        /// <summary>
        /// Stays null until GetGetSignalStrokeHandler first runs, and is reused after that.
        /// </summary>
        static Delegate cb_getSignalStroke;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the SignalStroke getter; the runtime looks this
        /// method up by that name to bind the Java getter to the managed callback.
        /// </summary>
        static Delegate GetGetSignalStrokeHandler()
        {
            // This check-then-assign is not locked, so two threads calling at once can each build
            // a delegate, and the last one stored is kept.
            if (cb_getSignalStroke == null)
                cb_getSignalStroke = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSignalStroke);
            return cb_getSignalStroke;
        }

        /// <summary>
        /// Runs when Java calls getSignalStroke on a managed peer. It finds the managed object for
        /// the Java this without taking ownership of the borrowed reference, reads the property
        /// (which a subclass may override), and returns a new local reference for Java.
        /// </summary>
        static IntPtr n_GetSignalStroke(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SignalStroke);
        }
#pragma warning restore 0169

        static Delegate cb_setSignalStroke_Ljava_lang_Integer_;
#pragma warning disable 0169
        static Delegate GetSetSignalStroke_Ljava_lang_Integer_Handler()
        {
            if (cb_setSignalStroke_Ljava_lang_Integer_ == null)
                cb_setSignalStroke_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSignalStroke_Ljava_lang_Integer_);
            return cb_setSignalStroke_Ljava_lang_Integer_;
        }

        /// <summary>
        /// The target and the Integer argument are both borrowed from Java, hence DoNotTransfer. A
        /// zero native_stroke gives a null Integer, which becomes the property value.
        /// </summary>
        static void n_SetSignalStroke_Ljava_lang_Integer_(IntPtr jnienv, IntPtr native__this, IntPtr native_stroke)
        {
            global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Integer stroke = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(native_stroke, JniHandleOwnership.DoNotTransfer);
            __this.SignalStroke = stroke;
        }
#pragma warning restore 0169

        /// <summary>
        /// Typed as a Java Integer rather than int, so the stroke can be null and reaches Java as a
        /// boxed value.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer SignalStroke
        {
            [Register("getSignalStroke", "()Ljava/lang/Integer;", "GetGetSignalStrokeHandler")]
            get
            {
                // The key is the method name joined to its JNI signature; _members uses it to find
                // the Java method. TransferLocalRef hands the returned local reference to the
                // wrapper that GetObject produces.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSignalStroke.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSignalStroke", "(Ljava/lang/Integer;)V", "GetSetSignalStroke_Ljava_lang_Integer_Handler")]
            set
            {
                // stackalloc builds the one-slot JNI argument array on the stack. A null value is
                // sent as IntPtr.Zero, which Java sees as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSignalStroke.(Ljava/lang/Integer;)V", this, __args);
                // Keeps value reachable until the Java call has returned, so its handle cannot be
                // released by a garbage collection in the middle of the call.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Caches the thickness getter's delegate in the same way cb_getSignalStroke caches the
        /// stroke getter's.
        /// </summary>
        static Delegate cb_getSignalStrokeThickness;
#pragma warning disable 0169
        static Delegate GetGetSignalStrokeThicknessHandler()
        {
            if (cb_getSignalStrokeThickness == null)
                cb_getSignalStrokeThickness = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSignalStrokeThickness);
            return cb_getSignalStrokeThickness;
        }

        /// <summary>
        /// Same flow as n_GetSignalStroke, returning a local reference to the Float from
        /// SignalStrokeThickness.
        /// </summary>
        static IntPtr n_GetSignalStrokeThickness(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SignalStrokeThickness);
        }
#pragma warning restore 0169

        static Delegate cb_setSignalStrokeThickness_Ljava_lang_Float_;
#pragma warning disable 0169
        static Delegate GetSetSignalStrokeThickness_Ljava_lang_Float_Handler()
        {
            if (cb_setSignalStrokeThickness_Ljava_lang_Float_ == null)
                cb_setSignalStrokeThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetSignalStrokeThickness_Ljava_lang_Float_);
            return cb_setSignalStrokeThickness_Ljava_lang_Float_;
        }

        /// <summary>
        /// Same as the stroke setter callback, but it wraps the borrowed argument as a Java Float.
        /// </summary>
        static void n_SetSignalStrokeThickness_Ljava_lang_Float_(IntPtr jnienv, IntPtr native__this, IntPtr native_strokeThickness)
        {
            global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Float strokeThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float>(native_strokeThickness, JniHandleOwnership.DoNotTransfer);
            __this.SignalStrokeThickness = strokeThickness;
        }
#pragma warning restore 0169

        /// <summary>
        /// Typed as a Java Float, so the thickness can be null; reads and writes are marshalled
        /// exactly as for SignalStroke.
        /// </summary>
        public virtual unsafe global::Java.Lang.Float SignalStrokeThickness
        {
            [Register("getSignalStrokeThickness", "()Ljava/lang/Float;", "GetGetSignalStrokeThicknessHandler")]
            get
            {
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Float>(_members.InstanceMethods.InvokeVirtualObjectMethod("getSignalStrokeThickness.()Ljava/lang/Float;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSignalStrokeThickness", "(Ljava/lang/Float;)V", "GetSetSignalStrokeThickness_Ljava_lang_Float_Handler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setSignalStrokeThickness.(Ljava/lang/Float;)V", this, __args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Holds this type's binding to the Java class, and resolves methods from the
        /// name-and-signature keys used in the accessors above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle", typeof(MovingAverageConvergenceDivergenceIndicatorStyle));

        /// <summary>
        /// The raw JNI class reference for this Java class, taken from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this class level to the binding base class;
        /// both come from the same _members.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer says whether this wrapper takes over the passed
        /// reference or only borrows it.
        /// </summary>
        protected MovingAverageConvergenceDivergenceIndicatorStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base class gets no handle here. If Handle is already set by the time this body runs,
        /// the method returns early so that no second Java object is created. Otherwise it starts a
        /// Java instance for the runtime type from GetType(), so a subclass gets its own Java
        /// class, stores the handle, and then runs the Java constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe MovingAverageConvergenceDivergenceIndicatorStyle() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            SetHandle(
                    _members.InstanceMethods.StartCreateInstance("()V", GetType(), null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
