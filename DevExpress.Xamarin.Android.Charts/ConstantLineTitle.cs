/*
 * Wraps a Java constant-line title so managed code can create one, optionally with initial text,
 * and get or set its alignment and whether it is drawn below the line. Each constructor builds the
 * Java object in two steps: StartCreateInstance, then SetHandle, then FinishCreateInstance.
 * Property accessors forward to the Java getters and setters through _members. In the other
 * direction, Java calls the static n_ callbacks, whose delegates the Get…Handler methods named in
 * each Register attribute create once and cache. Each callback finds the managed peer and goes
 * through the same property, so a managed override is honoured for calls that start in Java.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineTitle']"
    [global::Android.Runtime.Register("com/devexpress/braroria/ConstantLineTitle", DoNotGenerateAcw=true)]
    public class ConstantLineTitle : global::DevExpress.Xamarin.Android.Charts.TitleBase
    {

        /// <summary>
        /// Hides the base class's class_ref with the handle of this class's own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle; } }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType point base-class lookups at this class and managed type
        /// rather than TitleBase.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; the transfer flag decides who owns it.
        /// </summary>
        protected ConstantLineTitle(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineTitle']/constructor[@name='ConstantLineTitle' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ConstantLineTitle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a Java object is already bound to this peer, so
            // construction stops rather than creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // StartCreateInstance allocates the object for GetType(), which may be a managed
                // subclass. SetHandle then binds the returned local reference to this peer and
                // takes ownership of it. Only after that does FinishCreateInstance run the ()V
                // constructor on the object.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineTitle']/constructor[@name='ConstantLineTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ConstantLineTitle (string text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies text into a new Java string local reference. The finally block deletes it
            // even if construction throws.
            IntPtr native_text = JNIEnv.NewString (text);
            try {
                // A single stack slot holds the argument and is passed to both StartCreateInstance
                // and FinishCreateInstance, so both resolve the (Ljava/lang/String;)V constructor.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_text);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_text);
            }
        }

#pragma warning disable 0169
        static Delegate cb_getAlignment;
        /// <summary>
        /// Created on the first request from Java and cached in cb_getAlignment afterwards.
        /// </summary>
        static Delegate GetGetAlignmentHandler ()
        {
            if (cb_getAlignment == null)
                cb_getAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlignment);
            return cb_getAlignment;
        }

        /// <summary>
        /// Reads Alignment through the managed peer and returns it to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_GetAlignment (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Alignment);
        }
#pragma warning restore 0169

        static Delegate cb_setAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as the getter handler, for the setAlignment callback.
        /// </summary>
        static Delegate GetSetAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_Handler ()
        {
            if (cb_setAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_ == null)
                cb_setAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_);
            return cb_setAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_;
        }

        /// <summary>
        /// Both incoming references are wrapped without taking ownership. The assignment then goes
        /// through Alignment, so a managed override of the setter runs.
        /// </summary>
        static void n_SetAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.Alignment = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// The class name and managed type that all method signatures in this class are resolved
        /// against.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/ConstantLineTitle", typeof (global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle));
        public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment Alignment {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineTitle']/method[@name='setAlignment' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.ConstantLineTitleAlignment']]"
            [Register ("getAlignment", "()Lcom/devexpress/braroria/ConstantLineTitleAlignment;", "GetGetAlignmentHandler")]
            get {
                // Takes ownership of the returned local reference while wrapping it. A null result
                // gives null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAlignment.()Lcom/devexpress/braroria/ConstantLineTitleAlignment;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setAlignment", "(Lcom/devexpress/braroria/ConstantLineTitleAlignment;)V", "GetSetAlignment_Lcom_devexpress_braroria_ConstantLineTitleAlignment_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null alignment is sent as a null Java reference; otherwise the value's handle
                // is sent.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setAlignment.(Lcom/devexpress/braroria/ConstantLineTitleAlignment;)V", this, __args);
                // Only the raw handle sits in the argument slot, so value is kept reachable until
                // setAlignment has returned.
                GC.KeepAlive (value);
            }
        }

#pragma warning disable 0169
        static Delegate cb_isShowBelowLine;
        /// <summary>
        /// Created once on the first request from Java and reused for isShowBelowLine afterwards.
        /// </summary>
        static Delegate GetIsShowBelowLineHandler ()
        {
            if (cb_isShowBelowLine == null)
                cb_isShowBelowLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowBelowLine);
            return cb_isShowBelowLine;
        }

        /// <summary>
        /// Called from Java; reads ShowBelowLine from the managed peer so an override supplies the
        /// answer.
        /// </summary>
        static bool n_IsShowBelowLine (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShowBelowLine;
        }
#pragma warning restore 0169

        static Delegate cb_setShowBelowLine_Z;
#pragma warning disable 0169
        /// <summary>
        /// Caches the setShowBelowLine callback delegate on the first request.
        /// </summary>
        static Delegate GetSetShowBelowLine_ZHandler ()
        {
            if (cb_setShowBelowLine_Z == null)
                cb_setShowBelowLine_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowBelowLine_Z);
            return cb_setShowBelowLine_Z;
        }

        /// <summary>
        /// The Java boolean arrives as a bool and is assigned through ShowBelowLine.
        /// </summary>
        static void n_SetShowBelowLine_Z (IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowBelowLine = value;
        }
#pragma warning restore 0169

        public virtual unsafe bool ShowBelowLine {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineTitle']/method[@name='isShowBelowLine' and count(parameter)=0]"
            [Register ("isShowBelowLine", "()Z", "GetIsShowBelowLineHandler")]
            get {
                // The Java boolean is returned as is.
                var __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShowBelowLine.()Z", this, null);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ConstantLineTitle']/method[@name='setShowBelowLine' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setShowBelowLine", "(Z)V", "GetSetShowBelowLine_ZHandler")]
            set {
                // A bool argument carries no reference, so, unlike the Alignment setter, there is
                // nothing to keep alive after the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setShowBelowLine.(Z)V", this, __args);
            }
        }

    }
}
