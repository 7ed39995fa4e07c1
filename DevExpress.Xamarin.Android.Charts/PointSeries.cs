/*
 * Wraps a Java point series so managed code can create one and get or set three properties:
 * whether each point gets its own color, the marker label and the style. Managed calls reach Java
 * through _members by method name and JNI signature, and object results come back as local
 * references that GetObject takes over. For Java calls into a managed subclass that overrides a
 * property, each Register attribute names a Get...Handler. That handler creates and caches a cb_
 * delegate to an n_ method, which finds the managed instance and reads or writes the virtual
 * property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	[Register("com/devexpress/braroria/PointSeries", DoNotGenerateAcw = true)]
	public class PointSeries : Series
	{
		/// <summary>
		/// These are cached callback delegates, one per Java accessor. The handler methods fill
		/// them on first use, and they are static so they outlive every call.
		/// </summary>
		static Delegate cb_isColorEach;
		static Delegate cb_setColorEach_Z;
		static Delegate cb_getLabel;
		static Delegate cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_;
		static Delegate cb_getStyle;
		static Delegate cb_setStyle_Lcom_devexpress_braroria_PointSeriesStyle_;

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

		protected PointSeries(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe PointSeries() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the runtime has already bound this object to an existing
			// Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance picks the Java wrapper class when GetType() is a subclass. The
			// handle is set before FinishCreateInstance runs the Java constructor, so callbacks
			// made during construction find this instance.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static Delegate GetIsColorEachHandler()
		{
			if (cb_isColorEach == null)
				cb_isColorEach = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsColorEach));
			return cb_isColorEach;
		}

		static bool n_IsColorEach(IntPtr jnienv, IntPtr native__this)
		{
			PointSeries instance = Java.Lang.Object.GetObject<PointSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return instance.ColorEach;
		}

		static Delegate GetSetColorEach_ZHandler()
		{
			if (cb_setColorEach_Z == null)
				cb_setColorEach_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetColorEach_Z));
			return cb_setColorEach_Z;
		}

		static void n_SetColorEach_Z(IntPtr jnienv, IntPtr native__this, bool value)
		{
			PointSeries instance = Java.Lang.Object.GetObject<PointSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.ColorEach = value;
		}

		public virtual unsafe bool ColorEach
		{
			[Register("isColorEach", "()Z", "GetIsColorEachHandler")]
			get
			{
				// The Java boolean getter is named isColorEach, so the lookup key uses that name
				// rather than getColorEach.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("isColorEach.()Z", this, null);
			}
			[Register("setColorEach", "(Z)V", "GetSetColorEach_ZHandler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(value);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setColorEach.(Z)V", this, args);
			}
		}

		static Delegate GetGetLabelHandler()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetLabel));
			return cb_getLabel;
		}

		static IntPtr n_GetLabel(IntPtr jnienv, IntPtr native__this)
		{
			PointSeries instance = Java.Lang.Object.GetObject<PointSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference to the label's Java object, and the
			// JNI caller takes it over on return. A null label gives a null reference.
			return JNIEnv.ToLocalJniHandle(instance.Label);
		}

		static Delegate GetSetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_Handler()
		{
			if (cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ == null)
				cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_));
			return cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_;
		}

		static void n_SetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_(IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel)
		{
			PointSeries instance = Java.Lang.Object.GetObject<PointSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming label reference is borrowed, so DoNotTransfer leaves it for the JNI
			// caller to free. A null reference yields a null label.
			MarkerSeriesLabel seriesLabel = Java.Lang.Object.GetObject<MarkerSeriesLabel>(native_seriesLabel, JniHandleOwnership.DoNotTransfer);
			instance.Label = seriesLabel;
		}

		public virtual unsafe MarkerSeriesLabel Label
		{
			[Register("getLabel", "()Lcom/devexpress/braroria/MarkerSeriesLabel;", "GetGetLabelHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLabel.()Lcom/devexpress/braroria/MarkerSeriesLabel;", this, null);
				// With TransferLocalRef, GetObject frees the local reference after it finds or
				// creates the managed wrapper.
				return Java.Lang.Object.GetObject<MarkerSeriesLabel>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setLabel", "(Lcom/devexpress/braroria/MarkerSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_Handler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null label is sent as a null Java reference, so Java receives null.
				args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setLabel.(Lcom/devexpress/braroria/MarkerSeriesLabel;)V", this, args);
				// This keeps the managed label reachable until the Java call returns. Otherwise a
				// collection during the call could finalize it and release the handle that args
				// refers to.
				GC.KeepAlive(value);
			}
		}

		static Delegate GetGetStyleHandler()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetStyle));
			return cb_getStyle;
		}

		static IntPtr n_GetStyle(IntPtr jnienv, IntPtr native__this)
		{
			PointSeries instance = Java.Lang.Object.GetObject<PointSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(instance.Style);
		}

		static Delegate GetSetStyle_Lcom_devexpress_braroria_PointSeriesStyle_Handler()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_PointSeriesStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_PointSeriesStyle_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetStyle_Lcom_devexpress_braroria_PointSeriesStyle_));
			return cb_setStyle_Lcom_devexpress_braroria_PointSeriesStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_PointSeriesStyle_(IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			PointSeries instance = Java.Lang.Object.GetObject<PointSeries>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PointSeriesStyle style = Java.Lang.Object.GetObject<PointSeriesStyle>(native_style, JniHandleOwnership.DoNotTransfer);
			// Style is virtual, so a managed subclass's setter runs for this Java call.
			instance.Style = style;
		}

		public virtual unsafe PointSeriesStyle Style
		{
			[Register("getStyle", "()Lcom/devexpress/braroria/PointSeriesStyle;", "GetGetStyleHandler")]
			get
			{
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getStyle.()Lcom/devexpress/braroria/PointSeriesStyle;", this, null);
				return Java.Lang.Object.GetObject<PointSeriesStyle>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setStyle", "(Lcom/devexpress/braroria/PointSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_PointSeriesStyle_Handler")]
			set
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// As with Label, a null style becomes a null Java reference, and KeepAlive holds
				// the style until setStyle returns.
				args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setStyle.(Lcom/devexpress/braroria/PointSeriesStyle;)V", this, args);
				GC.KeepAlive(value);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/PointSeries", typeof(PointSeries));
	}
}
