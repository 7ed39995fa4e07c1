// Style classes that the bindings name but no file of the first commit declares.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/LineIndicatorStyle", DoNotGenerateAcw=true)]
	public partial class LineIndicatorStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Static table of JNI members for this Java class. It is declared with new because each
		/// style class in this file needs its own table: the constructor below calls the table's
		/// methods, and the property overrides return it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LineIndicatorStyle", typeof (LineIndicatorStyle));

		/// <summary>
		/// Returns this class's own table, so member lookups made through the base classes use this
		/// Java class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The binding runtime reads this JNI class handle together with ThresholdType. Both come
		/// from _members, so they always describe the same Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether to
		/// take over the given JNI reference or leave its ownership with the caller.
		/// </summary>
		protected LineIndicatorStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds this overload to the Java no-argument constructor; "()V" is its JNI signature.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LineIndicatorStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given IntPtr.Zero, so a nonzero Handle here means a Java instance was
			// already attached to this wrapper. Creating another one would leave the wrapper
			// pointing at a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed, not typeof(LineIndicatorStyle), so a managed subclass is
			// created as its own Java type. SetHandle takes over the returned local reference
			// (TransferLocalRef), and the caller must not release it.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle because it receives this wrapper and works through the handle
			// that SetHandle just bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/LineSeriesStyle", DoNotGenerateAcw=true)]
	public partial class LineSeriesStyle : global::DevExpress.Xamarin.Android.Charts.PointSeriesStyle {
		/// <summary>
		/// Same peer-table pattern as LineIndicatorStyle, but the base class is PointSeriesStyle
		/// instead of StyleBase, so this type inherits that class's members.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LineSeriesStyle", typeof (LineSeriesStyle));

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
		/// Used by the runtime when a Java LineSeriesStyle reaches managed code without an existing
		/// wrapper.
		/// </summary>
		protected LineSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LineSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached, as in the other style
			// classes here.
			if (Handle != IntPtr.Zero)
				return;

			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesStyle", DoNotGenerateAcw=true)]
	public partial class BarSeriesStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Peer table for the bar series style, which derives directly from StyleBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesStyle", typeof (BarSeriesStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BarSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe BarSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Allocation and the Java constructor call are split into two steps. The handle must
			// be set in between, or FinishCreateInstance would run on a wrapper that has no
			// handle.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/MarkerStyle", DoNotGenerateAcw=true)]
	public partial class MarkerStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Peer table for the marker style, which derives directly from StyleBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/MarkerStyle", typeof (MarkerStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MarkerStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe MarkerStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The same two-step creation as the other no-argument constructors in this file.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/ConstantLineStyle", DoNotGenerateAcw=true)]
	public partial class ConstantLineStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Peer table for the constant line style, which derives directly from StyleBase.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ConstantLineStyle", typeof (ConstantLineStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ConstantLineStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ConstantLineStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type of this instance, so subclasses keep
			// their own Java type.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/CrosshairLineStyle", DoNotGenerateAcw=true)]
	public partial class CrosshairLineStyle : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		/// <summary>
		/// Unlike the other classes here, this one derives from TextElementStyleBase, so it
		/// inherits that class's text-style members in addition to the peer plumbing.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CrosshairLineStyle", typeof (CrosshairLineStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CrosshairLineStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CrosshairLineStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The same creation sequence; the base is passed a zero handle so that only this code
			// creates the Java object.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesStyle", DoNotGenerateAcw=true)]
	public partial class PieSeriesStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Peer table for the pie series style, the last of the seven bindings in this file.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeriesStyle", typeof (PieSeriesStyle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PieSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PieSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle takes over the local reference before the constructor finishes, as in the
			// classes above.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
