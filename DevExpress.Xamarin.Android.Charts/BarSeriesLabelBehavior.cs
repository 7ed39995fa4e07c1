/*
 * Mirrors a Java enum of bar-label behaviors as a sealed .NET class. Each static property reads
 * one Java enum constant, ValueOf looks up a constant by name, and Values returns all constants.
 * Nothing is cached on the .NET side: every read crosses JNI and turns the returned reference into
 * a managed wrapper through Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabelBehavior']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesLabelBehavior", DoNotGenerateAcw=true)]
	public sealed class BarSeriesLabelBehavior : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabelBehavior']/field[@name='CUT']"
		[Register ("CUT")]
		public static global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior Cut {
			get {
				// The static field is read by name plus type signature on each access. The local
				// reference it returns goes to GetObject with TransferLocalRef, which takes
				// ownership of it.
				var __v = _members.StaticFields.GetObjectValue ("CUT.Lcom/devexpress/braroria/BarSeriesLabelBehavior;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabelBehavior']/field[@name='MOVING']"
		[Register ("MOVING")]
		public static global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior Moving {
			get {
				// Same lookup as Cut, for the MOVING constant.
				var __v = _members.StaticFields.GetObjectValue ("MOVING.Lcom/devexpress/braroria/BarSeriesLabelBehavior;");
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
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
		/// Internal, so code outside this assembly cannot create new values; instances only wrap
		/// existing Java constants.
		/// </summary>
		internal BarSeriesLabelBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabelBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/BarSeriesLabelBehavior;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/BarSeriesLabelBehavior;";
			// Converts the name into a Java string local reference, which the finally block
			// deletes even when the call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the exact constant name. For example, "CUT" yields
				// Cut, while "Cut" matches nothing and the Java call throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabelBehavior']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/BarSeriesLabelBehavior;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/BarSeriesLabelBehavior;";
			// Null arguments because values() takes none; Java returns a new array of every
			// constant in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a .NET array of wrappers; TransferLocalRef makes
			// it release the array's local reference afterwards.
			return (global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior));
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesLabelBehavior", typeof (BarSeriesLabelBehavior));
	}
}
