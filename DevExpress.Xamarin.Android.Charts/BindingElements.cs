// Chart elements that the bindings name but no file of the first commit declares.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/MarkerSeriesLabel", DoNotGenerateAcw=true)]
	public partial class MarkerSeriesLabel : global::DevExpress.Xamarin.Android.Charts.SeriesLabel {
		/// <summary>
		/// Holds the JNI class reference and the cached member IDs for this wrapper's Java class.
		/// The new modifier keeps an inherited _members from being used for this type, so lookups
		/// made through a MarkerSeriesLabel resolve against its own Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/MarkerSeriesLabel", typeof (MarkerSeriesLabel));

		/// <summary>
		/// Returning this type's member table lets inherited invocation code find methods and
		/// fields on this Java class rather than on SeriesLabel's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Xamarin.Android binding code compares a peer's runtime type against ThresholdType and
		/// ThresholdClass to choose between virtual and non-virtual JNI dispatch, so both must name
		/// this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the given reference.
		/// </summary>
		protected MarkerSeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passing IntPtr.Zero with DoNotTransfer up the chain keeps the base constructors from
		/// creating a Java object of their own.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe MarkerSeriesLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime activates this peer for a Java object that
			// exists, and creating another object would leave one wrapper with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed, not MarkerSeriesLabel, so a managed subclass gets an
			// instance of its own Java type. TransferLocalRef lets SetHandle take over the local
			// reference that StartCreateInstance returns.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the ()V constructor only after SetHandle has bound the
			// handle, so this wrapper already owns the Java object while it is constructed.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/BubbleSeriesLabel", DoNotGenerateAcw=true)]
	public partial class BubbleSeriesLabel : global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel {
		/// <summary>
		/// Hides MarkerSeriesLabel._members in turn, since calls through a BubbleSeriesLabel would
		/// otherwise resolve against the marker label's Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BubbleSeriesLabel", typeof (BubbleSeriesLabel));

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
		/// Forwards the reference and ownership unchanged through MarkerSeriesLabel's wrapping
		/// constructor.
		/// </summary>
		protected BubbleSeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Chains to MarkerSeriesLabel's protected constructor, not its public one, so the marker
		/// label's creation steps never run and only one Java object is made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BubbleSeriesLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Uses the same two-step creation as MarkerSeriesLabel, here resolving ()V on
			// BubbleSeriesLabel's Java class or on that of a managed subclass.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/StripAxisLabel", DoNotGenerateAcw=true)]
	public partial class StripAxisLabel : global::DevExpress.Xamarin.Android.Charts.AxisLabelBase {
		/// <summary>
		/// Gives StripAxisLabel its own member table, so nothing inherited from AxisLabelBase is
		/// used to find this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StripAxisLabel", typeof (StripAxisLabel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected StripAxisLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe StripAxisLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle was set before this body ran, which happens when the
			// runtime activates a peer for an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Start and finish must run in this order: the handle is bound first, then the
			// constructor runs.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeConstantLine", DoNotGenerateAcw=true)]
	public partial class DateTimeConstantLine : global::DevExpress.Xamarin.Android.Charts.ConstantLineBase {
		/// <summary>
		/// Gives DateTimeConstantLine its own member table, keyed by its Java class name.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DateTimeConstantLine", typeof (DateTimeConstantLine));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DateTimeConstantLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe DateTimeConstantLine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early so that a wrapper made for an existing Java object never allocates a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass of DateTimeConstantLine create its own
			// Java type rather than this one.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeStrip", DoNotGenerateAcw=true)]
	public partial class DateTimeStrip : global::DevExpress.Xamarin.Android.Charts.StripBase {
		/// <summary>
		/// Gives DateTimeStrip its own member table, keyed by its Java class name.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DateTimeStrip", typeof (DateTimeStrip));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DateTimeStrip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe DateTimeStrip () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, just as the other constructors in this
			// namespace do.
			if (Handle != IntPtr.Zero)
				return;

			// TransferLocalRef makes SetHandle take over the local reference, which it then
			// releases.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
