/*
 * A concrete subclass of the abstract SeriesBase, used to wrap an existing Java handle. It adds no
 * behaviour and keeps its own member table for the same Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Charts
{

    [global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/SeriesBase", DoNotGenerateAcw = true)]
    internal class SeriesBaseInvoker : SeriesBase
    {
        public SeriesBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Records SeriesBaseInvoker as the managed peer type, so ThresholdType reports this
        /// invoker rather than SeriesBase.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/devexpress/braroria/SeriesBase", typeof(SeriesBaseInvoker));
    }
}
