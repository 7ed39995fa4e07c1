/*
 * Wraps a Java stacked-bar series label that adds nothing to BarSeriesLabel except its own Java
 * class, so managed code can create one with no arguments. All of its properties come from the
 * base type, while its _members table points calls at the stacked-bar Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	[Register("com/devexpress/braroria/StackedBarSeriesLabel", DoNotGenerateAcw = true)]
	public class StackedBarSeriesLabel : BarSeriesLabel
	{
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected StackedBarSeriesLabel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe StackedBarSeriesLabel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime has bound this object to an existing
			// Java label, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/StackedBarSeriesLabel", typeof(StackedBarSeriesLabel));
	}
}
