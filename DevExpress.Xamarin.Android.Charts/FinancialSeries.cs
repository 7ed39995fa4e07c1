/*
 * Binds an abstract Java financial series, exposing its label as a managed property mapped to
 * getLabel and setLabel. Managed subclasses create the Java object through the no-argument
 * constructor. Java can reach an overridden Label through the registered n_ callbacks.
 * FinancialSeriesInvoker is the concrete type used when a Java instance has no managed subclass
 * behind it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[Register("com/devexpress/braroria/FinancialSeries", DoNotGenerateAcw = true)]
	public abstract class FinancialSeries : Series {
		/// <summary>
		/// Hides the Series member table, so lookups made here resolve against the FinancialSeries
		/// Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/FinancialSeries", typeof(FinancialSeries));
		static Delegate cb_getLabel;
		static Delegate cb_setLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_;

		internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		protected FinancialSeries(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[Register(".ctor", "()V", "")]
		public unsafe FinancialSeries() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// The Java object is created only when no handle exists yet, so wrapping an existing
			// reference does not create a second object.
			if(Handle != IntPtr.Zero)
				return;
			// The no-argument constructor signature needs no argument array, so null is passed.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static Delegate GetGetLabelHandler() {
			if(cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLabel));
			return cb_getLabel;
		}

		/// <summary>
		/// Java calls this when it asks a managed subclass for its label. A new local reference to
		/// the label's Java object is returned for Java to own.
		/// </summary>
		static IntPtr n_GetLabel(IntPtr jnienv, IntPtr native__this) {
			var self = Java.Lang.Object.GetObject<FinancialSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.Label);
		}

		static Delegate GetSetLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_Handler() {
			if(cb_setLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_ == null)
				cb_setLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_));
			return cb_setLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_;
		}

		/// <summary>
		/// Java's setLabel call is routed here. It wraps the incoming label without taking
		/// ownership and assigns it through the virtual setter.
		/// </summary>
		static void n_SetLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_(IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel) {
			var self = Java.Lang.Object.GetObject<FinancialSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var seriesLabel = Java.Lang.Object.GetObject<FinancialSeriesLabel>(native_seriesLabel, JniHandleOwnership.DoNotTransfer);
			self.Label = seriesLabel;
		}

		public virtual unsafe FinancialSeriesLabel Label {
			[Register("getLabel", "()Lcom/devexpress/braroria/FinancialSeriesLabel;", "GetGetLabelHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLabel.()Lcom/devexpress/braroria/FinancialSeriesLabel;", this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference, so it
				// is released after wrapping.
				return Java.Lang.Object.GetObject<FinancialSeriesLabel>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLabel", "(Lcom/devexpress/braroria/FinancialSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_FinancialSeriesLabel_Handler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// Assigning null sends a null reference to Java.
				args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setLabel.(Lcom/devexpress/braroria/FinancialSeriesLabel;)V", this, args);
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name as FinancialSeries. Being concrete, it can wrap an
	/// existing Java handle even though the base type is abstract.
	/// </summary>
	[Register("com/devexpress/braroria/FinancialSeries", DoNotGenerateAcw = true)]
	internal class FinancialSeriesInvoker : FinancialSeries {
		/// <summary>
		/// A separate member table whose managed peer type is this invoker, which ThresholdType
		/// reports.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers("com/devexpress/braroria/FinancialSeries", typeof(FinancialSeriesInvoker));

		public FinancialSeriesInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		protected override Type ThresholdType => _members.ManagedPeerType;
	}
}
