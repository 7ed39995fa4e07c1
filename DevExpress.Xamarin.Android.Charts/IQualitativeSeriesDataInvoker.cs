/*
 * Wraps a Java object that implements the qualitative series data interface, so managed code can
 * read its point count, each point's string argument and its double value by index. The
 * constructor checks the handle's type and keeps a global reference to the runtime class. Method
 * IDs are looked up against that class on first use and then cached. The static n_ callbacks route
 * Java calls to a managed implementer. For string arguments they create a new Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[Register("com/devexpress/braroria/QualitativeSeriesData", DoNotGenerateAcw = true)]
	internal class IQualitativeSeriesDataInvoker : Java.Lang.Object, IQualitativeSeriesData, IXYSeriesData {
		internal static readonly JniPeerMembers _members = new JniPeerMembers("com/devexpress/braroria/QualitativeSeriesData", typeof(IQualitativeSeriesDataInvoker));
		static Delegate cb_getDataCount;
		static Delegate cb_getArgument_I;
		static Delegate cb_getValue_I;
		/// <summary>
		/// Global reference to the wrapped object's actual class. It is used for every method ID
		/// lookup and is released in Dispose.
		/// </summary>
		IntPtr class_ref;
		IntPtr id_getDataCount;
		IntPtr id_getArgument_I;
		IntPtr id_getValue_I;

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override Type ThresholdType => _members.ManagedPeerType;

		public static IQualitativeSeriesData GetObject(IntPtr handle, JniHandleOwnership transfer) => Java.Lang.Object.GetObject<IQualitativeSeriesData>(handle, transfer);

		/// <summary>
		/// Called before the base constructor runs, so a handle that is not a QualitativeSeriesData
		/// throws InvalidCastException and no peer is created.
		/// </summary>
		static IntPtr Validate(IntPtr handle) {
			if(!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.devexpress.braroria.QualitativeSeriesData"));
			return handle;
		}

		/// <summary>
		/// Zeroing after deletion keeps a repeated Dispose from deleting the global reference
		/// twice.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IQualitativeSeriesDataInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
			// The class is fetched as a local reference and promoted to a global one so it
			// outlives this JNI frame. The local reference is then freed.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		static Delegate GetGetDataCountHandler() {
			if(cb_getDataCount == null)
				cb_getDataCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDataCount));
			return cb_getDataCount;
		}

		static int n_GetDataCount(IntPtr jnienv, IntPtr native__this) {
			var self = Java.Lang.Object.GetObject<IQualitativeSeriesData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.DataCount;
		}

		public int DataCount {
			get {
				// The getDataCount ID is looked up on the first read and reused by later reads of
				// this instance.
				if(id_getDataCount == IntPtr.Zero)
					id_getDataCount = JNIEnv.GetMethodID(class_ref, "getDataCount", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getDataCount);
			}
		}

		static Delegate GetGetArgument_IHandler() {
			if(cb_getArgument_I == null)
				cb_getArgument_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, IntPtr>(n_GetArgument_I));
			return cb_getArgument_I;
		}

		/// <summary>
		/// The managed string is converted with NewString into a new local Java string, which is
		/// handed to Java as the return value.
		/// </summary>
		static IntPtr n_GetArgument_I(IntPtr jnienv, IntPtr native__this, int p0) {
			var self = Java.Lang.Object.GetObject<IQualitativeSeriesData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.GetArgument(p0));
		}

		public unsafe string GetArgument(int p0) {
			if(id_getArgument_I == IntPtr.Zero)
				id_getArgument_I = JNIEnv.GetMethodID(class_ref, "getArgument", "(I)Ljava/lang/String;");
			JValue* args = stackalloc JValue[1];
			// The index is passed through unchanged; this wrapper does no range check.
			args[0] = new JValue(p0);
			IntPtr result = JNIEnv.CallObjectMethod(Handle, id_getArgument_I, args);
			// GetString takes ownership of the returned local reference and frees it after
			// converting it to a managed string.
			return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetValue_IHandler() {
			if(cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int, double>(n_GetValue_I));
			return cb_getValue_I;
		}

		/// <summary>
		/// A value-returning callback: the double from the managed implementation goes straight
		/// back to Java with no conversion.
		/// </summary>
		static double n_GetValue_I(IntPtr jnienv, IntPtr native__this, int p0) {
			var self = Java.Lang.Object.GetObject<IQualitativeSeriesData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.GetValue(p0);
		}

		public unsafe double GetValue(int p0) {
			if(id_getValue_I == IntPtr.Zero)
				id_getValue_I = JNIEnv.GetMethodID(class_ref, "getValue", "(I)D");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			return JNIEnv.CallDoubleMethod(Handle, id_getValue_I, args);
		}
	}
}
