/*
 * Managed peer of a Java step-line series that extends LineSeries and adds one boolean property,
 * InvertedStep. The getter and setter call Java's isInvertedStep and setInvertedStep virtually
 * through _members. Matching static n_ callbacks, reached through lazily built delegates, let Java
 * calls to those methods reach the managed property, including overrides in managed subclasses.
 * The public constructor creates the Java object only when the peer has no handle yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StepLineSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/StepLineSeries", DoNotGenerateAcw=true)]
	public class StepLineSeries : global::DevExpress.Xamarin.Android.Charts.LineSeries {

		/// <summary>
		/// Member lookup table for this Java class, keyed by strings such as "isInvertedStep.()Z".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StepLineSeries", typeof (StepLineSeries));

		/// <summary>
		/// Hides LineSeries's class_ref so that this name gives this class's Java class handle.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides whether this peer owns it.
		/// </summary>
		protected StepLineSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StepLineSeries']/constructor[@name='StepLineSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StepLineSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a handle keeps its Java object; a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The subclass type is passed so a managed subclass gets its own Java class.
				// SetHandle comes before FinishCreateInstance so callbacks made during Java
				// construction find this peer.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once on first request, then reused for every Java-to-managed isInvertedStep call.
		/// </summary>
		static Delegate cb_isInvertedStep;
		static Delegate GetIsInvertedStepHandler ()
		{
			if (cb_isInvertedStep == null)
				cb_isInvertedStep = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsInvertedStep));
			return cb_isInvertedStep;
		}

		static bool n_IsInvertedStep (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java reference and answers with the managed InvertedStep, which may be a
			// subclass override.
			global::DevExpress.Xamarin.Android.Charts.StepLineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StepLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvertedStep;
		}

		static Delegate cb_setInvertedStep_Z;
		static Delegate GetSetInvertedStep_ZHandler ()
		{
			if (cb_setInvertedStep_Z == null)
				cb_setInvertedStep_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetInvertedStep_Z));
			return cb_setInvertedStep_Z;
		}

		static void n_SetInvertedStep_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			// The Java boolean arrives already converted to bool and is assigned through the
			// managed setter.
			global::DevExpress.Xamarin.Android.Charts.StepLineSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StepLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvertedStep = value;
		}

		/// <summary>
		/// Reads and writes the Java flag directly. Every get or set makes a JNI call, and nothing
		/// is cached here.
		/// </summary>
		public virtual unsafe bool InvertedStep {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StepLineSeries']/method[@name='isInvertedStep' and count(parameter)=0]"
			[Register ("isInvertedStep", "()Z", "GetIsInvertedStepHandler")]
			get {
				const string __id = "isInvertedStep.()Z";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StepLineSeries']/method[@name='setInvertedStep' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setInvertedStep", "(Z)V", "GetSetInvertedStep_ZHandler")]
			set {
				const string __id = "setInvertedStep.(Z)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes by value in one stack slot, so nothing has to be kept alive
					// after the call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

	}
}
