/*
 * Maps the Java enum for label horizontal alignment to a managed class: CENTER, LEFT and RIGHT are
 * read as static fields, and ValueOf and Values call the enum's static methods, all through the
 * shared _members lookup table. Each result handle is wrapped as a managed peer that takes over
 * the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/LabelPositionHorizontalAlignment", DoNotGenerateAcw=true)]
	public sealed partial class LabelPositionHorizontalAlignment : global::Java.Lang.Enum {


		[Register ("CENTER")]
		public static global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment Center {
			get {
				// The field ID is the constant name followed by the enum's JNI type signature; the
				// field is read again on every property access rather than cached here.
				const string __id = "CENTER.Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so it is not deleted separately.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LEFT")]
		public static global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment Left {
			get {
				const string __id = "LEFT.Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIGHT")]
		public static global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment Right {
			get {
				const string __id = "RIGHT.Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the Java class reference that _members holds for this
		/// enum.
		/// </summary>
		internal static new IntPtr class_ref {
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

		internal LabelPositionHorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment ValueOf (string name)
		{
			// The Java string is a local reference that must be freed by hand; the finally block
			// frees it even when valueOf throws, as Java's enum valueOf does for a name that
			// matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef); 
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment[] Values ()
		{
			// values() returns a new Java array on each call; GetArray converts it into a managed
			// array of wrappers and takes over the array's local reference.
			const string __id = "values.()[Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment));
		}

		/// <summary>
		/// Created once per type; every static member above resolves its field and method IDs
		/// through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LabelPositionHorizontalAlignment", typeof (LabelPositionHorizontalAlignment));
	}
}
