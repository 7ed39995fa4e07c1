/*
 * Wraps a Java crosshair label position class and adds nothing beyond construction and the lookup
 * data that every bridge call on it needs. The static peer-member table at the end ties this
 * managed type to its Java class. The overrides hand that table to the base class, so calls
 * resolve against this class rather than its parent.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LineTrackingCrosshairLabelPosition']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/LineTrackingCrosshairLabelPosition", DoNotGenerateAcw=true)]
	public partial class LineTrackingCrosshairLabelPosition : global::DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase {

		internal new static IntPtr class_ref {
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

		protected LineTrackingCrosshairLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LineTrackingCrosshairLabelPosition ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The handle is already set, so a Java object exists for this wrapper; returning here
			// stops a second one from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((global::Java.Lang.Object) this).GetType (), null);
			// Binds the new Java object to this wrapper before its Java constructor runs, and
			// takes over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LineTrackingCrosshairLabelPosition", typeof (global::DevExpress.Xamarin.Android.Charts.LineTrackingCrosshairLabelPosition));
	}
}
#pragma warning restore 1591
