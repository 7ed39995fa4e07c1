/*
 * Wraps a Java axis-title object so managed code can create one, with or without text, and read or
 * change its alignment. Managed calls go through the static _members table, which finds the Java
 * class and invokes its methods by JNI signature. Calls from Java into a managed subclass come
 * back through the n_ callbacks, whose delegates the Get…Handler methods named in the Register
 * attributes build on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisTitle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisTitle", DoNotGenerateAcw=true)]
	public class AxisTitle : global::DevExpress.Xamarin.Android.Charts.TitleBase {

		/// <summary>
		/// Hides the TitleBase table with one bound to this Java class, so every constructor and
		/// property below resolves its method against AxisTitle rather than the base type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisTitle", typeof (AxisTitle));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class and managed type to the
		/// Java.Lang.Object base, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected AxisTitle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisTitle']/constructor[@name='AxisTitle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AxisTitle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this object first, and then a
			// second Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			// Start and Finish must bracket SetHandle in this order: the Java object is created
			// for the runtime type, which may be a managed subclass, then bound with ownership of
			// its local reference, then construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Kept in a static field so the delegate stays referenced for as long as Java may call
		/// through it.
		/// </summary>
		static Delegate cb_getAlignment;
	#pragma warning disable 0169
		static Delegate GetGetAlignmentHandler ()
		{
			if (cb_getAlignment == null)
				cb_getAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlignment);
			return cb_getAlignment;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership, reads the possibly overridden
		/// Alignment, and returns a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisTitle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Alignment);
		}
#pragma warning restore 0169

		static Delegate cb_setAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_;
	#pragma warning disable 0169
		static Delegate GetSetAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_Handler ()
		{
			if (cb_setAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_ == null)
				cb_setAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_);
			return cb_setAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_;
		}

		static void n_SetAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisTitle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both references belong to the Java caller, hence DoNotTransfer for the target and
			// the argument alike.
			global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Alignment = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisTitle']/constructor[@name='AxisTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe AxisTitle (string text) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference made here; the finally block deletes it even if
			// construction throws.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisTitle']/method[@name='getAlignment' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment Alignment {
			[Register ("getAlignment", "()Lcom/devexpress/braroria/AxisTitleAlignment;", "GetGetAlignmentHandler")]
			get {
				const string __id = "getAlignment.()Lcom/devexpress/braroria/AxisTitleAlignment;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlignment", "(Lcom/devexpress/braroria/AxisTitleAlignment;)V", "GetSetAlignment_Lcom_devexpress_braroria_AxisTitleAlignment_Handler")]
			set {
				const string __id = "setAlignment.(Lcom/devexpress/braroria/AxisTitleAlignment;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value goes to Java as a zero handle instead of being dereferenced.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns, so its handle isn't released
				// mid-call.
				GC.KeepAlive (value);
			}
		}

	}
}
