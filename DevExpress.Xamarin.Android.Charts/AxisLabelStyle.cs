/*
 * Wraps the Java class com/devexpress/braroria/AxisLabelStyle and adds no members beyond those it
 * inherits from TextElementStyleBase. All JNI work goes through the shared _members table. The
 * threshold properties report its class handle and managed type, and the parameterless constructor
 * creates and binds the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabelStyle", DoNotGenerateAcw=true)]
	public class AxisLabelStyle : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected AxisLabelStyle (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AxisLabelStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Reached only when no Java object is attached yet. SetHandle then takes over the new
			// local reference, and FinishCreateInstance runs the Java ()V constructor on it.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabelStyle", typeof (AxisLabelStyle));
	}
}
