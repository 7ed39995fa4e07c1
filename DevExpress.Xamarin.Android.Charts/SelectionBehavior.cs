/*
 * Mirrors a Java enum that has two constants, EXPLODE and HATCH, as a sealed managed class. Each
 * constant property reads the matching Java static field on every access and returns a wrapper for
 * it. ValueOf and Values call the enum's static Java methods of the same names. Because the
 * constructor is internal, code outside the assembly obtains instances only through these members.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts
{
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/SelectionBehavior", DoNotGenerateAcw=true)]
    public sealed class SelectionBehavior : global::Java.Lang.Enum {

        [Register ("EXPLODE")]
        public static global::DevExpress.Xamarin.Android.Charts.SelectionBehavior Explode {
            get {
                // Nothing is cached here; each access fetches the static field, and
                // TransferLocalRef gives the returned local reference to the wrapper.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionBehavior> (_members.StaticFields.GetObjectValue ("EXPLODE.Lcom/devexpress/braroria/SelectionBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("HATCH")]
        public static global::DevExpress.Xamarin.Android.Charts.SelectionBehavior Hatch {
            get {
                // Reads the HATCH field the same way as Explode, with a fresh field fetch on each
                // access.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionBehavior> (_members.StaticFields.GetObjectValue ("HATCH.Lcom/devexpress/braroria/SelectionBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java enum constant; it is internal so only this assembly can wrap
        /// arbitrary handles as this type.
        /// </summary>
        internal SelectionBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionBehavior;", "")]
        public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionBehavior ValueOf (string name)
        {
            // The Java string made from name is a local reference, and the finally block deletes
            // it even when valueOf throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // When name matches no constant, the Java valueOf throws, and that exception
                // propagates after the local string reference is deleted.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionBehavior;", __args);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("values", "()[Lcom/devexpress/braroria/SelectionBehavior;", "")]
        public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionBehavior[] Values ()
        {
            const string __id = "values.()[Lcom/devexpress/braroria/SelectionBehavior;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray turns the Java array into a managed array of wrappers, keeping the Java
            // order, which is declaration order. It also takes ownership of the array's local
            // reference.
            return (global::DevExpress.Xamarin.Android.Charts.SelectionBehavior[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.SelectionBehavior));
        }

        /// <summary>
        /// Binds the Java enum name to this type for the static field and method lookups above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/SelectionBehavior", typeof (SelectionBehavior));
    }
}
