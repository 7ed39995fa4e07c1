/*
 * Managed peer for an abstract Java class holding series hint options: an Enabled flag and a
 * PointTextPattern string. Both properties forward to the Java accessors through _members using
 * virtual dispatch. The n_ callbacks, exposed through handler factories, route Java calls into
 * overrides in managed subclasses. SeriesHintOptionsBaseInvoker is a concrete subclass with its
 * own _members, so a Java object of this abstract class can be wrapped when no managed subclass
 * matches it.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts
{
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/SeriesHintOptionsBase", DoNotGenerateAcw=true)]
    public abstract class SeriesHintOptionsBase : global::DevExpress.Xamarin.Android.Charts.ChartElement {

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
        /// Wraps an existing Java object; both subclasses and the invoker below reach the base
        /// class through this constructor.
        /// </summary>
        protected SeriesHintOptionsBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The class is abstract, so only subclass constructors reach this. GetType() gives the
        /// subclass runtime type for StartCreateInstance, and the early return skips creation when
        /// a handle is already set.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe SeriesHintOptionsBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate cb_isEnabled;
        static Delegate cb_setEnabled_Z;
        #pragma warning disable 0169
        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
            return cb_isEnabled;
        }

        /// <summary>
        /// Java calls this to read Enabled; the peer lookup uses DoNotTransfer because the Java
        /// this-reference stays with the caller.
        /// </summary>
        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Enabled;
        }

        static Delegate GetSetEnabled_ZHandler ()
        {
            if (cb_setEnabled_Z == null)
                cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
            return cb_setEnabled_Z;
        }

        /// <summary>
        /// The bool arrives already converted from the JNI boolean, so no reference handling is
        /// needed.
        /// </summary>
        static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Enabled = value;
        }
#pragma warning restore 0169

        public unsafe virtual bool Enabled {
            [Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
            get {
                const string __id = "isEnabled.()Z";
                
                // A boolean result carries no JNI reference, so nothing needs releasing
                // afterwards.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }

            [Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
            set {
                const string __id = "setEnabled.(Z)V";
                
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The flag is passed by value, so unlike reference setters no KeepAlive follows
                // the call.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getPointTextPattern;
        static Delegate cb_setPointTextPattern_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetGetPointTextPatternHandler ()
        {
            if (cb_getPointTextPattern == null)
                cb_getPointTextPattern = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointTextPattern);
            return cb_getPointTextPattern;
        }

        static IntPtr n_GetPointTextPattern (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed pattern into a new Java string whose local reference is handed
            // to the Java caller.
            return JNIEnv.NewString (__this.PointTextPattern);
        }

        static Delegate GetSetPointTextPattern_Ljava_lang_String_Handler ()
        {
            if (cb_setPointTextPattern_Ljava_lang_String_ == null)
                cb_setPointTextPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointTextPattern_Ljava_lang_String_);
            return cb_setPointTextPattern_Ljava_lang_String_;
        }

        static void n_SetPointTextPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the Java string into a managed string without deleting the caller's reference.
            string pattern = JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer);
            __this.PointTextPattern = pattern;
        }
#pragma warning restore 0169

        public unsafe virtual string PointTextPattern {
            [Register ("getPointTextPattern", "()Ljava/lang/String;", "GetGetPointTextPatternHandler")]
            get {
                const string __id = "getPointTextPattern.()Ljava/lang/String;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef makes GetString release the returned local reference after
                // copying the text.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setPointTextPattern", "(Ljava/lang/String;)V", "GetSetPointTextPattern_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPointTextPattern.(Ljava/lang/String;)V";
                
                // The Java copy of value is a local reference, and the finally block deletes it
                // whether or not setPointTextPattern throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/SeriesHintOptionsBase", typeof (SeriesHintOptionsBase));
    }

    [global::Android.Runtime.Register ("com/devexpress/braroria/SeriesHintOptionsBase", DoNotGenerateAcw=true)]
    internal class SeriesHintOptionsBaseInvoker : SeriesHintOptionsBase {

        /// <summary>
        /// Only forwards to the wrapping constructor; the invoker never creates Java objects
        /// itself.
        /// </summary>
        public SeriesHintOptionsBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Pairs the same Java class name with the invoker type, so JniPeerMembers and
        /// ThresholdType report the invoker rather than the abstract base.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/SeriesHintOptionsBase", typeof (SeriesHintOptionsBaseInvoker));
    }
}
