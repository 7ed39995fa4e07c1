/*
 * Exposes a Java bar series class and a Java date-time data class to managed code. Each managed
 * property or method packs its arguments into JNI argument values and calls the matching Java
 * virtual method through the static _members table. The static n_ methods carry calls the other
 * way, from Java into managed code, and the runtime obtains them through Get...Handler methods
 * that cache their delegates. BarSeriesBaseInvoker gives a concrete type, so a Java instance can
 * be wrapped even though BarSeriesBase is abstract. Object arguments travel as the JNI handles of
 * their managed wrappers, with IntPtr.Zero standing for null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	/// <summary>
	/// Ties this class to its Java class name, and DoNotGenerateAcw stops a Java callable wrapper
	/// from being produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesBase", DoNotGenerateAcw=true)]
	public abstract class BarSeriesBase : global::DevExpress.Xamarin.Android.Charts.Series {

		/// <summary>
		/// Every read and write goes to the Java getter or setter, and no value is kept on the
		/// managed side.
		/// </summary>
		public virtual unsafe double BarWidth {
			[global::Android.Runtime.Register ("getBarWidth", "()D", "GetGetBarWidthHandler")]
			get {
				// The key joins the Java method name to its JNI signature, where ()D means no
				// arguments and a double result, and the call dispatches virtually on the Java
				// object.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getBarWidth.()D", this, null);
			}
			[global::Android.Runtime.Register ("setBarWidth", "(D)V", "GetSetBarWidth_DHandler")]
			set {
				// The single argument sits in a stack buffer that lives only for this call, which
				// is enough because Java receives the double by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBarWidth.(D)V", this, __args);
			}
		}

		/// <summary>
		/// Boolean counterpart of BarWidth, mapped to the Java isColorEach and setColorEach pair,
		/// with Z as the JNI boolean type.
		/// </summary>
		public virtual unsafe bool ColorEach {
			[global::Android.Runtime.Register ("isColorEach", "()Z", "GetIsColorEachHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isColorEach.()Z", this, null);
			}
			[global::Android.Runtime.Register ("setColorEach", "(Z)V", "GetSetColorEach_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setColorEach.(Z)V", this, __args);
			}
		}

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.BarSeriesStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/BarSeriesStyle;", "GetGetStyleHandler")]
			get {
				// Java returns a local reference, and TransferLocalRef hands ownership of it to
				// GetObject, so it is not released here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStyle.()Lcom/devexpress/braroria/BarSeriesStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/BarSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_BarSeriesStyle_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style becomes IntPtr.Zero, so Java receives null. Otherwise the cast to
				// Java.Lang.Object exposes the wrapper's JNI handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStyle.(Lcom/devexpress/braroria/BarSeriesStyle;)V", this, __args);
			}
		}

		/// <summary>
		/// Handle of the Java class that _members resolved, shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type declared at this
		/// level, and the invoker overrides ThresholdType with its own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static member table, keyed to the Java class name and this managed type, that resolves
		/// the name-and-signature keys used by the calls above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesBase", typeof (BarSeriesBase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and transfer decides whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		protected BarSeriesBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe BarSeriesBase ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so construction stops here
			// instead of creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() rather than typeof(BarSeriesBase) lets a managed subclass ask for its
				// own Java counterpart. The handle is attached before FinishCreateInstance
				// completes creation.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached on first request, so every instance shares one native callback for getBarWidth.
		/// </summary>
		static Delegate cb_getBarWidth;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the BarWidth getter names this method as the source of the
		/// native entry point for getBarWidth.
		/// </summary>
		static Delegate GetGetBarWidthHandler ()
		{
			if (cb_getBarWidth == null)
				cb_getBarWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetBarWidth);
			return cb_getBarWidth;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer leaves the reference owned by the caller, and the read
		/// of BarWidth dispatches virtually on the managed object.
		/// </summary>
		static double n_GetBarWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BarWidth;
		}

		static Delegate cb_setBarWidth_D;
#pragma warning disable 0169
		static Delegate GetSetBarWidth_DHandler ()
		{
			if (cb_setBarWidth_D == null)
				cb_setBarWidth_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetBarWidth_D);
			return cb_setBarWidth_D;
		}

		/// <summary>
		/// Mirrors n_GetBarWidth for the setter, and passes the double from Java straight to the
		/// BarWidth setter.
		/// </summary>
		static void n_SetBarWidth_D (IntPtr jnienv, IntPtr native__this, double barWidth)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BarWidth = barWidth;
		}

		static Delegate cb_isColorEach;
#pragma warning disable 0169
		static Delegate GetIsColorEachHandler ()
		{
			if (cb_isColorEach == null)
				cb_isColorEach = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsColorEach);
			return cb_isColorEach;
		}

		static bool n_IsColorEach (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorEach;
		}

		static Delegate cb_setColorEach_Z;
#pragma warning disable 0169
		static Delegate GetSetColorEach_ZHandler ()
		{
			if (cb_setColorEach_Z == null)
				cb_setColorEach_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetColorEach_Z);
			return cb_setColorEach_Z;
		}

		static void n_SetColorEach_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColorEach = value;
		}

		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the style as a new local reference that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_BarSeriesStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_BarSeriesStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_BarSeriesStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_BarSeriesStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_BarSeriesStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_BarSeriesStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_BarSeriesStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming style handle is wrapped without taking ownership, and a zero handle
			// comes back from GetObject as null.
			global::DevExpress.Xamarin.Android.Charts.BarSeriesStyle @style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = @style;
		}
	}

	/// <summary>
	/// Concrete subclass used to wrap Java instances whose class has no managed type of its own,
	/// because BarSeriesBase is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesBase", DoNotGenerateAcw=true)]
	internal class BarSeriesBaseInvoker : BarSeriesBase {

		public BarSeriesBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Hides the base table with a plain JniPeerMembers keyed to this type. JniPeerMembers and
		/// ThresholdType below both return it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/BarSeriesBase", typeof (BarSeriesBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	/// <summary>
	/// Wraps a Java data object that the managed side sees as IFastXYData and that is built over a
	/// date-time series.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/FastSingleXYDateTimeData", DoNotGenerateAcw=true)]
	public class FastSingleXYDateTimeData : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IFastXYData {

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/FastSingleXYDateTimeData", typeof (FastSingleXYDateTimeData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected FastSingleXYDateTimeData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The interface argument is cast to Java.Lang.Object to reach its handle, so an
		/// implementation that does not derive from it fails with InvalidCastException.
		/// </summary>
		[Register (".ctor", "(Lcom/devexpress/braroria/DateTimeSeriesData;)V", "")]
		public unsafe FastSingleXYDateTimeData (global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData data)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/braroria/DateTimeSeriesData;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/braroria/DateTimeSeriesData;)V", this, __args);
			} finally {
				// Keeps data reachable until the Java call has returned, so its handle cannot be
				// released partway through.
				GC.KeepAlive (data);
			}
		}

		static Delegate cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I == null)
				cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I);
			return cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
		}

		/// <summary>
		/// Java-to-managed path for load. Both buffers are wrapped without taking ownership, and
		/// count is passed on unchanged.
		/// </summary>
		static void n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_argsBuffer, IntPtr native_valsBuffer, int count)
		{
			global::DevExpress.Xamarin.Android.Charts.FastSingleXYDateTimeData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FastSingleXYDateTimeData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer argsBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_argsBuffer, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer valsBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_valsBuffer, JniHandleOwnership.DoNotTransfer);
			__this.Load (argsBuffer, valsBuffer, count);
		}

		/// <summary>
		/// Passes two byte buffers and a count to the Java load method. A null buffer is sent as a
		/// zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("load", "(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V", "GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler")]
		public virtual unsafe void Load (global::Java.Nio.ByteBuffer argsBuffer, global::Java.Nio.ByteBuffer valsBuffer, int count)
		{
			const string __id = "load.(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((argsBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) argsBuffer).Handle);
				__args [1] = new JniArgumentValue ((valsBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valsBuffer).Handle);
				// count travels as a plain int and is not checked against the buffer sizes here.
				__args [2] = new JniArgumentValue (count);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both buffers stay reachable until the Java call returns, even if the caller
				// drops them right after.
				GC.KeepAlive (argsBuffer);
				GC.KeepAlive (valsBuffer);
			}
		}

	}
}
