/*
 * Managed peer for a Java pie chart style class that exposes one property, a nullable Integer
 * series indent. The getter and setter forward to the Java accessors through _members using
 * virtual dispatch. The handler factories named in the Register attributes supply the n_
 * callbacks, which let Java reach a managed subclass's override of SeriesIndent. The public
 * constructor creates the backing Java object, and the protected one wraps an existing reference.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts
{
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/PieChartStyle", DoNotGenerateAcw=true)]
    public class PieChartStyle : global::DevExpress.Xamarin.Android.Charts.ChartStyleBase {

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
        /// Wraps an existing Java object instead of creating one; transfer decides whether the
        /// wrapper takes ownership of javaReference.
        /// </summary>
        protected PieChartStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Callback delegates are created lazily by the handler methods below and shared by all
        /// instances.
        /// </summary>
        static Delegate cb_getSeriesIndent;
        static Delegate cb_setSeriesIndent_Ljava_lang_Integer_;
        #pragma warning disable 0169
        static Delegate GetGetSeriesIndentHandler ()
        {
            if (cb_getSeriesIndent == null)
                cb_getSeriesIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesIndent);
            return cb_getSeriesIndent;
        }

        static IntPtr n_GetSeriesIndent (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.PieChartStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieChartStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Integer is returned to Java as a new local reference owned by the Java
            // caller.
            return JNIEnv.ToLocalJniHandle (__this.SeriesIndent);
        }

        static Delegate GetSetSeriesIndent_Ljava_lang_Integer_Handler ()
        {
            if (cb_setSeriesIndent_Ljava_lang_Integer_ == null)
                cb_setSeriesIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeriesIndent_Ljava_lang_Integer_);
            return cb_setSeriesIndent_Ljava_lang_Integer_;
        }

        static void n_SetSeriesIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesIndent)
        {
            global::DevExpress.Xamarin.Android.Charts.PieChartStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieChartStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument reference belongs to the Java caller's frame, so it is wrapped with
            // DoNotTransfer and is not deleted here.
            global::Java.Lang.Integer seriesIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_seriesIndent, JniHandleOwnership.DoNotTransfer);
            __this.SeriesIndent = seriesIndent;
        }
#pragma warning restore 0169

        [Register (".ctor", "()V", "")]
        public unsafe PieChartStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java instance is already attached, so a second Java object is
            // not created for this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Construction runs in three steps. StartCreateInstance obtains a Java object for the
            // runtime type, SetHandle attaches it by taking over the local reference, and
            // FinishCreateInstance runs the no-argument Java constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        public unsafe virtual global::Java.Lang.Integer SeriesIndent {
            [Register ("getSeriesIndent", "()Ljava/lang/Integer;", "GetGetSeriesIndentHandler")]
            get {
                const string __id = "getSeriesIndent.()Ljava/lang/Integer;";
                
                // Virtual invocation honours Java-side overrides; the id string joins the method
                // name and JNI signature and serves as the lookup key.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setSeriesIndent", "(Ljava/lang/Integer;)V", "GetSetSeriesIndent_Ljava_lang_Integer_Handler")]
            set {
                const string __id = "setSeriesIndent.(Ljava/lang/Integer;)V";
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is passed to Java as a null reference rather than being rejected.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                // Keeps value reachable until the Java call returns, so its handle stays valid
                // while Java is using it.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Binds the Java class name to this type; class_ref, JniPeerMembers, ThresholdClass and
        /// ThresholdType all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/PieChartStyle", typeof (PieChartStyle));
    }
}
