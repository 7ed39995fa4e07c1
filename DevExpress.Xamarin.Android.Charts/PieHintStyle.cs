/*
 * Wraps a Java class, registered under the given JNI name, as a managed hint style, sharing one
 * peer member table with the runtime. The public constructor creates the Java object only when no
 * handle is set yet.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
    [Register("com/devexpress/braroria/PieHintStyle", DoNotGenerateAcw = true)]
    public class PieHintStyle : HintStyleBase
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The single static member table that class_ref, JniPeerMembers and both threshold
        /// overrides read from.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/PieHintStyle", typeof(PieHintStyle));

        protected PieHintStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe PieHintStyle() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no second instance is
            // created.
            if (Handle != IntPtr.Zero) return;
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // This wrapper takes ownership of the new local reference before FinishCreateInstance
            // runs the Java constructor.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
