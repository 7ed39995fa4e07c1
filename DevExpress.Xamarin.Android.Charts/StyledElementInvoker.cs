/*
 * Provides a concrete wrapper registered under the StyledElement Java class, so an existing Java
 * handle of that class can be given a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[Register("com/devexpress/braroria/StyledElement", DoNotGenerateAcw = true)]
	internal class StyledElementInvoker : StyledElement {
		/// <summary>
		/// Hides the base member table so that the managed peer type this wrapper reports is the
		/// invoker itself.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/devexpress/braroria/StyledElement", typeof(StyledElementInvoker));

		public StyledElementInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
