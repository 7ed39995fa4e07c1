/*
 * Wraps a Java constant-line class whose extra setting is a double axis value. Constructors either
 * adopt an existing Java handle or build a new Java instance with the no-argument or the double
 * constructor. AxisValue sends each get and set to Java through the shared _members table. The
 * static n_ callbacks carry calls the other way, from Java into the managed property, so a managed
 * subclass that overrides AxisValue is what Java sees.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericConstantLine']"
    [global::Android.Runtime.Register ("com/devexpress/braroria/NumericConstantLine", DoNotGenerateAcw=true)]
    public class NumericConstantLine : global::DevExpress.Xamarin.Android.Charts.ConstantLineBase {
        /// <summary>
        /// Ties the Java class name to this managed type. Each constructor and accessor below looks
        /// up its JNI member here by a name-plus-signature key such as "getAxisValue.()D".
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/NumericConstantLine", typeof (global::DevExpress.Xamarin.Android.Charts.NumericConstantLine));

        /// <summary>
        /// Declared new to hide the parent's class_ref, so this type reports the handle of its own
        /// Java class rather than the parent's.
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

        protected NumericConstantLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericConstantLine']/constructor[@name='NumericConstantLine' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NumericConstantLine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when this managed object is being attached to a Java instance
            // that already exists, and in that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split in two so that SetHandle binds this wrapper to the new reference
            // before FinishCreateInstance runs the Java constructor. Passing GetType() lets a
            // managed subclass be created as its own Java type.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericConstantLine']/constructor[@name='NumericConstantLine' and count(parameter)=1 and parameter[1][@type='double']]"
        [global::Android.Runtime.Register (".ctor", "(D)V", "")]
        public unsafe NumericConstantLine (double axisValue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (axisValue);
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(D)V", this.GetType (), __args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(D)V", this, __args);
        }

        /// <summary>
        /// Filled on the first request and reused afterwards, so each request returns the same
        /// delegate.
        /// </summary>
        static Delegate cb_getAxisValue;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on the AxisValue getter rather than called
		/// directly, which is why the unused-member warning is switched off around it.
		/// </summary>
		static Delegate GetGetAxisValueHandler ()
        {
            if (cb_getAxisValue == null)
                cb_getAxisValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAxisValue);
            return cb_getAxisValue;
        }

        /// <summary>
        /// Runs when Java calls getAxisValue on an object whose managed class overrides AxisValue.
        /// DoNotTransfer leaves the borrowed this reference with JNI, and reading the managed
        /// property makes the override run.
        /// </summary>
        static double n_GetAxisValue (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.NumericConstantLine __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericConstantLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AxisValue;
        }
#pragma warning restore 0169

        static Delegate cb_setAxisValue_D;
#pragma warning disable 0169
		static Delegate GetSetAxisValue_DHandler ()
        {
            if (cb_setAxisValue_D == null)
                cb_setAxisValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAxisValue_D);
            return cb_setAxisValue_D;
        }

        /// <summary>
        /// Counterpart for setAxisValue: the double arrives as a plain value and is written through
        /// the managed setter, with no reference to convert or release.
        /// </summary>
        static void n_SetAxisValue_D (IntPtr jnienv, IntPtr native__this, double value)
        {
            global::DevExpress.Xamarin.Android.Charts.NumericConstantLine __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericConstantLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AxisValue = value;
        }
#pragma warning restore 0169

        public unsafe virtual double AxisValue {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericConstantLine']/method[@name='getAxisValue' and count(parameter)=0]"
            [Register ("getAxisValue", "()D", "GetGetAxisValueHandler")]
            get {
                const string __id = "getAxisValue.()D";
                try {
                    // Virtual dispatch keeps a Java override of getAxisValue in effect. The double
                    // comes back directly, so there is no local reference to free.
                    double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericConstantLine']/method[@name='setAxisValue' and count(parameter)=1 and parameter[1][@type='double']]"
            [Register ("setAxisValue", "(D)V", "GetSetAxisValue_DHandler")]
            set {
                const string __id = "setAxisValue.(D)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }
    }
}
