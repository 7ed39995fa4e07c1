/*
 * Binds an abstract Java axis class. AxisX gives managed code the class's JNI identity and a
 * no-argument constructor. AxisXInvoker is the concrete type the runtime can instantiate when it
 * must wrap a Java object of this class and no more specific managed type is known.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisX']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisX", DoNotGenerateAcw=true)]
	public abstract class AxisX : global::DevExpress.Xamarin.Android.Charts.AxisBase {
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

		protected AxisX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe AxisX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a subclass chain has already attached a Java object, this constructor returns
			// instead of creating another.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creating from GetType() lets a managed subclass of this abstract class get an
			// instance of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisX", typeof (AxisX));
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisX", DoNotGenerateAcw=true)]
	internal class AxisXInvoker : AxisX {
		/// <summary>
		/// Public constructor taking an existing handle, so a wrapper can be built without creating
		/// any Java object.
		/// </summary>
		public AxisXInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses its own table keyed to AxisXInvoker; ThresholdClass is not overridden here and
		/// still comes from AxisX.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/AxisX", typeof (AxisXInvoker));
	}
}
