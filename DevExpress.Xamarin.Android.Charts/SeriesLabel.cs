/*
 * Abstract managed wrapper for a Java series-label class, exposing an int indent, a text pattern
 * string, a text provider object and a java.lang.Boolean visibility flag. Each accessor forwards
 * to the Java getter or setter through _members and converts between managed values and JNI
 * references. Strings are copied into and out of Java strings, objects travel by handle, and a
 * managed null becomes a zero handle. For each accessor a cached delegate and a static n_ callback
 * carry the reverse direction, letting Java reach a managed subclass's override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']"
    [global::Android.Runtime.Register ("com/devexpress/braroria/SeriesLabel", DoNotGenerateAcw=true)]
    public abstract class SeriesLabel : global::DevExpress.Xamarin.Android.Charts.StyledElement {
        /// <summary>
        /// Holds keyed lookups of the Java class's constructors and methods. When the instance's
        /// runtime type is a managed subclass, the Invoke calls below dispatch non-virtually on
        /// this Java class, so a managed override that calls base reaches the Java code instead of
        /// itself.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesLabel", typeof (global::DevExpress.Xamarin.Android.Charts.SeriesLabel));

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
        /// Wraps an existing Java object. The transfer argument says whether this wrapper takes
        /// over the given reference or only borrows it.
        /// </summary>
        protected SeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/constructor[@name='SeriesLabel' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SeriesLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java instance already exists for this object, so
            // construction stops here instead of creating another.
            if (Handle != IntPtr.Zero)
                return;

            // Binding the handle between the start and finish steps lets the Java constructor find
            // this wrapper. GetType() makes a managed subclass be created as its own Java type.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Created on first use and then reused; every cb_ field below follows the same pattern.
        /// </summary>
        static Delegate cb_getIndent;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Indent getter and reached from there rather than
		/// by direct calls, so the unused-member warning is disabled around it.
		/// </summary>
		static Delegate GetGetIndentHandler ()
        {
            if (cb_getIndent == null)
                cb_getIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIndent);
            return cb_getIndent;
        }

        static int n_GetIndent (IntPtr jnienv, IntPtr native__this)
        {
            // Borrows the this reference from the JNI call (DoNotTransfer) and reads the managed
            // Indent, so a managed override supplies the value Java gets.
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Indent;
        }
#pragma warning restore 0169

        static Delegate cb_setIndent_I;
#pragma warning disable 0169
		static Delegate GetSetIndent_IHandler ()
        {
            if (cb_setIndent_I == null)
                cb_setIndent_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIndent_I);
            return cb_setIndent_I;
        }

        static void n_SetIndent_I (IntPtr jnienv, IntPtr native__this, int indent)
        {
            // Same lookup as n_GetIndent, then the int from Java is written through the managed
            // setter.
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Indent = indent;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter map to getIndent and setIndent. Values pass to Java unchanged, with no
        /// range check on the managed side.
        /// </summary>
        public unsafe virtual int Indent {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='getIndent' and count(parameter)=0]"
            [Register ("getIndent", "()I", "GetGetIndentHandler")]
            get {
                const string __id = "getIndent.()I";
                try {
                    // The result is a plain int, so there is no returned reference to convert or
                    // free.
                    int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='setIndent' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setIndent", "(I)V", "GetSetIndent_IHandler")]
            set {
                const string __id = "setIndent.(I)V";
                try {
                    // One int argument is built on the stack and used only for this JNI call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_getTextPattern;
#pragma warning disable 0169
		static Delegate GetGetTextPatternHandler ()
        {
            if (cb_getTextPattern == null)
                cb_getTextPattern = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextPattern);
            return cb_getTextPattern;
        }

        static IntPtr n_GetTextPattern (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString makes a local Java string that is handed back to Java as the return value,
            // so it is not deleted here.
            return JNIEnv.NewString (__this.TextPattern);
        }
#pragma warning restore 0169

        static Delegate cb_setTextPattern_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTextPattern_Ljava_lang_String_Handler ()
        {
            if (cb_setTextPattern_Ljava_lang_String_ == null)
                cb_setTextPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextPattern_Ljava_lang_String_);
            return cb_setTextPattern_Ljava_lang_String_;
        }

        static void n_SetTextPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string. DoNotTransfer is used because the
            // argument reference belongs to the JNI call, not to this method.
            string pattern = JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer);
            __this.TextPattern = pattern;
        }
#pragma warning restore 0169

        /// <summary>
        /// Neither accessor keeps a managed copy: every read fetches and copies the Java string
        /// anew.
        /// </summary>
        public unsafe virtual string TextPattern {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='getTextPattern' and count(parameter)=0]"
            [Register ("getTextPattern", "()Ljava/lang/String;", "GetGetTextPatternHandler")]
            get {
                const string __id = "getTextPattern.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef frees the returned local reference once its text is copied,
                    // so repeated reads do not pile up references.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='setTextPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setTextPattern", "(Ljava/lang/String;)V", "GetSetTextPattern_Ljava_lang_String_Handler")]
            set {
                const string __id = "setTextPattern.(Ljava/lang/String;)V";
                // The Java string is made before the try so the finally can delete it even if the
                // Java setter throws. Without that, each set would leave one local reference
                // behind.
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_getTextProvider;
#pragma warning disable 0169
		static Delegate GetGetTextProviderHandler ()
        {
            if (cb_getTextProvider == null)
                cb_getTextProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextProvider);
            return cb_getTextProvider;
        }

        static IntPtr n_GetTextProvider (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a new local reference to the provider's Java object as the return value.
            return JNIEnv.ToLocalJniHandle (__this.TextProvider);
        }
#pragma warning restore 0169

        static Delegate cb_setTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_;
#pragma warning disable 0169
		static Delegate GetSetTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_Handler ()
        {
            if (cb_setTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_ == null)
                cb_setTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_);
            return cb_setTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_;
        }

        static void n_SetTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formatter)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the provider reference to a managed ISeriesLabelTextProvider without taking
            // ownership of it, then assigns it through the managed setter.
            global::DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider formatter = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider> (native_formatter, JniHandleOwnership.DoNotTransfer);
            __this.TextProvider = formatter;
        }
#pragma warning restore 0169

        /// <summary>
        /// The provider lives on the Java side. Reading this property returns a wrapper for
        /// whatever Java currently holds, not a value cached here.
        /// </summary>
        public unsafe virtual global::DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider TextProvider {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='getTextProvider' and count(parameter)=0]"
            [Register ("getTextProvider", "()Lcom/devexpress/braroria/SeriesLabelTextProvider;", "GetGetTextProviderHandler")]
            get {
                const string __id = "getTextProvider.()Lcom/devexpress/braroria/SeriesLabelTextProvider;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the returned reference as the interface type and releases the local
                    // reference. A null Java result becomes null.
                    return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='setTextProvider' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SeriesLabelTextProvider']]"
            [Register ("setTextProvider", "(Lcom/devexpress/braroria/SeriesLabelTextProvider;)V", "GetSetTextProvider_Lcom_devexpress_braroria_SeriesLabelTextProvider_Handler")]
            set {
                const string __id = "setTextProvider.(Lcom/devexpress/braroria/SeriesLabelTextProvider;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null provider is sent as a zero handle, which Java sees as null. Any other
                    // value must derive from Java.Lang.Object, or this cast throws
                    // InvalidCastException.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
        {
            if (cb_isVisible == null)
                cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsVisible);
            return cb_isVisible;
        }

        static IntPtr n_IsVisible (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Visibility crosses JNI as a Boolean object rather than a primitive, so a null from
            // the managed method reaches Java as null.
            return JNIEnv.ToLocalJniHandle (__this.IsVisible ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='isVisible' and count(parameter)=0]"
        [Register ("isVisible", "()Ljava/lang/Boolean;", "GetIsVisibleHandler")]
        public unsafe virtual global::Java.Lang.Boolean IsVisible ()
        {
            const string __id = "isVisible.()Ljava/lang/Boolean;";
            try {
                // The result is an object, not a bool, so callers must handle null as well as true
                // and false.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_setVisible_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetSetVisible_Ljava_lang_Boolean_Handler ()
        {
            if (cb_setVisible_Ljava_lang_Boolean_ == null)
                cb_setVisible_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVisible_Ljava_lang_Boolean_);
            return cb_setVisible_Ljava_lang_Boolean_;
        }

        static void n_SetVisible_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Boolean without taking its reference. A Java null arrives here as
            // null and is passed on unchanged.
            global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, JniHandleOwnership.DoNotTransfer);
            __this.SetVisible (value);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabel']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
        [Register ("setVisible", "(Ljava/lang/Boolean;)V", "GetSetVisible_Ljava_lang_Boolean_Handler")]
        public unsafe virtual void SetVisible (global::Java.Lang.Boolean value)
        {
            const string __id = "setVisible.(Ljava/lang/Boolean;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Boolean is sent as a zero handle, so Java receives null. This makes three
                // states possible, not two.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }
    }
}
