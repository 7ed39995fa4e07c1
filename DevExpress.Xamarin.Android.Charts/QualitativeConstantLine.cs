/*
 * Wraps a Java constant line whose position on a qualitative axis is given as a string. Managed
 * code can create it with or without that string and read or write it through AxisValue. Outgoing
 * strings become Java string local references made with NewString and freed in finally blocks.
 * Incoming ones are copied into managed strings with GetString. Java calls into a managed subclass
 * that overrides AxisValue come back through the n_ methods, whose delegates are cached in the cb_
 * fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	[Register("com/devexpress/braroria/QualitativeConstantLine", DoNotGenerateAcw = true)]
	public class QualitativeConstantLine : ConstantLineBase
	{
		static Delegate cb_getAxisValue;
		static Delegate cb_setAxisValue_Ljava_lang_String_;

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected QualitativeConstantLine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe QualitativeConstantLine() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register(".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe QualitativeConstantLine(string axisValue) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Only the constructor call needs this Java string. The finally block frees it whether
			// construction succeeds or throws.
			IntPtr nativeAxisValue = JNIEnv.NewString(axisValue);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeAxisValue);
				// The same args block goes to both StartCreateInstance and FinishCreateInstance,
				// so the Java constructor receives axisValue.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeAxisValue);
			}
		}

		static Delegate GetGetAxisValueHandler()
		{
			if (cb_getAxisValue == null)
				cb_getAxisValue = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAxisValue));
			return cb_getAxisValue;
		}

		static IntPtr n_GetAxisValue(IntPtr jnienv, IntPtr native__this)
		{
			QualitativeConstantLine instance = Java.Lang.Object.GetObject<QualitativeConstantLine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference for the JNI caller. Nothing here frees it,
			// because ownership passes with the return.
			return JNIEnv.NewString(instance.AxisValue);
		}

		static Delegate GetSetAxisValue_Ljava_lang_String_Handler()
		{
			if (cb_setAxisValue_Ljava_lang_String_ == null)
				cb_setAxisValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAxisValue_Ljava_lang_String_));
			return cb_setAxisValue_Ljava_lang_String_;
		}

		static void n_SetAxisValue_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			QualitativeConstantLine instance = Java.Lang.Object.GetObject<QualitativeConstantLine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one without freeing the reference, since the
			// caller owns it.
			string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
			instance.AxisValue = value;
		}

		public virtual unsafe string AxisValue
		{
			[Register("getAxisValue", "()Ljava/lang/String;", "GetGetAxisValueHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAxisValue.()Ljava/lang/String;", this, null);
				// GetString copies the result and, with TransferLocalRef, frees the Java reference
				// afterward.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAxisValue", "(Ljava/lang/String;)V", "GetSetAxisValue_Ljava_lang_String_Handler")]
			set
			{
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(nativeValue);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setAxisValue.(Ljava/lang/String;)V", this, args);
				}
				finally
				{
					// The reference is freed right after the call, so repeated sets do not pile up
					// local references in the current JNI frame.
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/QualitativeConstantLine", typeof(QualitativeConstantLine));
	}
}
