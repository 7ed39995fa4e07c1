/*
 * Mirrors a Java enum in C#: LeftToRight and TopToBottom each read the matching static field of
 * the Java enum class. ValueOf and Values forward to the enum's own static valueOf and values
 * methods. The class is sealed and its only constructor is internal, so instances come from Java
 * rather than being created with new.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendOrientation']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendOrientation", DoNotGenerateAcw=true)]
	public sealed class LegendOrientation : global::Java.Lang.Enum {
		/// <summary>
		/// Each access reads the LEFT_TO_RIGHT static field from Java again; no value is cached
		/// here.
		/// </summary>
		public static global::DevExpress.Xamarin.Android.Charts.LegendOrientation LeftToRight {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendOrientation']/field[@name='LEFT_TO_RIGHT']"
			[Register ("LEFT_TO_RIGHT")]
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendOrientation> (_members.StaticFields.GetObjectValue ("LEFT_TO_RIGHT.Lcom/devexpress/braroria/LegendOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static global::DevExpress.Xamarin.Android.Charts.LegendOrientation TopToBottom {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendOrientation']/field[@name='TOP_TO_BOTTOM']"
			[Register ("TOP_TO_BOTTOM")]
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendOrientation> (_members.StaticFields.GetObjectValue ("TOP_TO_BOTTOM.Lcom/devexpress/braroria/LegendOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the inherited class_ref so that code in this type refers to this enum's Java
		/// class.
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

		/// <summary>
		/// Wraps an existing Java enum constant. Being internal, it keeps callers outside the
		/// assembly from creating values that Java does not define.
		/// </summary>
		internal LegendOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/LegendOrientation;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LegendOrientation ValueOf (string name)
		{
			// Java needs its own string object, so the managed name is copied into a new local
			// Java string first.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The Java valueOf matches the name exactly, so "LEFT_TO_RIGHT" is found. An
				// unknown name makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/LegendOrientation;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendOrientation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block deletes the temporary string reference whether the call
				// returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='LegendOrientation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/LegendOrientation;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LegendOrientation[] Values ()
		{
			// Converts the Java array returned by values into a managed array of wrappers, taking
			// over the array's local reference.
			return (global::DevExpress.Xamarin.Android.Charts.LegendOrientation[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/LegendOrientation;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.LegendOrientation));
		}
		/// <summary>
		/// Binds the type to its Java class, and is used by the static fields and the static method
		/// calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendOrientation", typeof (LegendOrientation));
	}
}
