/*
 * Wraps a Java object implementing the weighted date-time series data interface so managed code
 * can call it over JNI, and also routes Java calls back into managed implementations of that
 * interface. The constructor first checks the handle against the Java interface class, then keeps
 * a global reference to the object's actual runtime class. Each forwarding member uses that class
 * to look up its JNI method ID on first use and caches it in an instance field. The static n_
 * callbacks go the other way: they resolve the managed peer of a Java instance and call the
 * interface member. Dispose releases the class reference before base disposal.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/WeightedDateTimeSeriesData", DoNotGenerateAcw=true)]
    internal class IWeightedDateTimeSeriesDataInvoker : global::Java.Lang.Object, IWeightedDateTimeSeriesData {

        /// <summary>
        /// Static class reference taken from _members and used only by Validate, whereas class_ref
        /// below belongs to the wrapped instance's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped object; method IDs are resolved
        /// against it. It is zero after Dispose, so calls made after disposal look up IDs with a
        /// zero class.
        /// </summary>
        IntPtr class_ref;

        public static IWeightedDateTimeSeriesData GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IWeightedDateTimeSeriesData> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs inside the base-constructor argument, so a handle to an object that
            // does not implement the Java interface throws InvalidCastException before any wrapper
            // state or class reference is created.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.WeightedDateTimeSeriesData"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deleting the reference and then zeroing the field means a second Dispose call skips
            // the delete instead of releasing the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IWeightedDateTimeSeriesDataInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame; it is promoted to a global reference so later calls can use it, and the local
            // one is freed at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate for Java-to-managed getWeight calls, built on the first request and then reused
        /// by every later request.
        /// </summary>
        static Delegate cb_getWeight_I;
        #pragma warning disable 0169
        static Delegate GetGetWeight_IHandler ()
        {
            if (cb_getWeight_I == null)
                cb_getWeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetWeight_I);
            return cb_getWeight_I;
        }

        /// <summary>
        /// The Java this-reference belongs to the caller's JNI frame, so it is looked up with
        /// DoNotTransfer and the wrapper does not delete it.
        /// </summary>
        static double n_GetWeight_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return __this.GetWeight (index);
        }
#pragma warning restore 0169

        IntPtr id_getWeight_I;
        public unsafe double GetWeight (int index)
        {
            // The ID is looked up once per instance; "(I)D" is the JNI signature for an int
            // argument returning a double.
            if (id_getWeight_I == IntPtr.Zero)
                id_getWeight_I = JNIEnv.GetMethodID (class_ref, "getWeight", "(I)D");
            // A one-slot argument buffer on the stack carries the index; it disappears when the
            // method returns.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (index);
            double __ret = JNIEnv.CallDoubleMethod (Handle, id_getWeight_I, __args);
            return __ret;
        }

        static Delegate cb_getDataCount;
        #pragma warning disable 0169
        static Delegate GetGetDataCountHandler ()
        {
            if (cb_getDataCount == null)
                cb_getDataCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataCount);
            return cb_getDataCount;
        }

        static int n_GetDataCount (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // DataCount is read through the IDateTimeSeriesData view of the peer, the same cast
            // GetArgument and GetValue use below.
            return ((global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData) __this).DataCount;
        }
#pragma warning restore 0169

        IntPtr id_getDataCount;
        public int DataCount {
            get {
                // The method ID is cached in id_getDataCount; "()I" is the JNI signature for no
                // arguments returning an int.
                if (id_getDataCount == IntPtr.Zero)
                    id_getDataCount = JNIEnv.GetMethodID (class_ref, "getDataCount", "()I");
                int __ret = JNIEnv.CallIntMethod (Handle, id_getDataCount);
                return __ret;
            }
        }

        static Delegate cb_getArgument_I;
        #pragma warning disable 0169
        static Delegate GetGetArgument_IHandler ()
        {
            if (cb_getArgument_I == null)
                cb_getArgument_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetArgument_I);
            return cb_getArgument_I;
        }

        static IntPtr n_GetArgument_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The managed Date is handed back to Java as a new local reference, which the Java
            // side then owns.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (((global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData) __this).GetArgument (index));
        }
#pragma warning restore 0169

        IntPtr id_getArgument_I;
        public unsafe global::Java.Util.Date GetArgument (int index)
        {
            if (id_getArgument_I == IntPtr.Zero)
                id_getArgument_I = JNIEnv.GetMethodID (class_ref, "getArgument", "(I)Ljava/util/Date;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (index);
            // CallObjectMethod yields a local reference; TransferLocalRef gives it to the Date
            // wrapper, so this method does not delete it.
            var __rm = JNIEnv.CallObjectMethod  (Handle, id_getArgument_I, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getValue_I;
        #pragma warning disable 0169
        static Delegate GetGetValue_IHandler ()
        {
            if (cb_getValue_I == null)
                cb_getValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, double>) n_GetValue_I);
            return cb_getValue_I;
        }

        static double n_GetValue_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return ((global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData) __this).GetValue (index);
        }
#pragma warning restore 0169

        IntPtr id_getValue_I;
        public unsafe double GetValue (int index)
        {
            if (id_getValue_I == IntPtr.Zero)
                id_getValue_I = JNIEnv.GetMethodID (class_ref, "getValue", "(I)D");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (index);
            double __ret = JNIEnv.CallDoubleMethod (Handle, id_getValue_I, __args);
            return __ret;
        }

        /// <summary>
        /// Binds the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
        /// ThresholdType all read from it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/WeightedDateTimeSeriesData", typeof (IWeightedDateTimeSeriesDataInvoker));
    }
}
