/*
 * Managed peer for a Java pie hint class, exposing its style object as a virtual Style property of
 * type PieHintStyle. Reads and writes forward to the Java getStyle and setStyle methods through
 * _members. The n_ callbacks, supplied by the handler factories named in the Register attributes,
 * carry Java calls into managed overrides. The public constructor builds a new Java object, and
 * the protected constructor wraps one that already exists.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts
{
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/PieHint", DoNotGenerateAcw=true)]
    public class PieHint : global::DevExpress.Xamarin.Android.Charts.HintBase {

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
        /// Wraps an existing Java hint; transfer decides whether the wrapper releases javaReference
        /// when it is disposed.
        /// </summary>
        protected PieHint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared static delegates, created only when the handler methods are first asked for them.
        /// </summary>
        static Delegate cb_getStyle;
        static Delegate cb_setStyle_Lcom_devexpress_braroria_PieHintStyle_;
        #pragma warning disable 0169
        static Delegate GetGetStyleHandler ()
        {
            if (cb_getStyle == null)
                cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
            return cb_getStyle;
        }

        /// <summary>
        /// Java calls this to read Style; the peer is found without taking ownership of the Java
        /// this-reference.
        /// </summary>
        static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.PieHint __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieHint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed style object goes back to Java as a new local reference that Java owns.
            return JNIEnv.ToLocalJniHandle (__this.Style);
        }

        static Delegate GetSetStyle_Lcom_devexpress_braroria_PieHintStyle_Handler ()
        {
            if (cb_setStyle_Lcom_devexpress_braroria_PieHintStyle_ == null)
                cb_setStyle_Lcom_devexpress_braroria_PieHintStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_PieHintStyle_);
            return cb_setStyle_Lcom_devexpress_braroria_PieHintStyle_;
        }

        static void n_SetStyle_Lcom_devexpress_braroria_PieHintStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
        {
            global::DevExpress.Xamarin.Android.Charts.PieHint __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieHint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The style argument is wrapped with DoNotTransfer because its reference still belongs
            // to the Java caller.
            global::DevExpress.Xamarin.Android.Charts.PieHintStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieHintStyle> (native_style, JniHandleOwnership.DoNotTransfer);
            __this.Style = style;
        }
#pragma warning restore 0169

        [Register (".ctor", "()V", "")]
        public unsafe PieHint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, so the wrapper never backs
            // two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() makes creation use the runtime type, which may be a managed
            // subclass. The handle is attached with SetHandle before FinishCreateInstance runs the
            // "()V" constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public unsafe virtual global::DevExpress.Xamarin.Android.Charts.PieHintStyle Style {
            [Register ("getStyle", "()Lcom/devexpress/braroria/PieHintStyle;", "GetGetStyleHandler")]
            get {
                const string __id = "getStyle.()Lcom/devexpress/braroria/PieHintStyle;";
                
                // The call returns a local reference; TransferLocalRef lets the PieHintStyle
                // wrapper take it over and release it.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieHintStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setStyle", "(Lcom/devexpress/braroria/PieHintStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_PieHintStyle_Handler")]
            set {
                const string __id = "setStyle.(Lcom/devexpress/braroria/PieHintStyle;)V";
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Sending null passes a Java null to setStyle; any other value is sent as its own
                // handle.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                // Prevents value from being collected before the Java call finishes with its
                // handle.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// The Java class name and managed type pair that every member of this class uses for
        /// lookups and dispatch.
        /// </summary>
        internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/PieHint", typeof (PieHint));
    }
}
