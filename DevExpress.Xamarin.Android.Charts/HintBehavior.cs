/*
 * Binds an abstract Java chart element class for hint behavior so that managed code can subclass
 * it. It also supplies an internal concrete invoker type, which the interop layer can instantiate
 * to wrap Java instances of this abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintBehavior']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintBehavior", DoNotGenerateAcw=true)]
	public abstract class HintBehavior : DevExpress.Xamarin.Android.Charts.ChartElement {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclasses and the invoker use it to attach to a
		/// reference that Java hands over, with ownership set by transfer.
		/// </summary>
		protected HintBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/HintBehavior", typeof (HintBehavior));

		[Register (".ctor", "()V", "")]
		public unsafe HintBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this peer, and
			// creating a second one here would leave one of them unattached.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two steps. StartCreateInstance makes the Java object for the
			// runtime type, which may be a managed subclass, and SetHandle gives it to this peer.
			// FinishCreateInstance then completes construction with the ()V constructor. The
			// handle must be set before the finish step.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}


	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintBehavior']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintBehavior", DoNotGenerateAcw=true)]
	internal class HintBehaviorInvoker : HintBehavior {
		public HintBehaviorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Uses a plain JniPeerMembers keyed to the invoker type. It does not override
		/// ThresholdClass, so it inherits the one from HintBehavior.
		/// </summary>
		internal static new readonly JniPeerMembers _members =  new JniPeerMembers ("com/devexpress/braroria/HintBehavior", typeof (HintBehaviorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

}
