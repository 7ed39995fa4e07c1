// Native enums that the bindings name but no file of the first commit declares.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// DoNotGenerateAcw is set because the Java enum class already exists, so no Java wrapper is
	/// built for it. The class is sealed and its constructor is internal, so instances come only
	/// from the static properties, ValueOf and Values.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/RenderMode", DoNotGenerateAcw=true)]
	public sealed class RenderMode : global::Java.Lang.Enum {

		/// <summary>
		/// Each read fetches the static TEXTURE field through JNI, using the field name and its
		/// type signature joined by a dot as the lookup key. GetObject reuses a managed peer
		/// already registered for that Java object, or builds one through the internal constructor.
		/// TransferLocalRef releases the local reference either way.
		/// </summary>
		[global::Android.Runtime.Register ("TEXTURE")]
		public static global::DevExpress.Xamarin.Android.Charts.RenderMode Texture {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.RenderMode> (_members.StaticFields.GetObjectValue ("TEXTURE.Lcom/devexpress/braroria/RenderMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Caches the class reference and the static field and method IDs that the properties and
		/// methods of this type look up by the strings they pass.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/RenderMode", typeof (RenderMode));

		/// <summary>
		/// Returning this table makes the inherited Java.Lang.Enum members resolve against
		/// RenderMode's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this enum's own class and type when it chooses how to dispatch JNI
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// GetObject calls this constructor when it wraps a Java constant that has no managed peer
		/// yet. Being internal, it lets no outside code make values that are not real constants.
		/// </summary>
		internal RenderMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Looks a constant up by name through Java's valueOf, which matches the Java constant name
		/// exactly. For example, ValueOf("TEXTURE") gives the same Java constant as Texture, while
		/// ValueOf("Texture") makes the Java call throw IllegalArgumentException, which reaches
		/// managed code as an exception.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/RenderMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.RenderMode ValueOf (string name)
		{
			// The Java string is a local reference that the finally block deletes whether valueOf
			// returns or throws, so failed lookups leak nothing.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The single argument slot lives on the stack and is valid only for the call that
				// follows.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/RenderMode;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.RenderMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Calls the static values(), which in Java returns a new array in declaration order.
		/// GetArray copies it into a new managed array of wrappers and releases the local array
		/// reference, so changing the returned array leaves Java untouched.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/RenderMode;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.RenderMode[] Values ()
		{
			return (global::DevExpress.Xamarin.Android.Charts.RenderMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/RenderMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.RenderMode));
		}
	}

	/// <summary>
	/// Wraps the Java selection-kind enum using the same peer plumbing as RenderMode, exposing two
	/// constants as properties.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionKind", DoNotGenerateAcw=true)]
	public sealed class SelectionKind : global::Java.Lang.Enum {

		/// <summary>
		/// Each access costs a JNI field read, so code that tests Point in a loop pays that cost on
		/// every pass.
		/// </summary>
		[global::Android.Runtime.Register ("POINT")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionKind Point {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionKind> (_members.StaticFields.GetObjectValue ("POINT.Lcom/devexpress/braroria/SelectionKind;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Distinct from Point, because the SERIES field is read from the same Java class under its
		/// own name.
		/// </summary>
		[global::Android.Runtime.Register ("SERIES")]
		public static global::DevExpress.Xamarin.Android.Charts.SelectionKind Series {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionKind> (_members.StaticFields.GetObjectValue ("SERIES.Lcom/devexpress/braroria/SelectionKind;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Keyed by this enum's Java class name, so its field and method IDs never mix with
		/// RenderMode's.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SelectionKind", typeof (SelectionKind));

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
		/// Serves only GetObject, which wraps POINT or SERIES when no peer exists for them yet.
		/// </summary>
		internal SelectionKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ValueOf("SERIES") returns the same Java constant as Series, and any other spelling makes
		/// the Java call throw.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionKind;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionKind ValueOf (string name)
		{
			// The string must stay alive until valueOf returns, and the finally block then deletes
			// it even on an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/SelectionKind;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionKind> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Returns a new managed array on every call, so the caller may sort or edit it without
		/// touching the constants.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/SelectionKind;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.SelectionKind[] Values ()
		{
			return (global::DevExpress.Xamarin.Android.Charts.SelectionKind[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/SelectionKind;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.SelectionKind));
		}
	}

	/// <summary>
	/// Wraps the Java enum of date-time units. Each constant is read from the Java class on demand
	/// rather than stored in managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeMeasureUnit", DoNotGenerateAcw=true)]
	public sealed class DateTimeMeasureUnit : global::Java.Lang.Enum {

		/// <summary>
		/// The smallest-named unit is read like the rest: the static field is looked up by name and
		/// signature, then wrapped or reused through GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("MILLISECOND")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Millisecond {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("MILLISECOND.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("SECOND")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Second {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("SECOND.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MINUTE")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Minute {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("MINUTE.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("HOUR")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Hour {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("HOUR.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("DAY")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Day {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("DAY.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("WEEK")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Week {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("WEEK.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Reading Month twice does two JNI field reads, while the Java object returned both times
		/// is the same constant.
		/// </summary>
		[global::Android.Runtime.Register ("MONTH")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Month {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("MONTH.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// QUARTER is a Java constant name, so ValueOf("QUARTER") resolves to the same constant as
		/// this property.
		/// </summary>
		[global::Android.Runtime.Register ("QUARTER")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Quarter {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("QUARTER.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("YEAR")]
		public static global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit Year {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (_members.StaticFields.GetObjectValue ("YEAR.Lcom/devexpress/braroria/DateTimeMeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Shared by all nine properties and by both static methods, keyed by the
		/// DateTimeMeasureUnit Java class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DateTimeMeasureUnit", typeof (DateTimeMeasureUnit));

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
		/// Reached through GetObject the first time a Java unit constant is wrapped.
		/// </summary>
		internal DateTimeMeasureUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Converts a unit name into its constant. For example, ValueOf("HOUR") yields the constant
		/// behind Hour, while ValueOf("Hour") or ValueOf("hours") makes Java throw, because the
		/// lookup is exact and case-sensitive.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/DateTimeMeasureUnit;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit ValueOf (string name)
		{
			// A null name becomes a null Java string here, and Java's valueOf then throws instead
			// of returning a value.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/DateTimeMeasureUnit;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both the return and the throw path, so the local reference table does
				// not fill up with repeated lookups.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The copied array follows the Java declaration order, which is also the order that
		/// ordinal numbers follow.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/DateTimeMeasureUnit;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit[] Values ()
		{
			return (global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/DateTimeMeasureUnit;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit));
		}
	}

	/// <summary>
	/// Wraps the Java enum for the legend's horizontal placement, using the same static-field and
	/// valueOf plumbing as the enums above.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendHorizontalPosition", DoNotGenerateAcw=true)]
	public sealed class LegendHorizontalPosition : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("CENTER")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition Center {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("LEFT")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition Left {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// The managed name LeftOutside maps to the Java field LEFT_OUTSIDE, and only the Java form
		/// is what ValueOf accepts.
		/// </summary>
		[global::Android.Runtime.Register ("LEFT_OUTSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition LeftOutside {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("LEFT_OUTSIDE.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("RIGHT")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition Right {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// RIGHT_OUTSIDE is read from the Java class on each access, just as LEFT_OUTSIDE is.
		/// </summary>
		[global::Android.Runtime.Register ("RIGHT_OUTSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition RightOutside {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (_members.StaticFields.GetObjectValue ("RIGHT_OUTSIDE.Lcom/devexpress/braroria/LegendHorizontalPosition;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Keyed by this enum's Java class, so its CENTER is looked up apart from the CENTER of
		/// LabelPositionVerticalAlignment.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendHorizontalPosition", typeof (LegendHorizontalPosition));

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
		/// GetObject uses this constructor when it wraps a legend position constant for the first
		/// time.
		/// </summary>
		internal LegendHorizontalPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ValueOf("LEFT_OUTSIDE") returns the constant behind LeftOutside, while
		/// ValueOf("LeftOutside") makes the Java call throw, because only the underscore form
		/// exists in Java.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/LegendHorizontalPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition ValueOf (string name)
		{
			// The Java copy of the name is deleted in the finally block below, even if valueOf
			// throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/LegendHorizontalPosition;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Produces a fresh managed array on every call, with elements in Java declaration order.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/LegendHorizontalPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition[] Values ()
		{
			return (global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/LegendHorizontalPosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.LegendHorizontalPosition));
		}
	}

	/// <summary>
	/// Wraps the Java enum for the vertical alignment of a label position, with the same peer
	/// plumbing as the other enums in this namespace.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/LabelPositionVerticalAlignment", DoNotGenerateAcw=true)]
	public sealed class LabelPositionVerticalAlignment : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("BOTTOM")]
		public static global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment Bottom {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment> (_members.StaticFields.GetObjectValue ("BOTTOM.Lcom/devexpress/braroria/LabelPositionVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Shares the name CENTER with LegendHorizontalPosition, but it is read from a different
		/// Java class, so the two values are distinct constants of unrelated types.
		/// </summary>
		[global::Android.Runtime.Register ("CENTER")]
		public static global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment Center {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/devexpress/braroria/LabelPositionVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("TOP")]
		public static global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment Top {
			get { return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment> (_members.StaticFields.GetObjectValue ("TOP.Lcom/devexpress/braroria/LabelPositionVerticalAlignment;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Keyed by the LabelPositionVerticalAlignment Java class name, and used by the three
		/// properties and the two static methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LabelPositionVerticalAlignment", typeof (LabelPositionVerticalAlignment));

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
		/// Called by GetObject to wrap BOTTOM, CENTER or TOP when no managed peer for that Java
		/// object exists yet.
		/// </summary>
		internal LabelPositionVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ValueOf("CENTER") here yields this enum's Center, not the legend's, because the lookup
		/// runs against this class's static valueOf.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/LabelPositionVerticalAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment ValueOf (string name)
		{
			// The string is passed as the single JNI argument, and the finally block releases it
			// whatever the outcome.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/LabelPositionVerticalAlignment;", __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// GetArray copies the Java array into a new managed array and releases the local array
		/// reference, so each call returns an independent array.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/LabelPositionVerticalAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment[] Values ()
		{
			return (global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/LabelPositionVerticalAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment));
		}
	}
}
