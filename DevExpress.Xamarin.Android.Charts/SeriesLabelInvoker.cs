/*
 * Concrete subclass with no members of its own, registered under the same Java class as the
 * abstract SeriesLabel. It lets a Java instance of that class be wrapped in a managed object
 * through the (handle, ownership) constructor. Its own _members ties that Java class to this type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts {
    [global::Android.Runtime.Register ("com/devexpress/braroria/SeriesLabel", DoNotGenerateAcw=true)]
    internal class SeriesLabelInvoker : global::DevExpress.Xamarin.Android.Charts.SeriesLabel {
        internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/SeriesLabel", typeof (global::DevExpress.Xamarin.Android.Charts.SeriesLabelInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public SeriesLabelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

    }
}
