/*
 * Binds the Java step area series to a managed AreaSeries subclass that adds one boolean,
 * InvertedStep. Managed reads and writes go to Java's isInvertedStep and setInvertedStep through
 * _members. The static n_ handlers let Java reach a managed override by resolving the peer for its
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/StepAreaSeries", DoNotGenerateAcw=true)]
	public partial class StepAreaSeries : global::DevExpress.Xamarin.Android.Charts.AreaSeries {
		internal new static IntPtr class_ref {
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

		protected StepAreaSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StepAreaSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation path as the other series: no new Java object is made if a handle is
			// already bound, and the handle is set before the Java constructor runs.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_isInvertedStep;
#pragma warning disable 0169
		static Delegate GetIsInvertedStepHandler ()
		{
			if (cb_isInvertedStep == null)
				cb_isInvertedStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInvertedStep);
			return cb_isInvertedStep;
		}

		static bool n_IsInvertedStep (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of native__this, hence DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StepAreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvertedStep;
		}
#pragma warning restore 0169

		static Delegate cb_setInvertedStep_Z;
#pragma warning disable 0169
		static Delegate GetSetInvertedStep_ZHandler ()
		{
			if (cb_setInvertedStep_Z == null)
				cb_setInvertedStep_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetInvertedStep_Z);
			return cb_setInvertedStep_Z;
		}

		static void n_SetInvertedStep_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StepAreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvertedStep = value;
		}
#pragma warning restore 0169

		public virtual unsafe bool InvertedStep {
			[Register ("isInvertedStep", "()Z", "GetIsInvertedStepHandler")]
			get {
				// "()Z" is the JNI signature for a method with no arguments returning boolean; the
				// Java getter uses the is prefix, not get.
				const string __id = "isInvertedStep.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setInvertedStep", "(Z)V", "GetSetInvertedStep_ZHandler")]
			set {
				const string __id = "setInvertedStep.(Z)V";
				// The flag travels as a JNI boolean in a one-slot stack buffer; "(Z)V" means a
				// boolean in and nothing back.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} 
		}

		/// <summary>
		/// Lookup table for this type's Java class; the string IDs above are resolved against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StepAreaSeries", typeof (StepAreaSeries));
	}
}
