/*
 * Wraps a Java chart style class over ChartStyleBase and adds nothing but a no-argument
 * constructor and the wiring that ties the wrapper to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartStyle", DoNotGenerateAcw=true)]
	public class ChartStyle : global::DevExpress.Xamarin.Android.Charts.ChartStyleBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyle']/field[@name='class_ref']"
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes inherited members resolve against the chart style
			// Java class rather than the base style class.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper owns the reference.
		/// </summary>
		protected ChartStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and shared by every instance; the class name must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartStyle", typeof (ChartStyle));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartStyle']/constructor[@name='ChartStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChartStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the wrapper is already bound to a Java object, so a second one is
			// never created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java counterpart instead of a plain
			// chart style.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);

			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
