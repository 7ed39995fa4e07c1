/*
 * Exposes a Java series-label-values object to managed code as two read-only properties, Argument
 * and Value. Each getter calls the Java method through the shared _members lookup. In the other
 * direction, Java asks for a handler by the name in each Register attribute. The handler is built
 * once and cached, and its n_ callback finds the managed peer and reads the same property, so a
 * managed subclass's override answers Java's call. The class has only a protected constructor,
 * which adopts an existing Java reference.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabelValues']"
    [global::Android.Runtime.Register("com/devexpress/braroria/SeriesLabelValues", DoNotGenerateAcw=true)]
    public class SeriesLabelValues : global::DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase
    {

        /// <summary>
        /// Hides the base class's class_ref with the handle of this class's own Java class, taken
        /// from _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle; } }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so base-class lookups resolve
        /// against this Java class and managed type rather than the base's.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The transfer flag says whether the wrapper takes ownership of javaReference or leaves it
        /// with the caller.
        /// </summary>
        protected SeriesLabelValues(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

#pragma warning disable 0169
        static Delegate cb_getArgument;
        /// <summary>
        /// Java receives this delegate for getArgument. It is created on the first request and
        /// reused afterwards.
        /// </summary>
        static Delegate GetGetArgumentHandler ()
        {
            if (cb_getArgument == null)
                cb_getArgument = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArgument);
            return cb_getArgument;
        }

        /// <summary>
        /// DoNotTransfer leaves the incoming reference owned by Java. The result goes back as a new
        /// local reference for Java to consume.
        /// </summary>
        static IntPtr n_GetArgument (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabelValues __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Argument);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the Java class name and the managed type that every method lookup, class_ref and
        /// the threshold overrides in this class resolve through.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/SeriesLabelValues", typeof (global::DevExpress.Xamarin.Android.Charts.SeriesLabelValues));
        public virtual unsafe global::Java.Lang.Object Argument {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabelValues']/method[@name='getArgument' and count(parameter)=0]"
            [Register ("getArgument", "()Ljava/lang/Object;", "GetGetArgumentHandler")]
            get {
                // TransferLocalRef gives the wrapper ownership of the local reference returned by
                // getArgument. A null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getArgument.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        static Delegate cb_getValue;
        static Delegate GetGetValueHandler ()
        {
            if (cb_getValue == null)
                cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
            return cb_getValue;
        }

        static double n_GetValue (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesLabelValues __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Value;
        }
#pragma warning restore 0169

        public virtual unsafe double Value {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesLabelValues']/method[@name='getValue' and count(parameter)=0]"
            [Register ("getValue", "()D", "GetGetValueHandler")]
            get {
                // The Java double is returned unchanged.
                var __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getValue.()D", this, null);
                return __ret;
            }
        }

    }
}
