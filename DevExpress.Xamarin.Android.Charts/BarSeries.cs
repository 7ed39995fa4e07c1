/*
 * Exposes a Java bar-series object to managed code with one property, Label, whose getter and
 * setter call Java's getLabel and setLabel through the static _members table. Java can call back
 * through the two handler methods named in the Register attributes; their cached delegates route
 * to n_GetLabel and n_SetLabel_Lcom_devexpress_braroria_BarSeriesLabel_, which find the managed
 * peer and use the virtual Label property.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace DevExpress.Xamarin.Android.Charts
{
    [Register ("com/devexpress/braroria/BarSeries", DoNotGenerateAcw=true)]
    public class BarSeries : BarSeriesBase
    {
        /// <summary>
        /// Created on the first GetGetLabelHandler call and reused afterward.
        /// </summary>
        static Delegate cb_getLabel;
		
		static Delegate cb_setLabel_Lcom_devexpress_braroria_BarSeriesLabel_;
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
		/// Wraps an existing Java object; the runtime calls it instead of creating a new Java
		/// instance.
		/// </summary>
		protected BarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			BarSeries __this = global::Java.Lang.Object.GetObject<BarSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so a managed override supplies the label; Java
			// receives a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Label);
		}

		static Delegate GetSetLabel_Lcom_devexpress_braroria_BarSeriesLabel_Handler ()
		{
			if (cb_setLabel_Lcom_devexpress_braroria_BarSeriesLabel_ == null)
				cb_setLabel_Lcom_devexpress_braroria_BarSeriesLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Lcom_devexpress_braroria_BarSeriesLabel_);
			return cb_setLabel_Lcom_devexpress_braroria_BarSeriesLabel_;
		}

		static void n_SetLabel_Lcom_devexpress_braroria_BarSeriesLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel)
		{
			BarSeries __this = global::Java.Lang.Object.GetObject<BarSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both references are borrowed from the Java caller, hence DoNotTransfer.
			BarSeriesLabel seriesLabel = global::Java.Lang.Object.GetObject<BarSeriesLabel> (native_seriesLabel, JniHandleOwnership.DoNotTransfer);
			__this.Label = seriesLabel;
		}
		
		[Register (".ctor", "()V", "")]
		public unsafe BarSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				const string __id = "()V";
				o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Bound before FinishCreateInstance so callbacks during the Java constructor
				// resolve to this object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public virtual unsafe BarSeriesLabel Label {
			[Register ("getLabel", "()Lcom/devexpress/braroria/BarSeriesLabel;", "GetGetLabelHandler")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/BarSeriesLabel;";
				return global::Java.Lang.Object.GetObject<BarSeriesLabel> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabel", "(Lcom/devexpress/braroria/BarSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_BarSeriesLabel_Handler")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/BarSeriesLabel;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null becomes a null Java reference; otherwise the wrapper's handle is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the label wrapper reachable until the Java call returns, so its handle is
				// not released by collection mid-call.
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// Lookup table for the Java class's constructor and label methods, keyed by the __id
		/// strings above.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/BarSeries", typeof (BarSeries));
	}
}
