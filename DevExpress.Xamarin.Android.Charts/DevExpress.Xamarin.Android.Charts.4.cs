/*
 * Managed peers that let .NET code call Java chart classes through JNI, and let Java call back
 * into .NET overrides. Each class keeps a static JniPeerMembers keyed by its JNI type name, and
 * calls Java methods by a "name.signature" id. The interface invoker instead resolves method IDs
 * lazily against a global reference to the wrapped object's own class. Static cb_ delegates are
 * built on first request and route Java calls to n_ functions, which find the managed peer and
 * read its managed member. Constructors create a Java object only when no handle exists yet.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/FinancialSeriesData", DoNotGenerateAcw=true)]
	internal class IFinancialSeriesDataInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor sets
		/// it and Dispose releases it. Every lazily cached method ID below is looked up against
		/// this class rather than the interface type.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JNI class handle of the interface itself, taken from _members. Validate checks incoming
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the class peers below, this returns the per-instance class_ref of the wrapped
		/// object, not the declared type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gets a managed wrapper for a raw handle. transfer says whether the wrapper takes over
		/// the caller's JNI reference or only borrows it.
		/// </summary>
		public static new global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before anything wraps it. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.FinancialSeriesData"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the zeroing after it make a second Dispose skip deleting the
			// already-freed global reference. The base then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFinancialSeriesDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current native
			// frame. It is promoted to a global reference so it outlives this call, and the local
			// one is freed at once so it does not take up a local reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Delegate built once by GetGetDataCountHandler through JNINativeWrapper and cached in a
		/// static field. Later requests return the same instance.
		/// </summary>
		static Delegate cb_getDataCount;
		static Delegate GetGetDataCountHandler ()
		{
			if (cb_getDataCount == null)
				cb_getDataCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataCount);
			return cb_getDataCount;
		}

		/// <summary>
		/// Java calls into this with the JNI environment and the object handle. DoNotTransfer
		/// leaves the handle owned by the caller's frame, and the int comes from the managed
		/// DataCount.
		/// </summary>
		static int n_GetDataCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DataCount;
		}

#pragma warning disable 0169
		IntPtr id_getDataCount;
		public int DataCount {
			get {
				if (id_getDataCount == IntPtr.Zero)
					id_getDataCount = JNIEnv.GetMethodID (class_ref, "getDataCount", "()I");
				// Virtual call on the wrapped object, so the Java implementation of the object's
				// actual class answers.
				return JNIEnv.CallIntMethod (Handle, id_getDataCount);
			}
		}
		static Delegate cb_getArgument_I;
		static Delegate GetGetArgument_IHandler ()
		{
			if (cb_getArgument_I == null)
				cb_getArgument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetArgument_I);
			return cb_getArgument_I;
		}

		/// <summary>
		/// Converts the managed Date result into a new local JNI handle for Java to receive.
		/// </summary>
		static IntPtr n_GetArgument_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetArgument (p0));
		}

		IntPtr id_getArgument_I;
		/// <summary>
		/// Passes p0 as a single Java int in a one-slot stack array. The returned local reference
		/// is transferred, so the managed Date wrapper takes ownership of it.
		/// </summary>
		public unsafe global::Java.Util.Date GetArgument (int p0)
		{
			if (id_getArgument_I == IntPtr.Zero)
				id_getArgument_I = JNIEnv.GetMethodID (class_ref, "getArgument", "(I)Ljava/util/Date;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getArgument_I, __args), JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// Cached callback delegate for getCloseValue, built the same way as cb_getDataCount.
		/// </summary>
		static Delegate cb_getCloseValue_I;
		static Delegate GetGetCloseValue_IHandler ()
		{
			if (cb_getCloseValue_I == null)
				cb_getCloseValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetCloseValue_I);
			return cb_getCloseValue_I;
		}

		/// <summary>
		/// Java-to-managed entry for getCloseValue. The int argument is forwarded unchanged to the
		/// managed GetCloseValue.
		/// </summary>
		static double n_GetCloseValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCloseValue (p0);
		}

		IntPtr id_getCloseValue_I;
		/// <summary>
		/// Signature (I)D: one int argument and a double result. The double comes back by value, so
		/// there is no reference to manage.
		/// </summary>
		public unsafe double GetCloseValue (int p0)
		{
			if (id_getCloseValue_I == IntPtr.Zero)
				id_getCloseValue_I = JNIEnv.GetMethodID (class_ref, "getCloseValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getCloseValue_I, __args);
		}
		/// <summary>
		/// Cached callback delegate for getHighValue, created on first request.
		/// </summary>
		static Delegate cb_getHighValue_I;
		static Delegate GetGetHighValue_IHandler ()
		{
			if (cb_getHighValue_I == null)
				cb_getHighValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetHighValue_I);
			return cb_getHighValue_I;
		}

		/// <summary>
		/// Java-to-managed entry for getHighValue. The int argument goes to the managed
		/// GetHighValue.
		/// </summary>
		static double n_GetHighValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHighValue (p0);
		}

		IntPtr id_getHighValue_I;
		/// <summary>
		/// Same call shape as GetCloseValue, but for getHighValue. The method ID is resolved once
		/// per instance and then reused.
		/// </summary>
		public unsafe double GetHighValue (int p0)
		{
			if (id_getHighValue_I == IntPtr.Zero)
				id_getHighValue_I = JNIEnv.GetMethodID (class_ref, "getHighValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getHighValue_I, __args);
		}
		/// <summary>
		/// Cached callback delegate for getLowValue.
		/// </summary>
		static Delegate cb_getLowValue_I;
		static Delegate GetGetLowValue_IHandler ()
		{
			if (cb_getLowValue_I == null)
				cb_getLowValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetLowValue_I);
			return cb_getLowValue_I;
		}

		/// <summary>
		/// Java-to-managed entry for getLowValue. It borrows the object handle without taking
		/// ownership.
		/// </summary>
		static double n_GetLowValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetLowValue (p0);
		}

		IntPtr id_getLowValue_I;
		/// <summary>
		/// Same (I)D call shape as the other value getters, for getLowValue.
		/// </summary>
		public unsafe double GetLowValue (int p0)
		{
			if (id_getLowValue_I == IntPtr.Zero)
				id_getLowValue_I = JNIEnv.GetMethodID (class_ref, "getLowValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getLowValue_I, __args);
		}
		/// <summary>
		/// Cached callback delegate for getOpenValue.
		/// </summary>
		static Delegate cb_getOpenValue_I;
		static Delegate GetGetOpenValue_IHandler ()
		{
			if (cb_getOpenValue_I == null)
				cb_getOpenValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetOpenValue_I);
			return cb_getOpenValue_I;
		}

		/// <summary>
		/// Java-to-managed entry for getOpenValue.
		/// </summary>
		static double n_GetOpenValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IFinancialSeriesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetOpenValue (p0);
		}

		IntPtr id_getOpenValue_I;
		/// <summary>
		/// Same (I)D call shape, for getOpenValue. Each of the four value getters keeps its own
		/// method ID field.
		/// </summary>
		public unsafe double GetOpenValue (int p0)
		{
			if (id_getOpenValue_I == IntPtr.Zero)
				id_getOpenValue_I = JNIEnv.GetMethodID (class_ref, "getOpenValue", "(I)D");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallDoubleMethod  (Handle, id_getOpenValue_I, __args);
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain JniPeerMembers pairing the Java interface name with this invoker type.
		/// java_class_ref reads the class handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new JniPeerMembers ("com/devexpress/braroria/FinancialSeriesData", typeof (IFinancialSeriesDataInvoker));
	}
	/// <summary>
	/// Peer for a Java class that is built from a batch numeric data source. Its Load method hands
	/// two ByteBuffers and a count to Java, and Java can call Load back into a managed override.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/FastBatchXYNumericData", DoNotGenerateAcw=true)]
	public class FastBatchXYNumericData : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IFastXYData {
		/// <summary>
		/// Cached callback delegate for load. The Register attribute on Load names its factory
		/// method.
		/// </summary>
		static Delegate cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
		/// <summary>
		/// XAPeerMembers keyed by the Java class name. Load and the constructor dispatch through it
		/// by their "name.signature" ids.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/FastBatchXYNumericData", typeof (FastBatchXYNumericData));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object from a raw handle. transfer decides whether the wrapper
		/// owns that reference.
		/// </summary>
		protected FastBatchXYNumericData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I == null)
				cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I);
			return cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
		}

		/// <summary>
		/// Java-to-managed entry for load. Both buffer handles are wrapped as ByteBuffer without
		/// taking ownership, since the Java caller still owns them. It then calls the virtual Load,
		/// so a managed override receives the data.
		/// </summary>
		static void n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_argsBuffer, IntPtr native_valsBuffer, int count)
		{
			global::DevExpress.Xamarin.Android.Charts.FastBatchXYNumericData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FastBatchXYNumericData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer argsBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_argsBuffer, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer valsBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_valsBuffer, JniHandleOwnership.DoNotTransfer);
			__this.Load (argsBuffer, valsBuffer, count);
		}

		[global::Android.Runtime.Register ("load", "(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V", "GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler")]
		public virtual unsafe void Load (global::Java.Nio.ByteBuffer argsBuffer, global::Java.Nio.ByteBuffer valsBuffer, int count)
		{
			const string __id = "load.(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null buffer is sent as a null JNI reference rather than dereferenced.
			__args [0] = new JniArgumentValue ((argsBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) argsBuffer).Handle);
			__args [1] = new JniArgumentValue ((valsBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) valsBuffer).Handle);
			__args [2] = new JniArgumentValue (count);
			// Dispatches to the Java load method named by __id with the three stack-allocated
			// arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the managed buffer wrappers reachable until the Java call has returned, so
			// their handles stay valid throughout it.
			GC.KeepAlive (argsBuffer);
			GC.KeepAlive (valsBuffer);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FastBatchXYNumericData']/constructor[@name='FastBatchXYNumericData' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.BatchNumericSeriesData']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/braroria/BatchNumericSeriesData;)V", "")]
		public unsafe FastBatchXYNumericData (global::DevExpress.Xamarin.Android.Charts.IBatchNumericSeriesData data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer. Returning here
			// avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A null data argument is passed as a null JNI reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets its own Java class. SetHandle takes over the local reference before
			// FinishCreateInstance runs the Java constructor. That order lets the peer be found by
			// handle during construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/braroria/BatchNumericSeriesData;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/braroria/BatchNumericSeriesData;)V", this, __args);
			// Keeps the data wrapper alive until the Java constructor has used its handle.
			GC.KeepAlive (data);
		}

	}
	/// <summary>
	/// Sealed peer for a Java enum. It exposes three constants, name lookup and the full list.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisNavigationMode", DoNotGenerateAcw=true)]
	public sealed class AxisNavigationMode : global::Java.Lang.Enum {


		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/AxisNavigationMode", typeof (AxisNavigationMode));

		internal static IntPtr class_ref {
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
		/// Internal, so managed code only wraps existing Java enum instances and never creates new
		/// constants.
		/// </summary>
		internal AxisNavigationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register ("NONE")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode None {
			// Reads the static field on every access instead of caching it. The returned local
			// reference is transferred to the wrapper.
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode> (_members.StaticFields.GetObjectValue ("NONE.Lcom/devexpress/braroria/AxisNavigationMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SCROLLING")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode Scrolling {
			// Same static-field read as None, for the SCROLLING constant.
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode> (_members.StaticFields.GetObjectValue ("SCROLLING.Lcom/devexpress/braroria/AxisNavigationMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SCROLLING_AND_ZOOMING")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode ScrollingAndZooming {
			// Same static-field read as None, for the SCROLLING_AND_ZOOMING constant.
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode> (_members.StaticFields.GetObjectValue ("SCROLLING_AND_ZOOMING.Lcom/devexpress/braroria/AxisNavigationMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisNavigationMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/AxisNavigationMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode ValueOf (string name)
		{
			// Calls Java's static valueOf. The name becomes a Java string local reference, which
			// the finally block frees even when valueOf throws, for example for a name that
			// matches no constant.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/AxisNavigationMode;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisNavigationMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/AxisNavigationMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode[] Values ()
		{
			// Calls the static values() with no arguments. GetArray takes ownership of the
			// returned Java array and copies it into a new managed array of wrappers on each call.
			const string __id = "values.()[Lcom/devexpress/braroria/AxisNavigationMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.AxisNavigationMode));
		}

	}

	/// <summary>
	/// Peer whose Argument and four double values are read from the Java object. Each getter is
	/// registered with a handler, so Java can also call managed overrides of them.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/FinancialSeriesLabelValues", DoNotGenerateAcw=true)]
	public class FinancialSeriesLabelValues : global::DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase {

		/// <summary>
		/// XAPeerMembers keyed by the Java class name. Every getter below dispatches through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/FinancialSeriesLabelValues", typeof (FinancialSeriesLabelValues));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object from a raw handle, used when the object comes from Java.
		/// </summary>
		protected FinancialSeriesLabelValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getArgument, built on first request by
		/// GetGetArgumentHandler.
		/// </summary>
		static Delegate cb_getArgument;
		static Delegate GetGetArgumentHandler ()
		{
			if (cb_getArgument == null)
				cb_getArgument = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArgument);
			return cb_getArgument;
		}

		/// <summary>
		/// Java-to-managed entry for getArgument. It returns the managed Argument as a new local
		/// JNI handle.
		/// </summary>
		static IntPtr n_GetArgument (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Argument);
		}

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed. The result's local reference
		/// is handed to the Date wrapper.
		/// </summary>
		public virtual unsafe global::Java.Util.Date Argument {
			[global::Android.Runtime.Register ("getArgument", "()Ljava/util/Date;", "GetGetArgumentHandler")]
			get {
				const string __id = "getArgument.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCloseValue without an argument, distinct from the
		/// indexed invoker version.
		/// </summary>
		static Delegate cb_getCloseValue;
		static Delegate GetGetCloseValueHandler ()
		{
			if (cb_getCloseValue == null)
				cb_getCloseValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCloseValue);
			return cb_getCloseValue;
		}

		/// <summary>
		/// Java-to-managed entry for getCloseValue. It reads the managed CloseValue property.
		/// </summary>
		static double n_GetCloseValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CloseValue;
		}

		/// <summary>
		/// A double returns by value from InvokeVirtualDoubleMethod, so there is no handle to
		/// release.
		/// </summary>
		public virtual unsafe double CloseValue {
			[global::Android.Runtime.Register ("getCloseValue", "()D", "GetGetCloseValueHandler")]
			get {
				const string __id = "getCloseValue.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getHighValue.
		/// </summary>
		static Delegate cb_getHighValue;
		static Delegate GetGetHighValueHandler ()
		{
			if (cb_getHighValue == null)
				cb_getHighValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHighValue);
			return cb_getHighValue;
		}

		/// <summary>
		/// Java-to-managed entry for getHighValue.
		/// </summary>
		static double n_GetHighValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighValue;
		}

		/// <summary>
		/// Same virtual double call as CloseValue, for getHighValue.
		/// </summary>
		public virtual unsafe double HighValue {
			[global::Android.Runtime.Register ("getHighValue", "()D", "GetGetHighValueHandler")]
			get {
				const string __id = "getHighValue.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getLowValue.
		/// </summary>
		static Delegate cb_getLowValue;
		static Delegate GetGetLowValueHandler ()
		{
			if (cb_getLowValue == null)
				cb_getLowValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLowValue);
			return cb_getLowValue;
		}

		/// <summary>
		/// Java-to-managed entry for getLowValue.
		/// </summary>
		static double n_GetLowValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LowValue;
		}

		/// <summary>
		/// Same virtual double call as CloseValue, for getLowValue.
		/// </summary>
		public virtual unsafe double LowValue {
			[global::Android.Runtime.Register ("getLowValue", "()D", "GetGetLowValueHandler")]
			get {
				const string __id = "getLowValue.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getOpenValue.
		/// </summary>
		static Delegate cb_getOpenValue;
		static Delegate GetGetOpenValueHandler ()
		{
			if (cb_getOpenValue == null)
				cb_getOpenValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOpenValue);
			return cb_getOpenValue;
		}

		/// <summary>
		/// Java-to-managed entry for getOpenValue.
		/// </summary>
		static double n_GetOpenValue (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelValues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpenValue;
		}

		/// <summary>
		/// Same virtual double call as CloseValue, for getOpenValue.
		/// </summary>
		public virtual unsafe double OpenValue {
			[global::Android.Runtime.Register ("getOpenValue", "()D", "GetGetOpenValueHandler")]
			get {
				const string __id = "getOpenValue.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}
	}

	/// <summary>
	/// Peer exposing three boolean checks on the Java object, each readable from managed code and
	/// overridable from Java through its handler.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/HitTestInfo", DoNotGenerateAcw=true)]
	public class HitTestInfo : global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo {

		/// <summary>
		/// XAPeerMembers keyed by the Java class name. The three boolean getters dispatch through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/HitTestInfo", typeof (HitTestInfo));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object from a raw handle.
		/// </summary>
		protected HitTestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for isInLegend.
		/// </summary>
		static Delegate cb_isInLegend;
		static Delegate GetIsInLegendHandler ()
		{
			if (cb_isInLegend == null)
				cb_isInLegend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInLegend);
			return cb_isInLegend;
		}

		/// <summary>
		/// Java-to-managed entry for isInLegend. It reads the managed IsInLegend property.
		/// </summary>
		static bool n_IsInLegend (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInLegend;
		}

		/// <summary>
		/// Signature ()Z: no arguments and a Java boolean result, returned directly.
		/// </summary>
		public virtual unsafe bool IsInLegend {
			[global::Android.Runtime.Register ("isInLegend", "()Z", "GetIsInLegendHandler")]
			get {
				const string __id = "isInLegend.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for isInPoint.
		/// </summary>
		static Delegate cb_isInPoint;
		static Delegate GetIsInPointHandler ()
		{
			if (cb_isInPoint == null)
				cb_isInPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInPoint);
			return cb_isInPoint;
		}

		/// <summary>
		/// Java-to-managed entry for isInPoint.
		/// </summary>
		static bool n_IsInPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInPoint;
		}

		/// <summary>
		/// Same boolean getter shape as IsInLegend, for isInPoint.
		/// </summary>
		public virtual unsafe bool IsInPoint {
			[global::Android.Runtime.Register ("isInPoint", "()Z", "GetIsInPointHandler")]
			get {
				const string __id = "isInPoint.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for isInSeries.
		/// </summary>
		static Delegate cb_isInSeries;
		static Delegate GetIsInSeriesHandler ()
		{
			if (cb_isInSeries == null)
				cb_isInSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInSeries);
			return cb_isInSeries;
		}

		/// <summary>
		/// Java-to-managed entry for isInSeries.
		/// </summary>
		static bool n_IsInSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HitTestInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HitTestInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInSeries;
		}

		/// <summary>
		/// Same boolean getter shape as IsInLegend, for isInSeries.
		/// </summary>
		public virtual unsafe bool IsInSeries {
			[global::Android.Runtime.Register ("isInSeries", "()Z", "GetIsInSeriesHandler")]
			get {
				const string __id = "isInSeries.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	}

	/// <summary>
	/// Peer that adds only constructors. All other behaviour comes from AreaSeries.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/FullStackedAreaSeries", DoNotGenerateAcw=true)]
	public class FullStackedAreaSeries : global::DevExpress.Xamarin.Android.Charts.AreaSeries {

		/// <summary>
		/// XAPeerMembers keyed by the Java class name. Both constructors use it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/FullStackedAreaSeries", typeof (FullStackedAreaSeries));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object from a raw handle.
		/// </summary>
		protected FullStackedAreaSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FullStackedAreaSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructors, an already-set handle means the Java object exists and
			// must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the no-argument Java constructor ()V, so null is passed for the arguments. The
			// handle is set between start and finish, as in the FastBatchXYNumericData
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
