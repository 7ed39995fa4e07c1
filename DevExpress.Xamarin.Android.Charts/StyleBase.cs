/*
 * Exposes an abstract Java style class to managed code as StyleBase, which has no members beyond
 * construction and the peer plumbing. The public constructor creates a Java instance for the
 * runtime type unless a handle is already attached. StyleBaseInvoker lets the runtime wrap a Java
 * style object whose class has no managed type of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	[global::Android.Runtime.Register ("com/devexpress/braroria/StyleBase", DoNotGenerateAcw=true)]
	public abstract class StyleBase : global::DevExpress.Xamarin.Android.Charts.ChartElement {

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StyleBase", typeof (StyleBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected StyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe StyleBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a subclass ask for its own Java counterpart, and the handle is
				// attached before FinishCreateInstance completes creation.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/StyleBase", DoNotGenerateAcw=true)]
	internal class StyleBaseInvoker : StyleBase {
		/// <summary>
		/// Concrete type needed because StyleBase is abstract. It adopts an existing Java reference
		/// on the terms that transfer sets.
		/// </summary>
		public StyleBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/StyleBase", typeof (StyleBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
