/*
 * Wraps a Java chart-options object so .NET code can read and set two boolean flags. It also lets
 * Java call back into .NET when a managed subclass overrides those flags. Each getter or setter
 * forwards to the matching Java method through the shared _members table, using the method's JNI
 * name and signature. For the reverse path, the connector name in each Register attribute points
 * Java at a Get…Handler method. That method builds a delegate to an n_ callback once and then
 * returns the cached delegate. The callback finds the managed wrapper for the Java object and runs
 * the virtual property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisHintOptions']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisHintOptions", DoNotGenerateAcw=true)]
	public class AxisHintOptions : global::DevExpress.Xamarin.Android.Charts.ChartElement {
		/// <summary>
		/// JNI class handle of the bound Java class. It is declared new so that callers reaching
		/// this type get this class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base. Both come from the same _members table as every call below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected AxisHintOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe AxisHintOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor may already have created and attached a Java object, so this
			// constructor stops rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is used instead of the declared type so that a managed subclass gets an
			// instance of its own registered Java class; "()V" selects the no-argument
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new object arrives as a local reference, and TransferLocalRef hands it to this
			// wrapper. The handle must be attached before FinishCreateInstance completes
			// construction on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Callback delegates, null until the matching handler first runs and then reused for every
		/// later request.
		/// </summary>
		static Delegate cb_isLabelVisible;
		static Delegate cb_setLabelVisible_Z;
		static Delegate cb_isLineVisible;
		static Delegate cb_setLineVisible_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisHintOptions']/method[@name='isLabelVisible' and count(parameter)=0]"
		public virtual unsafe bool LabelVisible {
			[Register ("isLabelVisible", "()Z", "GetIsLabelVisibleHandler")]
			get {
				const string __id = "isLabelVisible.()Z";
				try {

					// Null is passed as the argument pointer because the Java getter takes no
					// parameters; the JNI boolean comes back as a .NET bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLabelVisible", "(Z)V", "GetSetLabelVisible_ZHandler")]
			set {
				const string __id = "setLabelVisible.(Z)V";
				try {
					// A single stack-allocated JNI argument slot carries the flag to the Java
					// setter and lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java finds this method by the name given in the getter's Register attribute.
		/// JNINativeWrapper.CreateDelegate wraps n_IsLabelVisible so that a managed exception is
		/// not thrown straight across the JNI boundary.
		/// </summary>
		static Delegate GetIsLabelVisibleHandler ()
		{
			if (cb_isLabelVisible == null)
				cb_isLabelVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLabelVisible);
			return cb_isLabelVisible;
		}

		static bool n_IsLabelVisible (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, so
			// the wrapper must neither keep nor free it. Reading LabelVisible goes through the
			// virtual property, so a managed override supplies the answer.
			global::DevExpress.Xamarin.Android.Charts.AxisHintOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisHintOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LabelVisible;
		}

		static Delegate GetSetLabelVisible_ZHandler ()
		{
			if (cb_setLabelVisible_Z == null)
				cb_setLabelVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLabelVisible_Z);
			return cb_setLabelVisible_Z;
		}

		/// <summary>
		/// Setter callback. The Java side passes the new flag, and assigning the property runs any
		/// managed override.
		/// </summary>
		static void n_SetLabelVisible_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisHintOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisHintOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LabelVisible = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisHintOptions']/method[@name='isLineVisible' and count(parameter)=0]"
		public virtual unsafe bool LineVisible {
			// Same shape as LabelVisible, tied to isLineVisible and setLineVisible. The third
			// Register argument names the handler Java uses for overrides.
			[Register ("isLineVisible", "()Z", "GetIsLineVisibleHandler")]
			get {
				const string __id = "isLineVisible.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLineVisible", "(Z)V", "GetSetLineVisible_ZHandler")]
			set {
				const string __id = "setLineVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetIsLineVisibleHandler ()
		{
			if (cb_isLineVisible == null)
				cb_isLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLineVisible);
			return cb_isLineVisible;
		}

		/// <summary>
		/// The borrowed reference is wrapped without taking ownership, and the virtual LineVisible
		/// getter is read so that an override answers.
		/// </summary>
		static bool n_IsLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisHintOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisHintOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineVisible;
		}

		static Delegate GetSetLineVisible_ZHandler ()
		{
			if (cb_setLineVisible_Z == null)
				cb_setLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLineVisible_Z);
			return cb_setLineVisible_Z;
		}

		static void n_SetLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisHintOptions __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisHintOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineVisible = value;
		}

		/// <summary>
		/// Binding table pairing the Java class name with this managed type. Every constructor and
		/// accessor above looks up its Java member through it by name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisHintOptions", typeof (AxisHintOptions));
	}
}
