/*
 * Exposes a Java axis-label object to managed code as an abstract class with Style and Visible
 * properties, each read and written by calling the Java getter or setter through the static
 * _members lookup table. Calls also run the other way: each Register attribute names a static
 * handler whose cached delegate lets Java reach an n_ method, which finds the managed peer and
 * goes through the virtual property so managed overrides take effect. AxisLabelBaseInvoker gives
 * the runtime a concrete type for wrapping Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts
{
    /// <summary>
    /// Maps this class to the Java class at that JNI path; DoNotGenerateAcw=true means no Java
    /// wrapper class is produced for it.
    /// </summary>
    [Register ("com/devexpress/braroria/AxisLabelBase", DoNotGenerateAcw=true)]
    public abstract class AxisLabelBase : StyledElement
    {
        /// <summary>
        /// Stays null until GetGetStyleHandler first runs, after which the same delegate is reused;
        /// the other cb_ fields work the same way for their own methods.
        /// </summary>
        static Delegate cb_getStyle;
		
		static Delegate cb_setStyle_Lcom_devexpress_braroria_AxisLabelStyle_;
		
		static Delegate cb_isVisible;
		
		static Delegate cb_setVisible_Z;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding level's Java class to the runtime, which uses it together with
		/// ThresholdType when deciding how to dispatch calls on this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AxisLabelBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame, not to the
			// managed wrapper.
			AxisLabelBase __this = global::Java.Lang.Object.GetObject<AxisLabelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the style object.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate GetSetStyle_Lcom_devexpress_braroria_AxisLabelStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_AxisLabelStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_AxisLabelStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_AxisLabelStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_AxisLabelStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_AxisLabelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			AxisLabelBase __this = global::Java.Lang.Object.GetObject<AxisLabelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			AxisLabelStyle style = global::Java.Lang.Object.GetObject<AxisLabelStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}

		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			AxisLabelBase __this = global::Java.Lang.Object.GetObject<AxisLabelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}

		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			AxisLabelBase __this = global::Java.Lang.Object.GetObject<AxisLabelBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = value;
		}
		
		[Register (".ctor", "()V", "")]
		public unsafe AxisLabelBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				const string __id = "()V";
				// SetHandle binds the new Java object before FinishCreateInstance runs the Java
				// constructor, so callbacks made during construction find this peer;
				// TransferLocalRef moves the local reference into the peer.
				o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		public virtual unsafe AxisLabelStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/AxisLabelStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/AxisLabelStyle;";
				// TransferLocalRef lets GetObject take over and release the local reference the
				// call returned.
				return global::Java.Lang.Object.GetObject<AxisLabelStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/AxisLabelStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_AxisLabelStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/AxisLabelStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		public virtual unsafe bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Visible = false puts false in the single argument of setVisible.(Z)V, where Z is
				// the JNI boolean type and V the void return.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		/// <summary>
		/// Each __id above is a method name and its JNI signature joined by a dot, or only the
		/// signature for constructors; this table resolves them against the Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/AxisLabelBase", typeof (AxisLabelBase));
	}
    
    /// <summary>
    /// Concrete subclass with no members of its own, used to wrap a Java object as AxisLabelBase
    /// because the abstract class cannot be instantiated.
    /// </summary>
    [global::Android.Runtime.Register ("com/devexpress/braroria/AxisLabelBase", DoNotGenerateAcw=true)]
	internal class AxisLabelBaseInvoker : AxisLabelBase {

		public AxisLabelBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/devexpress/braroria/AxisLabelBase", typeof (AxisLabelBaseInvoker));
	}
}
