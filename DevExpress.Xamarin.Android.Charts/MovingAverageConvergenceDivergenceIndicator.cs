/*
 * Exposes a Java indicator series to managed code, with three integer periods plus a style object
 * and a value level. Each property getter or setter forwards to the matching Java method through
 * the shared _members table, calling virtually so Java-side overrides apply. For managed
 * subclasses the reverse route runs from Java through the lazily created cb_ delegates into the n_
 * callbacks, which find the managed peer and read or assign the same property, so both directions
 * meet at the property. Object values cross by handle with null sent as a zero handle, and
 * returned objects are wrapped with ownership of the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageConvergenceDivergenceIndicator']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/MovingAverageConvergenceDivergenceIndicator", DoNotGenerateAcw=true)]
	public class MovingAverageConvergenceDivergenceIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {

		/// <summary>
		/// One table for this Java class, hiding the CalculatedSeries one, so the period, style and
		/// value-level methods below are looked up on the indicator's own Java type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/MovingAverageConvergenceDivergenceIndicator", typeof (MovingAverageConvergenceDivergenceIndicator));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java class and managed type to the base; both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java indicator that already exists; transfer decides whether this wrapper owns
		/// the handle passed in.
		/// </summary>
		protected MovingAverageConvergenceDivergenceIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageConvergenceDivergenceIndicator']/constructor[@name='MovingAverageConvergenceDivergenceIndicator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MovingAverageConvergenceDivergenceIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java-side activation has already bound a handle, so no second
			// Java indicator is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			// Creates the Java object for the actual runtime type, binds it taking the local
			// reference, then completes construction; the three calls only work in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built on the first GetGetLongPeriodHandler call and reused after; the static field keeps
		/// the delegate alive while Java may call it.
		/// </summary>
		static Delegate cb_getLongPeriod;
	#pragma warning disable 0169
		/// <summary>
		/// Named in the LongPeriod getter's Register attribute; the runtime asks for it when it
		/// registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetLongPeriodHandler ()
		{
			if (cb_getLongPeriod == null)
				cb_getLongPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLongPeriod);
			return cb_getLongPeriod;
		}

		/// <summary>
		/// Java-to-managed entry for getLongPeriod: finds the managed peer without owning the
		/// reference and returns its LongPeriod, so a subclass override answers Java's call.
		/// </summary>
		static int n_GetLongPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LongPeriod;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate cache, filled once by GetSetLongPeriod_IHandler.
		/// </summary>
		static Delegate cb_setLongPeriod_I;
	#pragma warning disable 0169
		static Delegate GetSetLongPeriod_IHandler ()
		{
			if (cb_setLongPeriod_I == null)
				cb_setLongPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLongPeriod_I);
			return cb_setLongPeriod_I;
		}

		/// <summary>
		/// Assigns through the managed property, so an overriding setter sees the value Java
		/// passed; an int needs no reference handling.
		/// </summary>
		static void n_SetLongPeriod_I (IntPtr jnienv, IntPtr native__this, int longPeriod)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LongPeriod = longPeriod;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getShortPeriod delegate; it is filled by GetGetShortPeriodHandler further
		/// down.
		/// </summary>
		static Delegate cb_getShortPeriod;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageConvergenceDivergenceIndicator']/method[@name='getLongPeriod' and count(parameter)=0]"
		public virtual unsafe int LongPeriod {
			// Calls Java getLongPeriod virtually and returns the int directly; a primitive needs
			// no wrapping or ownership transfer.
			[Register ("getLongPeriod", "()I", "GetGetLongPeriodHandler")]
			get {
				const string __id = "getLongPeriod.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// The int is passed unchanged with no range check here: LongPeriod = 0 or -5 reaches
			// Java setLongPeriod as 0 or -5.
			[Register ("setLongPeriod", "(I)V", "GetSetLongPeriod_IHandler")]
			set {
				const string __id = "setLongPeriod.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// No GC.KeepAlive follows, unlike the object setters, because an int holds no Java
				// handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getShortPeriod delegate from n_GetShortPeriod; repeated requests
		/// return the same instance.
		/// </summary>
		static Delegate GetGetShortPeriodHandler ()
		{
			if (cb_getShortPeriod == null)
				cb_getShortPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShortPeriod);
			return cb_getShortPeriod;
		}

		/// <summary>
		/// Returns ShortPeriod of the managed peer found for the Java handle, without taking
		/// ownership of that handle.
		/// </summary>
		static int n_GetShortPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShortPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_setShortPeriod_I;
	#pragma warning disable 0169
		static Delegate GetSetShortPeriod_IHandler ()
		{
			if (cb_setShortPeriod_I == null)
				cb_setShortPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShortPeriod_I);
			return cb_setShortPeriod_I;
		}

		/// <summary>
		/// Java's setShortPeriod argument arrives as a plain int and is stored through the managed
		/// property.
		/// </summary>
		static void n_SetShortPeriod_I (IntPtr jnienv, IntPtr native__this, int shortPeriod)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShortPeriod = shortPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_getSignalSmoothingPeriod;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageConvergenceDivergenceIndicator']/method[@name='getShortPeriod' and count(parameter)=0]"
		public virtual unsafe int ShortPeriod {
			// Read and written through Java getShortPeriod and setShortPeriod on every access;
			// nothing is cached on the managed side, so the value always comes from the Java
			// object.
			[Register ("getShortPeriod", "()I", "GetGetShortPeriodHandler")]
			get {
				const string __id = "getShortPeriod.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setShortPeriod", "(I)V", "GetSetShortPeriod_IHandler")]
			set {
				const string __id = "setShortPeriod.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any int, including zero or a negative number, is forwarded unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other period handlers, for getSignalSmoothingPeriod.
		/// </summary>
		static Delegate GetGetSignalSmoothingPeriodHandler ()
		{
			if (cb_getSignalSmoothingPeriod == null)
				cb_getSignalSmoothingPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSignalSmoothingPeriod);
			return cb_getSignalSmoothingPeriod;
		}

		/// <summary>
		/// Lets Java read SignalSmoothingPeriod from a managed subclass, which may override the
		/// property.
		/// </summary>
		static int n_GetSignalSmoothingPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SignalSmoothingPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_setSignalSmoothingPeriod_I;
	#pragma warning disable 0169
		static Delegate GetSetSignalSmoothingPeriod_IHandler ()
		{
			if (cb_setSignalSmoothingPeriod_I == null)
				cb_setSignalSmoothingPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSignalSmoothingPeriod_I);
			return cb_setSignalSmoothingPeriod_I;
		}

		/// <summary>
		/// Java-side assignment of the smoothing period, routed into the managed property setter.
		/// </summary>
		static void n_SetSignalSmoothingPeriod_I (IntPtr jnienv, IntPtr native__this, int signalSmoothingPeriod)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SignalSmoothingPeriod = signalSmoothingPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_getStyle;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageConvergenceDivergenceIndicator']/method[@name='getSignalSmoothingPeriod' and count(parameter)=0]"
		public virtual unsafe int SignalSmoothingPeriod {
			// Virtual Java calls mean that a Java subclass's getSignalSmoothingPeriod or
			// setSignalSmoothingPeriod is used when one exists.
			[Register ("getSignalSmoothingPeriod", "()I", "GetGetSignalSmoothingPeriodHandler")]
			get {
				const string __id = "getSignalSmoothingPeriod.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSignalSmoothingPeriod", "(I)V", "GetSetSignalSmoothingPeriod_IHandler")]
			set {
				const string __id = "setSignalSmoothingPeriod.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	#pragma warning disable 0169
		/// <summary>
		/// Builds the getStyle delegate once; Java calls to getStyle on a managed subclass land in
		/// n_GetStyle.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the style, leaving the managed wrapper's own
			// reference in place.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_;
	#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_;
		}

		/// <summary>
		/// Both the indicator and the style are looked up with DoNotTransfer, since Java still owns
		/// these references.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageConvergenceDivergenceIndicator']/method[@name='getStyle' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef: the wrapper takes over the local reference Java returned, so
				// it is neither leaked nor deleted twice.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_MovingAverageConvergenceDivergenceIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/MovingAverageConvergenceDivergenceIndicatorStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is sent as a zero handle rather than dereferenced.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the style reachable until setStyle returns, so its Java reference can't be
				// released during the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for getValueLevel, filled on the first GetGetValueLevelHandler call.
		/// </summary>
		static Delegate cb_getValueLevel;
	#pragma warning disable 0169
		static Delegate GetGetValueLevelHandler ()
		{
			if (cb_getValueLevel == null)
				cb_getValueLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueLevel);
			return cb_getValueLevel;
		}

		static IntPtr n_GetValueLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to ValueLevel for Java to own; the managed object
			// keeps its own.
			return JNIEnv.ToLocalJniHandle (__this.ValueLevel);
		}
#pragma warning restore 0169

		static Delegate cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
	#pragma warning disable 0169
		static Delegate GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler ()
		{
			if (cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ == null)
				cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_);
			return cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		}

		/// <summary>
		/// Java-to-managed setValueLevel: wraps the incoming reference without owning it and
		/// assigns it to the managed property.
		/// </summary>
		static void n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueLevel)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageConvergenceDivergenceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.ValueLevel valueLevel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (native_valueLevel, JniHandleOwnership.DoNotTransfer);
			__this.ValueLevel = valueLevel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageConvergenceDivergenceIndicator']/method[@name='getValueLevel' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")]
			get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper, which then owns it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")]
			set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches Handle; a null ValueLevel is passed as a
				// zero handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Holds value until the Java call finishes, as the Style setter does.
				GC.KeepAlive (value);
			}
		}

	}
}
