/*
 * These types let managed code use Java chart enums, chart indicator classes and a selection
 * listener through JNI. Each enum wrapper reads its constants as static Java fields and exposes
 * valueOf/values by calling the static Java methods, then wraps each returned local reference as a
 * managed peer. The two indicator classes create their Java object in the parameterless
 * constructor and route Style through Java getStyle/setStyle, with static callback delegates that
 * let Java reach managed overrides. For the listener, the invoker calls into a Java object that
 * implements it, while the implementor is a Java object that forwards each callback to a managed
 * EventHandler. Each type keeps its own static _members table, which caches class and member
 * lookups for its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Maps this sealed wrapper to the Java enum class. DoNotGenerateAcw means no Java wrapper
	/// class is made for it, so Java only ever sees the existing enum.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed class BarSeriesLabelPosition : global::Java.Lang.Enum {


		/// <summary>
		/// Lookup cache for this Java class, shared by every static field read and static method
		/// call below. The class name here must match the Register attribute, or the lookups
		/// resolve against the wrong class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesLabelPosition", typeof (BarSeriesLabelPosition));
		

		[global::Android.Runtime.Register ("CENTER")]
		public static global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition Center {
			get {
				// Member ids take the form "NAME.signature": the Java field name, then its JNI
				// type descriptor. A typo here only fails at run time, when the field lookup
				// happens.
				const string __id = "CENTER.Lcom/devexpress/braroria/BarSeriesLabelPosition;";
				// Returns a JNI local reference to the Java constant. Nothing is cached in a
				// managed field, so each property read crosses JNI again.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which takes it over.
				// Callers must not free it themselves.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INSIDE_BOTTOM")]
		public static global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition InsideBottom {
			get {
				const string __id = "INSIDE_BOTTOM.Lcom/devexpress/braroria/BarSeriesLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INSIDE_TOP")]
		public static global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition InsideTop {
			get {
				const string __id = "INSIDE_TOP.Lcom/devexpress/braroria/BarSeriesLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Center. The Register name and the id's field name must both be the exact
		/// Java constant name.
		/// </summary>
		[global::Android.Runtime.Register ("OUTSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition Outside {
			get {
				const string __id = "OUTSIDE.Lcom/devexpress/braroria/BarSeriesLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class_ref with this enum's JNI class handle. _members owns the reference,
		/// so callers must not delete it.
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
		/// The base Java.Lang.Object compares against these threshold values when choosing how to
		/// dispatch calls for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Internal, so managed code cannot create new constants. Instances only come from wrapping
		/// Java objects; transfer says whether the peer takes over the reference.
		/// </summary>
		internal BarSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/BarSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition ValueOf (string name)
		{
			// Turns the managed name into a Java string local reference that the finally block
			// must release.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// Java's valueOf is case-sensitive and throws for an unknown name. For example,
			// ValueOf("CENTER") returns the same constant as Center, while ValueOf("Center")
			// fails. The finally still runs in both cases.
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/BarSeriesLabelPosition;";
				// One argument slot on the stack. It lives only for this call, which is all JNI
				// needs.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference even when the call throws, so repeated calls do not
				// use up the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/BarSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/BarSeriesLabelPosition;";
			// Passes null because values() takes no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array of wrappers and frees the
			// array reference. Java's values() also returns a fresh array each time, so callers
			// may change the result.
			return (global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition));
		}

	}
}
namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds this managed subclass of CalculatedSeries to its Java counterpart.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/TypicalPriceIndicator", DoNotGenerateAcw=true)]
	public class TypicalPriceIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {


		/// <summary>
		/// This table is separate from the base class's, so member ids here resolve against this
		/// Java class rather than the parent's.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TypicalPriceIndicator", typeof (TypicalPriceIndicator));
		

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
		/// Wraps an existing Java object. Subclasses also chain through it when Java creates them
		/// first.
		/// </summary>
		protected TypicalPriceIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TypicalPriceIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already bound to this peer. Creating
			// another would leave two Java objects behind one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of this class lets a managed subclass get an object of its
			// own Java type. This step only allocates; the Java constructor has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer is bound to its handle before the Java constructor runs. That way, any
			// callback made during construction finds this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. Start,
			// SetHandle, then Finish must happen in that order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the getter callback delegate once it is created. The static field keeps it
		/// reachable so the GC cannot collect a delegate that native code still calls.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Style getter. The runtime asks for it when it
		/// registers Java native methods for a managed subclass that overrides Style.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Entry point when Java calls getStyle on a managed subclass. It finds the managed peer
		/// and reads its Style, which runs the override.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI call frame owns native__this. Taking ownership would
			// free a reference Java still uses.
			global::DevExpress.Xamarin.Android.Charts.TypicalPriceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TypicalPriceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, which Java owns once the native method returns.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		/// <summary>
		/// Entry point when Java calls setStyle on a managed subclass. Both references stay owned
		/// by the JNI frame, so neither is taken over.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.TypicalPriceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TypicalPriceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override sees the value Java passed.
			__this.Style = style;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so subclasses can override it. Both accessors name the handler getters that Java
		/// uses to reach those overrides.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				// Dispatch depends on the runtime type. On this exact class it is a virtual Java
				// call; from a subclass it is non-virtual, so a managed override calling
				// base.Style reaches Java instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				var __args = stackalloc JniArgumentValue [1];
				// A null Style is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value, and so its Java handle, alive until the Java call has returned.
				// Without this, the GC could finalize the wrapper while Java is still reading the
				// handle.
				GC.KeepAlive (value);
			}
		}

	}
}
namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Enum wrapper with two constants, TOP and BOTTOM. It uses the same field-read pattern as the
	/// other enum types here.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/FinancialSeriesLabelPosition", DoNotGenerateAcw=true)]
	public sealed class FinancialSeriesLabelPosition : global::Java.Lang.Enum {


		/// <summary>
		/// Per-class lookup cache. Every member of this enum resolves its Java ids through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/FinancialSeriesLabelPosition", typeof (FinancialSeriesLabelPosition));
		

		[global::Android.Runtime.Register ("BOTTOM")]
		public static global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition Bottom {
			get {
				const string __id = "BOTTOM.Lcom/devexpress/braroria/FinancialSeriesLabelPosition;";
				// Each read fetches the static field afresh, so no managed copy of the constant is
				// kept.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP")]
		public static global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition Top {
			get {
				const string __id = "TOP.Lcom/devexpress/braroria/FinancialSeriesLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Only wraps Java references, since new constants cannot be made from managed code.
		/// </summary>
		internal FinancialSeriesLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/FinancialSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition ValueOf (string name)
		{
			// The Java string made here is released in the finally block below, whether or not
			// valueOf succeeds.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/FinancialSeriesLabelPosition;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unknown name makes Java's valueOf throw, and the exception reaches the caller
				// after the finally runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/FinancialSeriesLabelPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/FinancialSeriesLabelPosition;";
			// No arguments, so the argument pointer is null.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition));
		}

	}
}
namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Enum wrapper with the constants NEAR and FAR. Its shape matches the other enum wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/ConstantLineTitleAlignment", DoNotGenerateAcw=true)]
	public sealed class ConstantLineTitleAlignment : global::Java.Lang.Enum {


		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/ConstantLineTitleAlignment", typeof (ConstantLineTitleAlignment));
		

		[global::Android.Runtime.Register ("FAR")]
		public static global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment Far {
			get {
				const string __id = "FAR.Lcom/devexpress/braroria/ConstantLineTitleAlignment;";
				// The returned reference is local, so ownership moves to GetObject right away.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NEAR")]
		public static global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment Near {
			get {
				const string __id = "NEAR.Lcom/devexpress/braroria/ConstantLineTitleAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Internal constructor used only to wrap existing Java constants.
		/// </summary>
		internal ConstantLineTitleAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/ConstantLineTitleAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment ValueOf (string name)
		{
			// Creates a local Java string that the finally block must free.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/ConstantLineTitleAlignment;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call on the enum class, resolved through the cached member table.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/ConstantLineTitleAlignment;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/ConstantLineTitleAlignment;";
			// The Java array reference from values() is consumed by GetArray on the next line.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.ConstantLineTitleAlignment));
		}

	}
}
namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Binds this managed subclass of CalculatedSeries to its Java class. It follows the same
	/// construction and Style pattern as TypicalPriceIndicator.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedCloseIndicator", DoNotGenerateAcw=true)]
	public class WeightedCloseIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {


		/// <summary>
		/// Separate lookup table for this Java class, so getStyle and setStyle resolve here rather
		/// than on the parent.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/WeightedCloseIndicator", typeof (WeightedCloseIndicator));
		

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
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected WeightedCloseIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WeightedCloseIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already bound, so there is never a second Java
			// object for this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates an object of GetType()'s Java class, so managed subclasses get their own
			// Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after SetHandle has bound the peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached so the delegate passed to native code stays reachable.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Called from Java for managed overrides of getStyle. The result goes back as a new local
		/// reference that Java owns.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedCloseIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedCloseIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		/// <summary>
		/// Called from Java for managed overrides of setStyle. It wraps the arguments without
		/// taking them over, then assigns through the virtual setter.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedCloseIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedCloseIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				// Virtual or non-virtual dispatch is chosen from the runtime type, as in
				// TypicalPriceIndicator.Style.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				var __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Holds value alive across the JNI call so its handle stays valid.
				GC.KeepAlive (value);
			}
		}

	}
}
namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Wraps a Java object that implements the listener interface, so managed code can call
	/// onSelectionChanged on it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionChangedListener", DoNotGenerateAcw=true)]
	internal class ISelectionChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener {

		/// <summary>
		/// Plain JniPeerMembers for the interface. Its class handle backs java_class_ref in
		/// Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/SelectionChangedListener", typeof (ISelectionChangedListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete Java class of this instance, not the interface, matching the class
		/// used for the method lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. This instance owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so it returns the interface type, with the given transfer
		/// applied to the handle.
		/// </summary>
		public static new global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs in the constructor's base-call arguments, before the peer exists. A handle whose
		/// Java object does not implement the interface throws InvalidCastException naming its
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.SelectionChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once. Zeroing it means a second Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference is taken from the object's real Java class.
		/// </summary>
		public ISelectionChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it can be used on later calls and from other
			// threads. The local copy is then freed on the next line.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed dispatch of onSelectionChanged.
		/// </summary>
		static Delegate cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_;
#pragma warning disable 0169
		static Delegate GetOnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_Handler ()
		{
			if (cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ == null)
				cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_);
			return cb_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_;
		}

		/// <summary>
		/// Entry point when Java calls onSelectionChanged on a managed implementation. It resolves
		/// the listener and the info object without taking either reference.
		/// </summary>
		static void n_OnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo p0 = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectionChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method id, looked up on first use. The id stays valid
		/// while class_ref keeps the class loaded.
		/// </summary>
		IntPtr id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_;
		public unsafe void OnSelectionChanged (global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo p0)
		{
			// Lookup is by name and exact JNI signature against the concrete class.
			if (id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ == IntPtr.Zero)
				id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_ = JNIEnv.GetMethodID (class_ref, "onSelectionChanged", "(Lcom/devexpress/braroria/SelectionChangedInfo;)V");
			JValue* __args = stackalloc JValue [1];
			// A null info object reaches Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A virtual JNI call, so the Java object's own onSelectionChanged runs.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_, __args);
		}

	}
}

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Event data carrying the SelectionChangedInfo that Java passed. P0 returns that same
	/// reference.
	/// </summary>
	public class SelectionChangedEventArgs : global::System.EventArgs {

		public SelectionChangedEventArgs (global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo p0)
		{
			this.p0 = p0;
		}

		global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo p0;
		public global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// A Java object with this registered class name receives onSelectionChanged from Java and
	/// forwards it to Handler.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/braroria/SelectionChangedListenerImplementor")]
	internal sealed class ISelectionChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListener {
		/// <summary>
		/// The object reported as sender to every handler. It is set once, in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// The base constructor receives a freshly allocated Java object as a local reference to
		/// take over. FinishCreateInstance then runs its Java constructor before sender is stored.
		/// </summary>
		public ISelectionChangedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/braroria/SelectionChangedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		/// <summary>
		/// Multicast handler list. It is a public field that outside code combines and removes from
		/// directly.
		/// </summary>
		public global::System.EventHandler<global::DevExpress.Xamarin.Android.Charts.SelectionChangedEventArgs> Handler;
		public void OnSelectionChanged (global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo p0)
		{
			// Copying to a local means a concurrent removal of the last handler cannot null it out
			// between the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::DevExpress.Xamarin.Android.Charts.SelectionChangedEventArgs (p0));
		}

		/// <summary>
		/// True when no handlers remain, meaning the implementor forwards nothing. A null value
		/// throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// Enum wrapper for legend vertical placement, with five constants including the two outside
	/// variants.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/braroria/LegendVerticalPosition", DoNotGenerateAcw=true)]
	public sealed class LegendVerticalPosition : global::Java.Lang.Enum {


		/// <summary>
		/// Lookup cache shared by the five constant getters and the two static methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendVerticalPosition", typeof (LegendVerticalPosition));
		

		[global::Android.Runtime.Register ("BOTTOM")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition Bottom {
			get {
				const string __id = "BOTTOM.Lcom/devexpress/braroria/LegendVerticalPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BOTTOM_OUTSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition BottomOutside {
			get {
				const string __id = "BOTTOM_OUTSIDE.Lcom/devexpress/braroria/LegendVerticalPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The field name must match the Java constant exactly, underscore included.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CENTER")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition Center {
			get {
				const string __id = "CENTER.Lcom/devexpress/braroria/LegendVerticalPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition Top {
			get {
				const string __id = "TOP.Lcom/devexpress/braroria/LegendVerticalPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP_OUTSIDE")]
		public static global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition TopOutside {
			get {
				const string __id = "TOP_OUTSIDE.Lcom/devexpress/braroria/LegendVerticalPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Only wraps Java references; managed code cannot add constants.
		/// </summary>
		internal LegendVerticalPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/LegendVerticalPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition ValueOf (string name)
		{
			// Local Java string, freed in the finally block.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/LegendVerticalPosition;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf needs the exact constant name. For example, "TOP_OUTSIDE" matches
				// TopOutside, while "TopOutside" throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/braroria/LegendVerticalPosition;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/braroria/LegendVerticalPosition;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a new managed array of wrappers, and the array
			// reference is freed.
			return (global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.LegendVerticalPosition));
		}

	}
}
