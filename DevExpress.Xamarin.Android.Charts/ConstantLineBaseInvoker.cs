/*
 * Concrete subclass of the abstract ConstantLineBase, used to wrap Java constant-line objects that
 * have no more specific managed type; it keeps its own _members table keyed to itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	[global::Android.Runtime.Register ("com/devexpress/braroria/ConstantLineBase", DoNotGenerateAcw=true)]
	internal class ConstantLineBaseInvoker : ConstantLineBase {

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/ConstantLineBase", typeof (ConstantLineBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; it has no path that creates a new Java object.
		/// </summary>
		public ConstantLineBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
