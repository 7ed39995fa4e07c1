/*
 * Mirrors the Java enum of pie label positions, with each constant as a static property plus the
 * enum's valueOf and values lookups. Every access crosses the bridge. A constant is read from its
 * Java static field on each get rather than stored in C#, and the lookups call the Java static
 * methods through the shared _members table. Instances come only from wrapping Java constants; the
 * constructor is internal and the class sealed, so callers outside the assembly cannot make new
 * ones.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabelPosition']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed partial class PieSeriesLabelPosition : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabelPosition']/field[@name='INSIDE']"
		[Register ("INSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition Inside {
			get {
				const string __id = "INSIDE.Lcom/devexpress/braroria/PieSeriesLabelPosition;";

				// Reads the Java static field on every call, so nothing is cached on the C# side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference returned for the field value.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabelPosition']/field[@name='TWO_COLUMNS']"
		[Register ("TWO_COLUMNS")]
		public static global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition TwoColumns {
			get {
				const string __id = "TWO_COLUMNS.Lcom/devexpress/braroria/PieSeriesLabelPosition;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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

		internal PieSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabelPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/PieSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/PieSeriesLabelPosition;";

			// Copies the C# name into a Java string. It must match a constant's Java name exactly,
			// so "TWO_COLUMNS" gives the same constant as TwoColumns, but "TwoColumns" does not.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string's local reference even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabelPosition']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/PieSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/PieSeriesLabelPosition;";
			// Java's values builds a new array of the constants, in declaration order, on each
			// call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of wrappers and releases the
			// local array reference.
			return (global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition));
		}

		/// <summary>
		/// Peer-member table for the Java enum class, used by every field read and static call
		/// above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeriesLabelPosition", typeof (global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition));
	}
}
#pragma warning restore 1591
