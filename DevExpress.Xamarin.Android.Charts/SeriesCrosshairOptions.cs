/*
 * Binds a Java series-crosshair options object that carries three boolean switches: the axis
 * label, the axis line, and whether the series shows in the label. Calls from .NET go through
 * _members to the Java is… and set… methods. Calls from Java into an overriding managed subclass
 * go through the handler named in each Register attribute. That handler caches a delegate to an n_
 * callback, which finds the wrapper and runs the virtual property. Settings inherited from the
 * series hint options base are reached through that class, not here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesCrosshairOptions']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesCrosshairOptions", DoNotGenerateAcw=true)]
	public class SeriesCrosshairOptions : global::DevExpress.Xamarin.Android.Charts.SeriesHintOptions {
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

		protected SeriesCrosshairOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SeriesCrosshairOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor may already have created the Java object; only one creation
			// may happen.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() selects the Java class of the actual managed type. The local reference is
			// attached by SetHandle before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Six callback delegates, one per accessor. Each stays null until its handler is first
		/// asked for it and is then reused.
		/// </summary>
		static Delegate cb_isAxisLabelVisible;
		static Delegate cb_setAxisLabelVisible_Z;
		static Delegate cb_isAxisLineVisible;
		static Delegate cb_setAxisLineVisible_Z;
		static Delegate cb_isShowInLabel;
		static Delegate cb_setShowInLabel_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesCrosshairOptions']/method[@name='isAxisLabelVisible' and count(parameter)=0]"
		public virtual unsafe bool AxisLabelVisible {
			[Register ("isAxisLabelVisible", "()Z", "GetIsAxisLabelVisibleHandler")]
			get {
				const string __id = "isAxisLabelVisible.()Z";
				try {

					// No arguments are needed; the JNI boolean returns directly as a .NET bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setAxisLabelVisible", "(Z)V", "GetSetAxisLabelVisible_ZHandler")]
			set {
				const string __id = "setAxisLabelVisible.(Z)V";
				try {
					// A single stack slot carries the flag and is discarded when the setter
					// returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector target for the AxisLabelVisible getter. It creates the wrapped delegate once
		/// so that managed exceptions do not cross into Java unhandled.
		/// </summary>
		static Delegate GetIsAxisLabelVisibleHandler ()
		{
			if (cb_isAxisLabelVisible == null)
				cb_isAxisLabelVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAxisLabelVisible);
			return cb_isAxisLabelVisible;
		}

		static bool n_IsAxisLabelVisible (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this, so the wrapper borrows it. The virtual property
			// then runs any managed override.
			global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AxisLabelVisible;
		}

		static Delegate GetSetAxisLabelVisible_ZHandler ()
		{
			if (cb_setAxisLabelVisible_Z == null)
				cb_setAxisLabelVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAxisLabelVisible_Z);
			return cb_setAxisLabelVisible_Z;
		}

		/// <summary>
		/// Receives the new flag from Java and assigns it through the property, so an overriding
		/// setter sees the change.
		/// </summary>
		static void n_SetAxisLabelVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AxisLabelVisible = visible;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesCrosshairOptions']/method[@name='isAxisLineVisible' and count(parameter)=0]"
		public virtual unsafe bool AxisLineVisible {
			// Same forwarding as AxisLabelVisible, bound to isAxisLineVisible and
			// setAxisLineVisible.
			[Register ("isAxisLineVisible", "()Z", "GetIsAxisLineVisibleHandler")]
			get {
				const string __id = "isAxisLineVisible.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The setter forwards the flag through one JNI argument slot, exactly as the other
			// setters do.
			[Register ("setAxisLineVisible", "(Z)V", "GetSetAxisLineVisible_ZHandler")]
			set {
				const string __id = "setAxisLineVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the callback Java uses for an overridden AxisLineVisible getter.
		/// </summary>
		static Delegate GetIsAxisLineVisibleHandler ()
		{
			if (cb_isAxisLineVisible == null)
				cb_isAxisLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAxisLineVisible);
			return cb_isAxisLineVisible;
		}

		static bool n_IsAxisLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AxisLineVisible;
		}

		static Delegate GetSetAxisLineVisible_ZHandler ()
		{
			if (cb_setAxisLineVisible_Z == null)
				cb_setAxisLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAxisLineVisible_Z);
			return cb_setAxisLineVisible_Z;
		}

		/// <summary>
		/// Borrows the Java reference and assigns through the virtual setter.
		/// </summary>
		static void n_SetAxisLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AxisLineVisible = visible;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SeriesCrosshairOptions']/method[@name='isShowInLabel' and count(parameter)=0]"
		public virtual unsafe bool ShowInLabel {
			// Getter for whether the series appears in the crosshair label; it reads the Java
			// isShowInLabel value on every access.
			[Register ("isShowInLabel", "()Z", "GetIsShowInLabelHandler")]
			get {
				const string __id = "isShowInLabel.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Writes the flag straight to Java; nothing is stored on the .NET side.
			[Register ("setShowInLabel", "(Z)V", "GetSetShowInLabel_ZHandler")]
			set {
				const string __id = "setShowInLabel.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetIsShowInLabelHandler ()
		{
			if (cb_isShowInLabel == null)
				cb_isShowInLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowInLabel);
			return cb_isShowInLabel;
		}

		static bool n_IsShowInLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowInLabel;
		}

		/// <summary>
		/// Created on first request and reused for every later lookup of the ShowInLabel setter
		/// handler.
		/// </summary>
		static Delegate GetSetShowInLabel_ZHandler ()
		{
			if (cb_setShowInLabel_Z == null)
				cb_setShowInLabel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowInLabel_Z);
			return cb_setShowInLabel_Z;
		}

		static void n_SetShowInLabel_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			// Wraps the borrowed reference and assigns the incoming show flag through the virtual
			// property.
			global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesCrosshairOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowInLabel = show;
		}

		/// <summary>
		/// Binding table that ties this managed type to its Java class for every member lookup
		/// above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SeriesCrosshairOptions", typeof (SeriesCrosshairOptions));
	}
}
