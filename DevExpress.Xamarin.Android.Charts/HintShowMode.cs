/*
 * Wraps a Java enum of hint display modes. Instances are never built in managed code: the
 * constructor is internal, and values come from Java through ValueOf, Values or the three static
 * constant properties. Each constant property reads the Java static field again on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintShowMode']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintShowMode", DoNotGenerateAcw=true)]
	public sealed class HintShowMode : global::Java.Lang.Enum {

		/// <summary>
		/// Binds the Java enum class to this type; the static method and field lookups below go
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintShowMode", typeof (HintShowMode));
		internal new static IntPtr class_ref {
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
		/// Internal, so managed code outside the assembly cannot create enum values and only
		/// receives ones that already exist in Java.
		/// </summary>
		internal HintShowMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintShowMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/HintShowMode;", "")]
		public static unsafe DevExpress.Xamarin.Android.Charts.HintShowMode? ValueOf (string? name)
		{
			// The Java string for the name is created before the try so that the finally block
			// always releases it.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java static valueOf; a name that matches no constant is handled by the
				// Java method, not checked here.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/HintShowMode;", __args);
				// Takes over the returned local reference while wrapping it as a HintShowMode.
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.HintShowMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintShowMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/HintShowMode;", "")]
		public static unsafe DevExpress.Xamarin.Android.Charts.HintShowMode? [] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/HintShowMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the returned Java array into a managed array of HintShowMode
			// wrappers and, with TransferLocalRef, releases the array reference.
			return (DevExpress.Xamarin.Android.Charts.HintShowMode?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Xamarin.Android.Charts.HintShowMode));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintShowMode']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static DevExpress.Xamarin.Android.Charts.HintShowMode? Default {
			get {
				const string __id = "DEFAULT.Lcom/devexpress/braroria/HintShowMode;";
				// Reads the Java static field DEFAULT on every access; the result is not stored on
				// the managed side.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.HintShowMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintShowMode']/field[@name='ON_LONG_PRESS']"
		[Register ("ON_LONG_PRESS")]
		public static DevExpress.Xamarin.Android.Charts.HintShowMode? OnLongPress {
			get {
				const string __id = "ON_LONG_PRESS.Lcom/devexpress/braroria/HintShowMode;";
				// Reads the ON_LONG_PRESS static field and wraps it, taking over the local
				// reference.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.HintShowMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintShowMode']/field[@name='ON_TAP']"
		[Register ("ON_TAP")]
		public static DevExpress.Xamarin.Android.Charts.HintShowMode? OnTap {
			get {
				const string __id = "ON_TAP.Lcom/devexpress/braroria/HintShowMode;";
				// Reads the ON_TAP static field and wraps it, taking over the local reference.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.HintShowMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
