// The chart views, hints, labels, series and indicators that the Android controllers (003) create but no file of the first commit declares.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Peer for the Java XY chart view. It adds the hint, the style, the two axes, axis navigation,
	/// zoom, rotation and series management on top of ChartBase. Each member forwards to exactly
	/// one Java method, and no state is kept on the managed side. DoNotGenerateAcw stops a Java
	/// callable wrapper from being emitted, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/Chart", DoNotGenerateAcw=true)]
	public class Chart : global::DevExpress.Xamarin.Android.Charts.ChartBase {
		/// <summary>
		/// Chart and PieChart both call Java methods named getHint and getStyle. Each class keeps
		/// its own cache, so each lookup resolves on its own Java class with its own signature.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/Chart", typeof (Chart));

		/// <summary>
		/// Base-class code reaches this class's cache through this property.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle used with ThresholdType to detect managed subclasses of Chart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Stays Chart even for a managed subclass, so the two types can be compared.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands back a Chart reference that has no managed wrapper yet. It builds
		/// the wrapper around the existing object and creates no second view.
		/// </summary>
		protected Chart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", "")]
		public unsafe Chart (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, global::DevExpress.Xamarin.Android.Charts.RenderMode renderMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Java created the object first and is now activating this managed peer, the handle
			// is already set. Returning here avoids creating a second Java Chart.
			if (Handle != IntPtr.Zero)
				return;

			// Four slots, in the order of the signature. They live on the stack, so they are only
			// valid during this constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null context is passed to Java as a null reference (IntPtr.Zero) and is not
			// rejected here. The Java constructor decides what happens next.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// IAttributeSet is an interface, so the cast to Java.Lang.Object is how its Handle is
			// reached. An implementation that is not a Java peer makes this cast throw
			// InvalidCastException.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The style attribute id is passed unchanged as a Java int.
			__args [2] = new JniArgumentValue (defStyleAttr);
			// RenderMode is a Java enum peer, so its Handle is passed. Null becomes a Java null.
			__args [3] = new JniArgumentValue ((renderMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderMode).Handle);
			// Passing GetType() lets a managed subclass be created as its own Java type instead of
			// plain Chart. The result is a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", GetType (), __args);
			// Takes over the local reference and keeps a global one. This must happen before
			// FinishCreateInstance, so that the managed peer is already registered if the Java
			// constructor calls back into overridden members.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same signature and arguments as StartCreateInstance.
			// Both calls must agree, or the wrong Java constructor would be looked up.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", this, __args);
		}

		/// <summary>
		/// Virtual, so a managed subclass can replace it. Each get or set is one JNI call to
		/// getHint or setHint, and nothing is cached.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.Hint Hint {
			[Register ("getHint", "()Lcom/devexpress/braroria/Hint;", "GetGetHintHandler")] get {
				// The "name.signature" key the cache uses to find the Java method ID once and
				// reuse it on later calls.
				const string __id = "getHint.()Lcom/devexpress/braroria/Hint;";
				try {
					// A virtual Java call with no arguments (null). It returns a local reference
					// to the Hint or a null reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the already registered managed peer for that Java object
					// if there is one, and otherwise builds a wrapper. It releases the local
					// reference. A Java null comes back as null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.Hint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter takes the Hint's handle and gives Java the value, which it keeps on its
			// side.
			[Register ("setHint", "(Lcom/devexpress/braroria/Hint;)V", "GetSetHint_Lcom_devexpress_braroria_Hint_Handler")] set {
				const string __id = "setHint.(Lcom/devexpress/braroria/Hint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a Java null. What that means is decided by the Java
					// setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper reachable until the Java call returns. Without it,
					// the collector could finalize the wrapper after its handle was read and
					// release the Java reference mid-call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// AxisNavigationMode is a Java enum peer. Reading this twice makes two JNI calls, and the
		/// wrapper it returns may or may not be the same managed object.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode AxisXNavigationMode {
			[Register ("getAxisXNavigationMode", "()Lcom/devexpress/braroria/AxisNavigationMode;", "GetGetAxisXNavigationModeHandler")] get {
				const string __id = "getAxisXNavigationMode.()Lcom/devexpress/braroria/AxisNavigationMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned constant. A null from Java gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the chosen constant's handle to Java. Its finally keeps the constant alive for
			// the duration of the call.
			[Register ("setAxisXNavigationMode", "(Lcom/devexpress/braroria/AxisNavigationMode;)V", "GetSetAxisXNavigationMode_Lcom_devexpress_braroria_AxisNavigationMode_Handler")] set {
				const string __id = "setAxisXNavigationMode.(Lcom/devexpress/braroria/AxisNavigationMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Uses Java methods of its own, separate from those for the X axis, so setting one axis
		/// never changes the other through this binding.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode AxisYNavigationMode {
			[Register ("getAxisYNavigationMode", "()Lcom/devexpress/braroria/AxisNavigationMode;", "GetGetAxisYNavigationModeHandler")] get {
				const string __id = "getAxisYNavigationMode.()Lcom/devexpress/braroria/AxisNavigationMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same wrapping as AxisXNavigationMode, keyed by its own method ID.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAxisYNavigationMode", "(Lcom/devexpress/braroria/AxisNavigationMode;)V", "GetSetAxisYNavigationMode_Lcom_devexpress_braroria_AxisNavigationMode_Handler")] set {
				const string __id = "setAxisYNavigationMode.(Lcom/devexpress/braroria/AxisNavigationMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The JNI signature ()D returns a double and (D)V takes one. The value crosses by value,
		/// so there is no reference to free and the finally blocks stay empty.
		/// </summary>
		public virtual unsafe double AxisMaxZoomPercent {
			[Register ("getAxisMaxZoomPercent", "()D", "GetGetAxisMaxZoomPercentHandler")] get {
				const string __id = "getAxisMaxZoomPercent.()D";
				try {
					// InvokeVirtualDoubleMethod returns the Java double directly as a
					// System.Double.
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setAxisMaxZoomPercent", "(D)V", "GetSetAxisMaxZoomPercent_DHandler")] set {
				const string __id = "setAxisMaxZoomPercent.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double fills the argument slot unchanged. No range check happens here,
					// so a value such as -5 or NaN reaches Java as given.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java getter is named isScrollIndicatorsEnabled, per Java's boolean getter
		/// convention, and Z is the JNI code for boolean.
		/// </summary>
		public virtual unsafe bool ScrollIndicatorsEnabled {
			[Register ("isScrollIndicatorsEnabled", "()Z", "GetIsScrollIndicatorsEnabledHandler")] get {
				const string __id = "isScrollIndicatorsEnabled.()Z";
				try {
					// The JNI boolean result comes back as a C# bool.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setScrollIndicatorsEnabled", "(Z)V", "GetSetScrollIndicatorsEnabled_ZHandler")] set {
				const string __id = "setScrollIndicatorsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored in the slot as a JNI boolean.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the Java ChartStyle wrapped as a managed peer. Changes made to that object act
		/// on the Java style it wraps.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ChartStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/ChartStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/ChartStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the style's handle to setStyle. A null value passes a Java null.
			[Register ("setStyle", "(Lcom/devexpress/braroria/ChartStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_ChartStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/ChartStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Typed as AxisX, so the getter wraps whatever Java returns as an AxisX peer.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisX AxisX {
			[Register ("getAxisX", "()Lcom/devexpress/braroria/AxisX;", "GetGetAxisXHandler")] get {
				const string __id = "getAxisX.()Lcom/devexpress/braroria/AxisX;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisX> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The signature accepts only AxisX, so the compiler rejects other axis types.
			[Register ("setAxisX", "(Lcom/devexpress/braroria/AxisX;)V", "GetSetAxisX_Lcom_devexpress_braroria_AxisX_Handler")] set {
				const string __id = "setAxisX.(Lcom/devexpress/braroria/AxisX;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Typed as NumericAxisY, so through this property the chart exposes and accepts only a
		/// numeric Y axis.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.NumericAxisY AxisY {
			[Register ("getAxisY", "()Lcom/devexpress/braroria/NumericAxisY;", "GetGetAxisYHandler")] get {
				const string __id = "getAxisY.()Lcom/devexpress/braroria/NumericAxisY;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Hands the axis to Java by handle. KeepAlive protects the wrapper until the call is
			// done.
			[Register ("setAxisY", "(Lcom/devexpress/braroria/NumericAxisY;)V", "GetSetAxisY_Lcom_devexpress_braroria_NumericAxisY_Handler")] set {
				const string __id = "setAxisY.(Lcom/devexpress/braroria/NumericAxisY;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A boolean flag read with isRotated and written with setRotated.
		/// </summary>
		public virtual unsafe bool Rotated {
			[Register ("isRotated", "()Z", "GetIsRotatedHandler")] get {
				const string __id = "isRotated.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setRotated", "(Z)V", "GetSetRotated_ZHandler")] set {
				const string __id = "setRotated.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed by value, so no cleanup or KeepAlive is needed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Takes the base Series type, so any subclass can be added, including the financial series
		/// and CalculatedSeries indicators.
		/// </summary>
		[Register ("addSeries", "(Lcom/devexpress/braroria/Series;)V", "GetAddSeries_Lcom_devexpress_braroria_Series_Handler")]
		public virtual unsafe void AddSeries (global::DevExpress.Xamarin.Android.Charts.Series series)
		{
			const string __id = "addSeries.(Lcom/devexpress/braroria/Series;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series is sent as a Java null and is not checked here.
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the series wrapper alive until Java has taken its reference.
				global::System.GC.KeepAlive (series);
			}
		}

		/// <summary>
		/// Forwards to removeSeries with the series' handle. Whether removing a series that was
		/// never added is an error is left to Java.
		/// </summary>
		[Register ("removeSeries", "(Lcom/devexpress/braroria/Series;)V", "GetRemoveSeries_Lcom_devexpress_braroria_Series_Handler")]
		public virtual unsafe void RemoveSeries (global::DevExpress.Xamarin.Android.Charts.Series series)
		{
			const string __id = "removeSeries.(Lcom/devexpress/braroria/Series;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same KeepAlive reasoning as AddSeries.
				global::System.GC.KeepAlive (series);
			}
		}

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed to the JNI call.
		/// </summary>
		[Register ("removeAllSeries", "()V", "GetRemoveAllSeriesHandler")]
		public virtual unsafe void RemoveAllSeries ()
		{
			const string __id = "removeAllSeries.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Peer for the Java pie chart view. Its constructor has the same shape as Chart's, but its
	/// hint, style and series members use pie-specific types, and it adds SelectionBehavior.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieChart", DoNotGenerateAcw=true)]
	public class PieChart : global::DevExpress.Xamarin.Android.Charts.ChartBase {
		/// <summary>
		/// Its own cache, so getHint here resolves to the PieChart method that returns PieHint.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieChart", typeof (PieChart));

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
		/// Wraps a PieChart that Java already created.
		/// </summary>
		protected PieChart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Same constructor signature as Chart, resolved against the PieChart class.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", "")]
		public unsafe PieChart (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr, global::DevExpress.Xamarin.Android.Charts.RenderMode renderMode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java has already built the object and is activating this peer.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for each of the four signature parameters, in order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The cast reaches Handle on the IAttributeSet interface. Null is sent as a Java null.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			__args [3] = new JniArgumentValue ((renderMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderMode).Handle);
			// Uses the runtime type, so a managed subclass of PieChart gets its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", GetType (), __args);
			// Registers the peer before the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same signature and arguments.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;ILcom/devexpress/braroria/RenderMode;)V", this, __args);
		}

		/// <summary>
		/// Shares the Java name getHint with Chart. Its key includes a signature returning PieHint,
		/// so the two never share a method ID.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieHint Hint {
			[Register ("getHint", "()Lcom/devexpress/braroria/PieHint;", "GetGetHintHandler")] get {
				const string __id = "getHint.()Lcom/devexpress/braroria/PieHint;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as a PieHint. Java null gives null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieHint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHint", "(Lcom/devexpress/braroria/PieHint;)V", "GetSetHint_Lcom_devexpress_braroria_PieHint_Handler")] set {
				const string __id = "setHint.(Lcom/devexpress/braroria/PieHint;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Typed as PieChartStyle, unlike the ChartStyle used by Chart.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieChartStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/PieChartStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/PieChartStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieChartStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the handle, and KeepAlive protects the value during the call.
			[Register ("setStyle", "(Lcom/devexpress/braroria/PieChartStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_PieChartStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PieChartStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads or writes the SelectionBehavior enum peer through getSelectionBehavior and
		/// setSelectionBehavior.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SelectionBehavior SelectionBehavior {
			[Register ("getSelectionBehavior", "()Lcom/devexpress/braroria/SelectionBehavior;", "GetGetSelectionBehaviorHandler")] get {
				const string __id = "getSelectionBehavior.()Lcom/devexpress/braroria/SelectionBehavior;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null value passes a Java null to setSelectionBehavior.
			[Register ("setSelectionBehavior", "(Lcom/devexpress/braroria/SelectionBehavior;)V", "GetSetSelectionBehavior_Lcom_devexpress_braroria_SelectionBehavior_Handler")] set {
				const string __id = "setSelectionBehavior.(Lcom/devexpress/braroria/SelectionBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Accepts only PieSeries, so adding an XY series to a PieChart does not compile.
		/// </summary>
		[Register ("addSeries", "(Lcom/devexpress/braroria/PieSeries;)V", "GetAddSeries_Lcom_devexpress_braroria_PieSeries_Handler")]
		public virtual unsafe void AddSeries (global::DevExpress.Xamarin.Android.Charts.PieSeries series)
		{
			const string __id = "addSeries.(Lcom/devexpress/braroria/PieSeries;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series becomes a Java null.
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (series);
			}
		}

		/// <summary>
		/// Removes by handle. A series not on this chart is left for Java to handle.
		/// </summary>
		[Register ("removeSeries", "(Lcom/devexpress/braroria/PieSeries;)V", "GetRemoveSeries_Lcom_devexpress_braroria_PieSeries_Handler")]
		public virtual unsafe void RemoveSeries (global::DevExpress.Xamarin.Android.Charts.PieSeries series)
		{
			const string __id = "removeSeries.(Lcom/devexpress/braroria/PieSeries;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((series == null) ? IntPtr.Zero : ((global::Java.Lang.Object) series).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (series);
			}
		}

		/// <summary>
		/// Calls removeAllSeries with no arguments.
		/// </summary>
		[Register ("removeAllSeries", "()V", "GetRemoveAllSeriesHandler")]
		public virtual unsafe void RemoveAllSeries ()
		{
			const string __id = "removeAllSeries.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// A concrete hint that adds Behavior and Style to HintBase. It can be created from C# with its
	/// no-argument constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/Hint", DoNotGenerateAcw=true)]
	public class Hint : global::DevExpress.Xamarin.Android.Charts.HintBase {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/Hint", typeof (Hint));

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
		/// Wraps an existing Java Hint, such as the one returned by Chart.Hint.
		/// </summary>
		protected Hint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to the Java no-argument constructor, ()V.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Hint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Guard for activation from Java, where the handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Starts creation with no arguments for the runtime type and takes over the returned
			// local reference.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			// Runs or completes the Java no-argument constructor after the peer is registered.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// HintBehavior is read and written as a Java peer through getBehavior and setBehavior.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.HintBehavior Behavior {
			[Register ("getBehavior", "()Lcom/devexpress/braroria/HintBehavior;", "GetGetBehaviorHandler")] get {
				const string __id = "getBehavior.()Lcom/devexpress/braroria/HintBehavior;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Java null gives null, and otherwise the registered or new peer is returned.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the behavior's handle and keeps it alive for the call.
			[Register ("setBehavior", "(Lcom/devexpress/braroria/HintBehavior;)V", "GetSetBehavior_Lcom_devexpress_braroria_HintBehavior_Handler")] set {
				const string __id = "setBehavior.(Lcom/devexpress/braroria/HintBehavior;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Typed as HintStyle. The getter and setter each make one JNI call.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.HintStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/HintStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/HintStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null style is passed as a Java null.
			[Register ("setStyle", "(Lcom/devexpress/braroria/HintStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_HintStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/HintStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	/// <summary>
	/// Concrete axis label over AxisLabelBase. It adds Position and TextFormat.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabel", DoNotGenerateAcw=true)]
	public class AxisLabel : global::DevExpress.Xamarin.Android.Charts.AxisLabelBase {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLabel", typeof (AxisLabel));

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
		/// Wraps an existing Java AxisLabel.
		/// </summary>
		protected AxisLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AxisLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when activated from Java.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type and takes its handle.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// AxisLabelPosition is an enum peer passed by handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisLabelPosition Position {
			[Register ("getPosition", "()Lcom/devexpress/braroria/AxisLabelPosition;", "GetGetPositionHandler")] get {
				const string __id = "getPosition.()Lcom/devexpress/braroria/AxisLabelPosition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null value is passed through as a Java null.
			[Register ("setPosition", "(Lcom/devexpress/braroria/AxisLabelPosition;)V", "GetSetPosition_Lcom_devexpress_braroria_AxisLabelPosition_Handler")] set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/AxisLabelPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A plain string property. The Java string is converted on every read and a new Java
		/// string is made on every write.
		/// </summary>
		public virtual unsafe string TextFormat {
			[Register ("getTextFormat", "()Ljava/lang/String;", "GetGetTextFormatHandler")] get {
				const string __id = "getTextFormat.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned java.lang.String into a .NET string and frees the
					// local reference. A Java null becomes a null string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTextFormat", "(Ljava/lang/String;)V", "GetSetTextFormat_Ljava_lang_String_Handler")] set {
				const string __id = "setTextFormat.(Ljava/lang/String;)V";
				// Creates a Java string as a local reference before the try block. A null value
				// gives IntPtr.Zero, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The string is passed by its local reference.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference even if the Java call throws. Local reference
					// slots are limited, and repeated sets would otherwise use them up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	/// <summary>
	/// Adds only constructors and peer plumbing. Any text styling members come from
	/// TextElementStyleBase.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/TitleStyle", DoNotGenerateAcw=true)]
	public class TitleStyle : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TitleStyle", typeof (TitleStyle));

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
		/// Wraps an existing Java TitleStyle.
		/// </summary>
		protected TitleStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe TitleStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java TitleStyle with no arguments and registers the peer.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// A financial series with its own StockSeriesStyle. Data and other members come from
	/// FinancialSeries.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/StockSeries", DoNotGenerateAcw=true)]
	public class StockSeries : global::DevExpress.Xamarin.Android.Charts.FinancialSeries {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StockSeries", typeof (StockSeries));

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
		/// Wraps a StockSeries that Java already holds.
		/// </summary>
		protected StockSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe StockSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Activation guard, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates for the runtime type, then takes over the local reference.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The style is typed as StockSeriesStyle and read through getStyle on this class's cache.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/StockSeriesStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/StockSeriesStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StockSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes the style by handle and keeps it alive for the call.
			[Register ("setStyle", "(Lcom/devexpress/braroria/StockSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_StockSeriesStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/StockSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	/// <summary>
	/// The candlestick counterpart to StockSeries, with its own style type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/CandleStickSeries", DoNotGenerateAcw=true)]
	public class CandleStickSeries : global::DevExpress.Xamarin.Android.Charts.FinancialSeries {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CandleStickSeries", typeof (CandleStickSeries));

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
		/// Wraps an existing Java CandleStickSeries.
		/// </summary>
		protected CandleStickSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CandleStickSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No second instance is made when Java created this one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object and registers the handle before the constructor completes.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Typed as CandleStickSeriesStyle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/CandleStickSeriesStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/CandleStickSeriesStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CandleStickSeriesStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null style is sent as a Java null.
			[Register ("setStyle", "(Lcom/devexpress/braroria/CandleStickSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_CandleStickSeriesStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/CandleStickSeriesStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	/// <summary>
	/// An indicator series over CalculatedSeries. With RelativeStrengthIndexIndicator,
	/// RateOfChangeIndicator and AverageTrueRangeIndicator it shares LineIndicatorStyle, while
	/// EnvelopeIndicator has its own style type.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/StandardDeviationIndicator", DoNotGenerateAcw=true)]
	public class StandardDeviationIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StandardDeviationIndicator", typeof (StandardDeviationIndicator));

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
		/// Wraps an existing Java indicator.
		/// </summary>
		protected StandardDeviationIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe StandardDeviationIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Activation guard.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java indicator with no arguments.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// LineIndicatorStyle is fetched from Java on every read.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// ValueLevel is an enum peer that names which value the indicator reads, passed by handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")] get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null value becomes a Java null.
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")] set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")] get {
				const string __id = "getPointsCount.()I";
				try {
					// Returns the Java int as a System.Int32.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")] set {
				const string __id = "setPointsCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value, so no cleanup is needed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// Same member set as StandardDeviationIndicator: Style, ValueLevel and PointsCount, each a
	/// separate JNI call.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/RelativeStrengthIndexIndicator", DoNotGenerateAcw=true)]
	public class RelativeStrengthIndexIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RelativeStrengthIndexIndicator", typeof (RelativeStrengthIndexIndicator));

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
		/// Wraps an existing Java RelativeStrengthIndexIndicator.
		/// </summary>
		protected RelativeStrengthIndexIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe RelativeStrengthIndexIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Uses the shared LineIndicatorStyle type.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Enum peer passed by handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")] get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")] set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Passed to Java unchecked, as in the other indicators.
		/// </summary>
		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")] get {
				const string __id = "getPointsCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")] set {
				const string __id = "setPointsCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// A third indicator with Style, ValueLevel and PointsCount. It declares these members itself,
	/// since CalculatedSeries does not.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/RateOfChangeIndicator", DoNotGenerateAcw=true)]
	public class RateOfChangeIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RateOfChangeIndicator", typeof (RateOfChangeIndicator));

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
		/// Wraps an existing Java RateOfChangeIndicator.
		/// </summary>
		protected RateOfChangeIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe RateOfChangeIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Activation guard.
			if (Handle != IntPtr.Zero)
				return;

			// Creates and registers the Java object.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// LineIndicatorStyle, read and written by handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The ValueLevel getter and setter.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")] get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")] set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// PointsCount is sent as a Java int without validation.
		/// </summary>
		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")] get {
				const string __id = "getPointsCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")] set {
				const string __id = "setPointsCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// The one indicator here with its own EnvelopeIndicatorStyle and an extra double Factor.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/EnvelopeIndicator", DoNotGenerateAcw=true)]
	public class EnvelopeIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/EnvelopeIndicator", typeof (EnvelopeIndicator));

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
		/// Wraps an existing Java EnvelopeIndicator.
		/// </summary>
		protected EnvelopeIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EnvelopeIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already made the object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with no arguments.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Typed as EnvelopeIndicatorStyle, not LineIndicatorStyle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/EnvelopeIndicatorStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/EnvelopeIndicatorStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.EnvelopeIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/EnvelopeIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_EnvelopeIndicatorStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/EnvelopeIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The ValueLevel enum peer, sent by handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")] get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")] set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Int count passed unchecked.
		/// </summary>
		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")] get {
				const string __id = "getPointsCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")] set {
				const string __id = "setPointsCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The JNI double pair ()D and (D)V. The value reaches Java unchanged, so 0 or a negative
		/// factor is not rejected here.
		/// </summary>
		public virtual unsafe double Factor {
			[Register ("getFactor", "()D", "GetGetFactorHandler")] get {
				const string __id = "getFactor.()D";
				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setFactor", "(D)V", "GetSetFactor_DHandler")] set {
				const string __id = "setFactor.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double is placed in the argument slot by value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// Declares Style and PointsCount only, with no ValueLevel.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/AverageTrueRangeIndicator", DoNotGenerateAcw=true)]
	public class AverageTrueRangeIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AverageTrueRangeIndicator", typeof (AverageTrueRangeIndicator));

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
		/// Wraps an existing Java AverageTrueRangeIndicator.
		/// </summary>
		protected AverageTrueRangeIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe AverageTrueRangeIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Activation guard.
			if (Handle != IntPtr.Zero)
				return;

			// Creates and registers the Java object.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// LineIndicatorStyle, by handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// PointsCount is forwarded as a Java int.
		/// </summary>
		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")] get {
				const string __id = "getPointsCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")] set {
				const string __id = "setPointsCount.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// A center label that shows text, with a pattern, a content ratio, auto-sizing and its own
	/// style.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieCenterTextLabel", DoNotGenerateAcw=true)]
	public class PieCenterTextLabel : global::DevExpress.Xamarin.Android.Charts.PieCenterLabel {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterTextLabel", typeof (PieCenterTextLabel));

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
		/// Wraps an existing Java PieCenterTextLabel.
		/// </summary>
		protected PieCenterTextLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PieCenterTextLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java label with no arguments.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The string pattern is converted on each read and created anew on each write.
		/// </summary>
		public virtual unsafe string TextPattern {
			[Register ("getTextPattern", "()Ljava/lang/String;", "GetGetTextPatternHandler")] get {
				const string __id = "getTextPattern.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null gives a null string, and the local reference is freed.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTextPattern", "(Ljava/lang/String;)V", "GetSetTextPattern_Ljava_lang_String_Handler")] set {
				const string __id = "setTextPattern.(Ljava/lang/String;)V";
				// A null pattern gives IntPtr.Zero, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The temporary Java string is always freed, even if setTextPattern throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single-precision: F in the JNI signature maps to System.Single. No range is enforced
		/// here.
		/// </summary>
		public virtual unsafe float ContentRatio {
			[Register ("getContentRatio", "()F", "GetGetContentRatioHandler")] get {
				const string __id = "getContentRatio.()F";
				try {
					// InvokeVirtualSingleMethod returns the Java float.
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setContentRatio", "(F)V", "GetSetContentRatio_FHandler")] set {
				const string __id = "setContentRatio.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// A boolean read through isAutoSizeText.
		/// </summary>
		public virtual unsafe bool AutoSizeText {
			[Register ("isAutoSizeText", "()Z", "GetIsAutoSizeTextHandler")] get {
				const string __id = "isAutoSizeText.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setAutoSizeText", "(Z)V", "GetSetAutoSizeText_ZHandler")] set {
				const string __id = "setAutoSizeText.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Typed as PieCenterTextLabelStyle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieCenterTextLabelStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/PieCenterTextLabelStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/PieCenterTextLabelStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieCenterTextLabelStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the style's handle and keeps it alive for the call.
			[Register ("setStyle", "(Lcom/devexpress/braroria/PieCenterTextLabelStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_PieCenterTextLabelStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/PieCenterTextLabelStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	/// <summary>
	/// A center label that shows an image. It has its own ContentRatio and a ScaleType, but no text
	/// members.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieCenterImageLabel", DoNotGenerateAcw=true)]
	public class PieCenterImageLabel : global::DevExpress.Xamarin.Android.Charts.PieCenterLabel {
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterImageLabel", typeof (PieCenterImageLabel));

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
		/// Wraps an existing Java PieCenterImageLabel.
		/// </summary>
		protected PieCenterImageLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PieCenterImageLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Activation guard.
			if (Handle != IntPtr.Zero)
				return;

			// Creates and registers the Java label.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Declared separately from the text label's ContentRatio and resolved through this class's
		/// cache, so the two do not share a method ID.
		/// </summary>
		public virtual unsafe float ContentRatio {
			[Register ("getContentRatio", "()F", "GetGetContentRatioHandler")] get {
				const string __id = "getContentRatio.()F";
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setContentRatio", "(F)V", "GetSetContentRatio_FHandler")] set {
				const string __id = "setContentRatio.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// PieCenterImageLabelScaleType is an enum peer read and written by handle.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType ScaleType {
			[Register ("getScaleType", "()Lcom/devexpress/braroria/PieCenterImageLabelScaleType;", "GetGetScaleTypeHandler")] get {
				const string __id = "getScaleType.()Lcom/devexpress/braroria/PieCenterImageLabelScaleType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null scale type is passed as a Java null.
			[Register ("setScaleType", "(Lcom/devexpress/braroria/PieCenterImageLabelScaleType;)V", "GetSetScaleType_Lcom_devexpress_braroria_PieCenterImageLabelScaleType_Handler")] set {
				const string __id = "setScaleType.(Lcom/devexpress/braroria/PieCenterImageLabelScaleType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	/// <summary>
	/// Peer for a Java enum with two constants exposed, Far and Near. It is sealed, and instances
	/// come only from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisPosition", DoNotGenerateAcw=true)]
	public sealed class AxisPosition : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the FAR static field of the Java enum on every access and wraps the constant.
		/// </summary>
		[global::Android.Runtime.Register ("FAR")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisPosition Far {
			// The key "FAR.Lcom/…/AxisPosition;" is the field name plus its type descriptor, used
			// to cache the field ID.
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisPosition> (_members.StaticFields.GetObjectValue ("FAR.Lcom/devexpress/braroria/AxisPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NEAR")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisPosition Near {
			// Same lookup for NEAR, with its own field key.
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisPosition> (_members.StaticFields.GetObjectValue ("NEAR.Lcom/devexpress/braroria/AxisPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Declared after the properties, but as a static readonly field it is initialized before
		/// any static member runs.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisPosition", typeof (AxisPosition));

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
		/// Internal, so code outside this assembly cannot wrap or invent constants. Only the
		/// runtime wraps the Java ones.
		/// </summary>
		internal AxisPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Wraps Java's static valueOf, which matches constant names exactly.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/AxisPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AxisPosition ValueOf (string name)
		{
			// Creates a Java string for the name, which is freed in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java matches names exactly. For example, "NEAR" returns the same Java constant
				// as Near, while "Near" or an unknown name makes Java throw
				// IllegalArgumentException, which surfaces in managed code as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/AxisPosition;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Wraps Java's values(), which returns a new array on each call.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/AxisPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AxisPosition[] Values ()
		{
			// GetArray copies the Java array into a managed AxisPosition array, wrapping each
			// element, and releases the local reference.
			return (global::DevExpress.Xamarin.Android.Charts.AxisPosition[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/AxisPosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.AxisPosition));
		}
	}

	/// <summary>
	/// Same enum pattern with the constants Center and Outside.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/BubbleSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed class BubbleSeriesLabelPosition : global::Java.Lang.Enum {

		/// <summary>
		/// Reads the CENTER field on each access.
		/// </summary>
		[global::Android.Runtime.Register ("CENTER")]
		public static global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition Center {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/devexpress/braroria/BubbleSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Reads the OUTSIDE field on each access.
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition Outside {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition> (_members.StaticFields.GetObjectValue ("OUTSIDE.Lcom/devexpress/braroria/BubbleSeriesLabelPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Per-class cache for this enum's static fields and methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BubbleSeriesLabelPosition", typeof (BubbleSeriesLabelPosition));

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
		/// Internal wrapping constructor, so no new constants can be made from outside.
		/// </summary>
		internal BubbleSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/BubbleSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An exact-name lookup. For example, "OUTSIDE" returns the Outside constant, while
				// "outside" makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/BubbleSeriesLabelPosition;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary name string.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/BubbleSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition[] Values ()
		{
			// Copies Java's fresh values() array into a managed array of peers.
			return (global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/BubbleSeriesLabelPosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition));
		}
	}
}
