/*
 * Exposes the five constants of a Java enum type (average, count, max, min, sum) as managed
 * wrapper objects, along with the enum's valueOf and values lookups. Each constant property reads
 * the matching static field through the shared _members table and wraps the local reference it
 * gets back. The two static methods use the same table. class_ref, the Threshold members and the
 * handle constructor only tell the interop layer which Java class and managed type these members
 * belong to.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/AggregationType", DoNotGenerateAcw=true)]
	public sealed class AggregationType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']/field[@name='AVERAGE']"
		[Register ("AVERAGE")]
		public static global::DevExpress.Xamarin.Android.Charts.AggregationType Average {
			// The key is the field name plus its JNI type descriptor. TransferLocalRef hands the
			// fresh local reference to GetObject, which then owns it, so nothing here must delete
			// it. Every read of the property goes to Java again; nothing is cached on the managed
			// side.
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (_members.StaticFields.GetObjectValue ("AVERAGE.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']/field[@name='COUNT']"
		[Register ("COUNT")]
		public static global::DevExpress.Xamarin.Android.Charts.AggregationType Count {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (_members.StaticFields.GetObjectValue ("COUNT.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']/field[@name='MAX']"
		[Register ("MAX")]
		public static global::DevExpress.Xamarin.Android.Charts.AggregationType Max {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (_members.StaticFields.GetObjectValue ("MAX.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']/field[@name='MIN']"
		[Register ("MIN")]
		public static global::DevExpress.Xamarin.Android.Charts.AggregationType Min {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (_members.StaticFields.GetObjectValue ("MIN.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']/field[@name='SUM']"
		[Register ("SUM")]
		public static global::DevExpress.Xamarin.Android.Charts.AggregationType Sum {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (_members.StaticFields.GetObjectValue ("SUM.Lcom/devexpress/braroria/AggregationType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle of the Java enum class, resolved from _members. 'new' hides the base
		/// class member of the same name.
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
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base Java.Lang.Object, which compares them with an instance's actual type when it
		/// dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference. The class is sealed and has no public
		/// constructor, so every instance comes from a Java constant.
		/// </summary>
		internal AggregationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member of this class. It resolves the Java class and the members named
		/// by the "name.signature" strings used below.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/AggregationType", typeof (AggregationType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/AggregationType;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AggregationType ValueOf (string name)
		{
			// Creates a Java string local reference that this method owns and must delete itself.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One-slot argument buffer on the stack, so a call needs no heap allocation for
				// its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/AggregationType;", __args);
				// Java's enum valueOf matches names exactly and throws when nothing matches. For
				// example, "SUM" finds Sum, but "Sum" throws.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string's local reference is never
				// leaked.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AggregationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/AggregationType;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.AggregationType[] Values ()
		{
			// Copies the returned Java array into a new managed array of wrappers in the Java
			// declaration order. Changing that array does not affect the constants.
			return (global::DevExpress.Xamarin.Android.Charts.AggregationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/AggregationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.AggregationType));
		}

	}
}
