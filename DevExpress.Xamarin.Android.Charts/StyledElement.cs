/*
 * Abstract managed wrapper whose Java class extends the one behind ChartElement; it adds only the
 * JNI binding plumbing.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StyledElement']"
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/StyledElement", DoNotGenerateAcw=true)]
	public abstract class StyledElement : global::DevExpress.Xamarin.Android.Charts.ChartElement {
		/// <summary>
		/// Hides the base's _members so peer lookups for this type use its own Java class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StyledElement", typeof (StyledElement));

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
		/// The only constructor takes an existing Java handle, so instances come from wrapping Java
		/// objects or from subclasses that create their own.
		/// </summary>
		protected StyledElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
