/*
 * Exposes a Java enum of axis title alignment values to managed code through JNI. Each static
 * property reads the matching static field of the Java class by name and type signature and wraps
 * the returned reference as a managed object. ValueOf and Values call the enum's static methods
 * the same way. All lookups go through the shared _members table, which is built once from the
 * Java class name and this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisTitleAlignment", DoNotGenerateAcw=true)]
	public sealed class AxisTitleAlignment : global::Java.Lang.Enum {


		/// <summary>
		/// Each read queries the Java static field again rather than caching a value;
		/// TransferLocalRef hands the local reference to GetObject, so it is released after
		/// wrapping.
		/// </summary>
		[global::Android.Runtime.Register ("CENTER")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment Center {
			get {
				const string __id = "CENTER.Lcom/devexpress/braroria/AxisTitleAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FAR")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment Far {
			get {
				const string __id = "FAR.Lcom/devexpress/braroria/AxisTitleAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NEAR")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment Near {
			get {
				const string __id = "NEAR.Lcom/devexpress/braroria/AxisTitleAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OUTSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment Outside {
			get {
				const string __id = "OUTSIDE.Lcom/devexpress/braroria/AxisTitleAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref so that code referring to this type gets this enum's own JNI
		/// class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the base peer code resolves
		/// against this class rather than against Java.Lang.Enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference and is internal, so managed
		/// instances arise only from references that Java returns.
		/// </summary>
		internal AxisTitleAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisTitleAlignment", typeof (AxisTitleAlignment));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/AxisTitleAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment ValueOf (string name)
		{
			// The Java string is a local reference created here, and the finally block deletes it
			// even when the Java call throws, for instance for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// A single argument slot on the stack carries the string handle into the static
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/AxisTitleAlignment;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/AxisTitleAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment[] Values ()
		{
			// GetArray copies the returned Java array into a managed array of this type and
			// releases the local reference; the cast is needed because it returns a plain Array.
			return (global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/AxisTitleAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.AxisTitleAlignment));
		}
	}
}
