// Base classes and the XY data interface that the bindings name but no file of the first commit declares.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisBase", DoNotGenerateAcw=true)]
	public abstract partial class AxisBase : global::DevExpress.Xamarin.Android.Charts.StyledElement {
		/// <summary>
		/// Holds the JNI lookup for the Java class named here and caches method and field IDs for
		/// it. The new modifier hides the inherited cache, so calls made through this type resolve
		/// against this Java class and not its parent's. XAPeerMembers is the Xamarin.Android form
		/// of JniPeerMembers.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisBase", typeof (AxisBase));

		/// <summary>
		/// Hands the per-class cache to Java.Lang.Object code that is written against the base
		/// type. Without this override, that code would look members up on the parent's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the JNI class handle for this binding. The runtime pairs it with ThresholdType
		/// to tell an instance of exactly this bound type from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type the cache was built for. A managed subclass that does not
		/// override this still reports this type here, which differs from its own GetType().
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call, and
		/// creates no new Java instance. With DoNotTransfer the caller keeps its reference and the
		/// wrapper takes its own. With TransferLocalRef the wrapper takes over a local reference
		/// and releases it.
		/// </summary>
		protected AxisBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/TitleBase", DoNotGenerateAcw=true)]
	public abstract partial class TitleBase : global::DevExpress.Xamarin.Android.Charts.StyledElement {
		/// <summary>
		/// Same peer plumbing as AxisBase, pointed at the TitleBase Java class. The type is
		/// partial, so any members it has are declared with its other parts.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TitleBase", typeof (TitleBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TitleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// An abstract peer over Series, with no members of its own beyond the peer plumbing. The
	/// indicator classes derive from it, and each one declares its own Style, PointsCount and, in
	/// most cases, ValueLevel.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/CalculatedSeries", DoNotGenerateAcw=true)]
	public abstract class CalculatedSeries : global::DevExpress.Xamarin.Android.Charts.Series {
		/// <summary>
		/// Without the new modifier this field would shadow Series._members only with a compiler
		/// warning. The cache must still be distinct, because the Java class differs.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CalculatedSeries", typeof (CalculatedSeries));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CalculatedSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesPointInfo", DoNotGenerateAcw=true)]
	public partial class SeriesPointInfo : global::Java.Lang.Object {
		/// <summary>
		/// Unlike the abstract bases, this type is concrete and derives directly from
		/// Java.Lang.Object. Only the wrapping constructor is declared here, so instances reach
		/// managed code from Java calls.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesPointInfo", typeof (SeriesPointInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SeriesPointInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// An abstract peer that declares nothing beyond the plumbing. It is not partial, so any values
	/// it carries are reachable only through derived types or through Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesLabelValuesBase", DoNotGenerateAcw=true)]
	public abstract class SeriesLabelValuesBase : global::Java.Lang.Object {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesLabelValuesBase", typeof (SeriesLabelValuesBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SeriesLabelValuesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Derives from ChartElement rather than StyledElement, so it does not inherit whatever styling
	/// members StyledElement adds.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/CrosshairLabelPositionBase", DoNotGenerateAcw=true)]
	public abstract class CrosshairLabelPositionBase : global::DevExpress.Xamarin.Android.Charts.ChartElement {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CrosshairLabelPositionBase", typeof (CrosshairLabelPositionBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CrosshairLabelPositionBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartStyleBase", DoNotGenerateAcw=true)]
	public abstract partial class ChartStyleBase : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// The one base here built on StyleBase. Its constructor only wraps existing Java objects
		/// and takes no style values.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ChartStyleBase", typeof (ChartStyleBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ChartStyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/HintBase", DoNotGenerateAcw=true)]
	public abstract partial class HintBase : global::DevExpress.Xamarin.Android.Charts.StyledElement {
		/// <summary>
		/// Base for Hint in the chart file. Hint adds Behavior and Style on top of it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintBase", typeof (HintBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HintBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Abstract base for PieCenterTextLabel and PieCenterImageLabel. It declares no shared members,
	/// so ContentRatio, which both subclasses have, cannot be reached through a PieCenterLabel
	/// reference.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieCenterLabel", DoNotGenerateAcw=true)]
	public abstract class PieCenterLabel : global::DevExpress.Xamarin.Android.Charts.StyledElement {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterLabel", typeof (PieCenterLabel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PieCenterLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Names the Java interface with empty signature and connector strings and declares no members.
	/// Through IJavaObject, any implementation must expose a Java Handle, so in practice it must be
	/// a Java.Lang.Object subclass. A holder can only pass it on to Java or dispose of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/XYSeriesData", "", "")]
	public interface IXYSeriesData : global::Android.Runtime.IJavaObject, global::System.IDisposable {
	}
}
