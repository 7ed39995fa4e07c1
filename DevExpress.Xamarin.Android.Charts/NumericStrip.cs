/*
 * Wraps a Java strip object, a StripBase whose minimum and maximum limits are doubles, so managed
 * code can create one and read or write both limits. Property calls go out through _members to the
 * Java getters and setters. When a managed subclass overrides a limit and Java calls it, the call
 * comes back through an n_ method. The matching Get...Handler builds that n_ method's delegate
 * once and caches it in a cb_ field, and the Register attribute on each accessor names that
 * handler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	[Register("com/devexpress/braroria/NumericStrip", DoNotGenerateAcw = true)]
	public class NumericStrip : StripBase
	{
		static Delegate cb_getMaxLimit;
		static Delegate cb_setMaxLimit_D;
		static Delegate cb_getMinLimit;
		static Delegate cb_setMinLimit_D;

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

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer argument
		/// says whether this wrapper takes over the reference it is given.
		/// </summary>
		protected NumericStrip(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe NumericStrip() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this object for a Java instance that
			// already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object, or the Java wrapper class when
			// GetType() is a managed subclass. The handle must be set before FinishCreateInstance
			// runs the Java constructor, so that Java callbacks made during construction find this
			// instance.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register(".ctor", "(DD)V", "")]
		public unsafe NumericStrip(double minLimit, double maxLimit) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on the stack only for this call. Index 0 is minLimit and index 1
			// is maxLimit, matching the (DD)V signature, so NumericStrip(0, 100) passes 0.0 then
			// 100.0.
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(minLimit);
			args[1] = new JniArgumentValue(maxLimit);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("(DD)V", GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(DD)V", this, args);
		}

		static Delegate GetGetMaxLimitHandler()
		{
			// The delegate is built once and kept in a static field, so it stays reachable for as
			// long as Java holds the native method bound to it.
			if (cb_getMaxLimit == null)
				cb_getMaxLimit = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetMaxLimit));
			return cb_getMaxLimit;
		}

		static double n_GetMaxLimit(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller. MaxLimit is
			// virtual, so a subclass override runs here.
			NumericStrip instance = Java.Lang.Object.GetObject<NumericStrip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return instance.MaxLimit;
		}

		static Delegate GetSetMaxLimit_DHandler()
		{
			if (cb_setMaxLimit_D == null)
				cb_setMaxLimit_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetMaxLimit_D));
			return cb_setMaxLimit_D;
		}

		static void n_SetMaxLimit_D(IntPtr jnienv, IntPtr native__this, double value)
		{
			NumericStrip instance = Java.Lang.Object.GetObject<NumericStrip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.MaxLimit = value;
		}

		public virtual unsafe double MaxLimit
		{
			[Register("getMaxLimit", "()D", "GetGetMaxLimitHandler")]
			get
			{
				return _members.InstanceMethods.InvokeVirtualDoubleMethod("getMaxLimit.()D", this, null);
			}
			[Register("setMaxLimit", "(D)V", "GetSetMaxLimit_DHandler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setMaxLimit.(D)V", this, args);
			}
		}

		static Delegate GetGetMinLimitHandler()
		{
			if (cb_getMinLimit == null)
				cb_getMinLimit = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetMinLimit));
			return cb_getMinLimit;
		}

		static double n_GetMinLimit(IntPtr jnienv, IntPtr native__this)
		{
			NumericStrip instance = Java.Lang.Object.GetObject<NumericStrip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return instance.MinLimit;
		}

		static Delegate GetSetMinLimit_DHandler()
		{
			if (cb_setMinLimit_D == null)
				cb_setMinLimit_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetMinLimit_D));
			return cb_setMinLimit_D;
		}

		static void n_SetMinLimit_D(IntPtr jnienv, IntPtr native__this, double value)
		{
			NumericStrip instance = Java.Lang.Object.GetObject<NumericStrip>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.MinLimit = value;
		}

		public virtual unsafe double MinLimit
		{
			[Register("getMinLimit", "()D", "GetGetMinLimitHandler")]
			get
			{
				return _members.InstanceMethods.InvokeVirtualDoubleMethod("getMinLimit.()D", this, null);
			}
			[Register("setMinLimit", "(D)V", "GetSetMinLimit_DHandler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setMinLimit.(D)V", this, args);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/NumericStrip", typeof(NumericStrip));
	}
}
