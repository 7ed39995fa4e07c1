/*
 * Wraps any Java object that implements the hint listener interface, so managed code can call its
 * onShow and onHide. The constructor first checks the handle's type, then keeps a global reference
 * to the object's runtime class. OnShow and OnHide look up method IDs against that class once and
 * then reuse them. Dispose releases the class reference. The static n_ callbacks route Java calls
 * to the managed implementation. ShowEventArgs carries the HintInfo given to a show notification.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[Register("com/devexpress/braroria/HintListener", DoNotGenerateAcw = true)]
	internal class IHintListenerInvoker : Java.Lang.Object, IHintListener {
		internal static readonly JniPeerMembers _members = new JniPeerMembers("com/devexpress/braroria/HintListener", typeof(IHintListenerInvoker));
		static Delegate cb_onHide;
		static Delegate cb_onShow_Lcom_devexpress_braroria_HintInfo_;
		/// <summary>
		/// Global reference to the wrapped object's actual class, not the interface class, so
		/// method IDs resolve against the real implementation.
		/// </summary>
		IntPtr class_ref;
		IntPtr id_onHide;
		IntPtr id_onShow_Lcom_devexpress_braroria_HintInfo_;

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => _members.ManagedPeerType;

		public static IHintListener GetObject(IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<IHintListener>(handle, transfer);

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer is created.
		/// </summary>
		static IntPtr Validate(IntPtr handle) {
			if(!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.devexpress.braroria.HintListener"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted once and then zeroed, so a repeated Dispose does not
		/// delete it twice.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IHintListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame. The local reference is then freed so it does not hold a local-reference slot.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		static Delegate GetOnHideHandler() {
			if(cb_onHide == null)
				cb_onHide = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnHide));
			return cb_onHide;
		}

		static void n_OnHide(IntPtr jnienv, IntPtr native__this) {
			var self = Java.Lang.Object.GetObject<IHintListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OnHide();
		}

		public void OnHide() {
			// The method ID is looked up on the first call and cached per instance.
			if(id_onHide == IntPtr.Zero)
				id_onHide = JNIEnv.GetMethodID(class_ref, "onHide", "()V");
			JNIEnv.CallVoidMethod(Handle, id_onHide);
		}

		static Delegate GetOnShow_Lcom_devexpress_braroria_HintInfo_Handler() {
			if(cb_onShow_Lcom_devexpress_braroria_HintInfo_ == null)
				cb_onShow_Lcom_devexpress_braroria_HintInfo_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnShow_Lcom_devexpress_braroria_HintInfo_));
			return cb_onShow_Lcom_devexpress_braroria_HintInfo_;
		}

		static void n_OnShow_Lcom_devexpress_braroria_HintInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			var self = Java.Lang.Object.GetObject<IHintListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var hintInfo = Java.Lang.Object.GetObject<HintInfo>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.OnShow(hintInfo);
		}

		public unsafe void OnShow(HintInfo p0) {
			if(id_onShow_Lcom_devexpress_braroria_HintInfo_ == IntPtr.Zero)
				id_onShow_Lcom_devexpress_braroria_HintInfo_ = JNIEnv.GetMethodID(class_ref, "onShow", "(Lcom/devexpress/braroria/HintInfo;)V");
			JValue* args = stackalloc JValue[1];
			// A null HintInfo is passed to Java as a null reference.
			args[0] = new JValue(p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod(Handle, id_onShow_Lcom_devexpress_braroria_HintInfo_, args);
		}
	}

	public class ShowEventArgs : EventArgs {
		public HintInfo P0 { get; }

		public ShowEventArgs(HintInfo p0) {
			P0 = p0;
		}
	}
}
