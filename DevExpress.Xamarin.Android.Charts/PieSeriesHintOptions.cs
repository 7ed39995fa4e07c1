/*
 * Wraps a Java hint-options class for pie series that declares no members of its own beyond
 * construction. It only binds the class to its Java name and lets managed code either create a new
 * Java instance or adopt an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts {
    [global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesHintOptions", DoNotGenerateAcw=true)]
    public class PieSeriesHintOptions : global::DevExpress.Xamarin.Android.Charts.SeriesHintOptionsBase {
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeriesHintOptions", typeof (global::DevExpress.Xamarin.Android.Charts.PieSeriesHintOptions));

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

        protected PieSeriesHintOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe PieSeriesHintOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set Handle means the Java object already exists and this wrapper is being attached
            // to it, so nothing new is created.
            if (Handle != IntPtr.Zero)
                return;

            // The handle is stored between the start and finish steps so the new Java object is
            // bound to this wrapper before its constructor runs.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
