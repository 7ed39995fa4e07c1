/*
 * Binds a Java bar series class that declares nothing of its own except a constructor, so all of
 * its behavior comes from StackedBarSeries. Its own _members table makes inherited calls resolve
 * against this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FullStackedBarSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/FullStackedBarSeries", DoNotGenerateAcw=true)]
	public class FullStackedBarSeries : global::DevExpress.Xamarin.Android.Charts.StackedBarSeries {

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
		/// Wraps an existing Java object; the transfer argument says whether this wrapper owns the
		/// reference.
		/// </summary>
		protected FullStackedBarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FullStackedBarSeries']/constructor[@name='FullStackedBarSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FullStackedBarSeries ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building this wrapper for an object that
			// Java created, and the Java constructor must not run twice.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// JNI class name and managed type, from which class_ref, ThresholdClass and ThresholdType
		/// are all read.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/FullStackedBarSeries", typeof (FullStackedBarSeries));

	}
}
