/*
 * Managed peer of a Java enum with three constants: Multiple, None and Single. Each constant
 * property reads its Java static field on every access and returns the managed wrapper for that
 * handle. ValueOf and Values forward to the enum's static valueOf and values methods. The
 * constructor is internal, so outside code gets instances only from these lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionMode']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionMode", DoNotGenerateAcw=true)]
	public sealed class SelectionMode : global::Java.Lang.Enum {

		/// <summary>
		/// Resolves the enum's static fields and static methods by name-plus-signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionMode", typeof (SelectionMode));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionMode']/field[@name='MULTIPLE']"
		[global::Android.Runtime.Register ("MULTIPLE")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionMode Multiple {
			// No caching: every read makes a JNI static-field lookup. The local reference it
			// returns is passed to GetObject, which releases it.
			get {
				const string __id = "MULTIPLE.Lcom/devexpress/braroria/SelectionMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionMode']/field[@name='NONE']"
		[global::Android.Runtime.Register ("NONE")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionMode None {
			get {
				// Same lookup as Multiple, for the NONE field.
				const string __id = "NONE.Lcom/devexpress/braroria/SelectionMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionMode']/field[@name='SINGLE']"
		[global::Android.Runtime.Register ("SINGLE")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionMode Single {
			get {
				// Same lookup as Multiple, for the SINGLE field.
				const string __id = "SINGLE.Lcom/devexpress/braroria/SelectionMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle for the enum, read from _members.
		/// </summary>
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
		/// Wraps an existing Java enum constant; only code in this assembly can call it.
		/// </summary>
		internal SelectionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionMode ValueOf (string name)
		{
			// Creates a local Java string for name. The finally block deletes it whether valueOf
			// returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf throws when name matches no constant, and that exception
				// comes out of this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionMode;", __args);
				// The returned local reference is released by GetObject after the matching managed
				// wrapper is found or created.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/SelectionMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionMode[] Values ()
		{
			// values returns a fresh Java array on each call, holding the three constants in
			// declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/SelectionMode;", null);
			// GetArray copies the Java array into a managed array of SelectionMode wrappers and
			// releases the local array reference.
			return (DevExpress.Xamarin.Android.Charts.SelectionMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Xamarin.Android.Charts.SelectionMode));
		}

	}
}
