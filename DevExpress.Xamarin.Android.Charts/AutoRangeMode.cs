/*
 * Exposes a Java enum of auto-range modes to managed code: each static property reads one Java
 * enum constant through JNI and wraps it, ValueOf looks a constant up by name, and Values returns
 * all of them. Every JNI call goes through the shared static _members, which is tied to the Java
 * class named in its constructor. class_ref, ThresholdClass and ThresholdType all read that same
 * object, so they always describe the same class. No constant is cached here, so each property
 * access does a fresh static-field read.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AutoRangeMode']"
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/AutoRangeMode", DoNotGenerateAcw=true)]
	public sealed class AutoRangeMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AutoRangeMode']/field[@name='ALL_VALUES']"
		[Register ("ALL_VALUES")]
		public static global::DevExpress.Xamarin.Android.Charts.AutoRangeMode AllValues {
			get {
				// The lookup key is the Java field name plus its JNI type descriptor;
				// TransferLocalRef hands the returned local reference to the wrapper so it is
				// released there rather than leaked.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AutoRangeMode> (_members.StaticFields.GetObjectValue ("ALL_VALUES.Lcom/devexpress/braroria/AutoRangeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AutoRangeMode']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::DevExpress.Xamarin.Android.Charts.AutoRangeMode Default {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AutoRangeMode> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/devexpress/braroria/AutoRangeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AutoRangeMode']/field[@name='VISIBLE_VALUES']"
		[Register ("VISIBLE_VALUES")]
		public static global::DevExpress.Xamarin.Android.Charts.AutoRangeMode VisibleValues {
			get {
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AutoRangeMode> (_members.StaticFields.GetObjectValue ("VISIBLE_VALUES.Lcom/devexpress/braroria/AutoRangeMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AutoRangeMode", typeof (AutoRangeMode));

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
		/// Internal and handle-based only, so managed code can wrap existing Java constants but
		/// cannot create new enum values.
		/// </summary>
		internal AutoRangeMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AutoRangeMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/AutoRangeMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AutoRangeMode ValueOf (string name)
		{
			// The id pairs the Java method name with its exact JNI signature; a mismatch makes the
			// method lookup fail at call time.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/AutoRangeMode;";
			// The managed string is copied into a new Java string local reference. The finally
			// block frees it even when valueOf throws, for example Java's IllegalArgumentException
			// when name matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AutoRangeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AutoRangeMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/AutoRangeMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AutoRangeMode[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/AutoRangeMode;";
			try {
				// values() takes no arguments, so null is passed for the argument block; Java
				// returns a new array on every call, which GetArray turns into a managed array of
				// wrappers.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::DevExpress.Xamarin.Android.Charts.AutoRangeMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.AutoRangeMode));
			} finally {
			}
		}
	}
}
