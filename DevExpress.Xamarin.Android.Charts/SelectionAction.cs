/*
 * Mirrors the Java enum of selection actions with its four constants, add, remove, replace and
 * reset, plus the enum's valueOf and values lookups. Each constant property reads the matching
 * Java static field again on every access and wraps the result. The lookups call the Java static
 * methods, all through the single _members table declared last. The internal constructor lets the
 * runtime wrap Java constants that already exist, while callers outside the assembly cannot create
 * new ones.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionAction']"
	[Register ("com/devexpress/braroria/SelectionAction", DoNotGenerateAcw=true)]
	public sealed partial class SelectionAction : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionAction']/field[@name='ADD']"
		[Register ("ADD")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionAction Add {
			get {
				const string __id = "ADD.Lcom/devexpress/braroria/SelectionAction;";

				// The Java static field is read on every get; no wrapper is held in a C# field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the returned local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionAction']/field[@name='REMOVE']"
		[Register ("REMOVE")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionAction Remove {
			get {
				const string __id = "REMOVE.Lcom/devexpress/braroria/SelectionAction;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionAction']/field[@name='REPLACE']"
		[Register ("REPLACE")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionAction Replace {
			get {
				const string __id = "REPLACE.Lcom/devexpress/braroria/SelectionAction;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionAction']/field[@name='RESET']"
		[Register ("RESET")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionAction Reset {
			get {
				// Like the other three constants, RESET is looked up by its field name joined with
				// the enum type signature in __id.
				const string __id = "RESET.Lcom/devexpress/braroria/SelectionAction;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionAction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Wraps a Java constant that already exists and never creates a Java object.
		/// </summary>
		internal SelectionAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionAction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionAction;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionAction ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionAction;";

			// The name must match a Java constant exactly, including case: "REPLACE" returns the
			// same constant as Replace, while the Java valueOf rejects "Replace".
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static valueOf on the Java enum class; an unknown name makes Java
				// throw, and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string on both the normal path and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SelectionAction']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/SelectionAction;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionAction[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/SelectionAction;";
			// Invokes Java's values, which builds a new array of all the constants, in declaration
			// order, on each call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array to a managed SelectionAction array and hands over its local
			// reference for release.
			return (global::DevExpress.Xamarin.Android.Charts.SelectionAction[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.SelectionAction));
		}

		/// <summary>
		/// Binds this wrapper to the Java enum class; every field read and static call above
		/// resolves its __id through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionAction", typeof (global::DevExpress.Xamarin.Android.Charts.SelectionAction));
	}
}
