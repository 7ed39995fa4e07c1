/*
 * Wraps the Java style for text in a pie chart's center, inheriting all text styling from
 * TextElementStyleBase and adding only binding plumbing and a no-argument constructor.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieCenterTextLabelStyle']"
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/PieCenterTextLabelStyle", DoNotGenerateAcw=true)]
	public class PieCenterTextLabelStyle : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		/// <summary>
		/// Declared new so JNI calls made through this class resolve against its own Java class,
		/// not the base class's; JniPeerMembers returns it so the base uses this one too.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterTextLabelStyle", typeof (PieCenterTextLabelStyle));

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

		protected PieCenterTextLabelStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieCenterTextLabelStyle']/constructor[@name='PieCenterTextLabelStyle' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe PieCenterTextLabelStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this constructor only
			// attaches the managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
