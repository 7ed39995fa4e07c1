/*
 * Gives C# code a managed peer for a Java weighted moving average indicator, with three
 * properties: the int PointsCount and the object-valued Style and ValueLevel. Each getter and
 * setter forwards through _members to a Java method found by name and JNI signature. Object values
 * move as handles, and null travels as a zero handle both ways. Java reaches managed code through
 * the delegates cached by the Get...Handler methods. Their n_ targets look up this wrapper from
 * its handle and go through the virtual property, so managed overrides are seen from Java. The
 * public constructor creates the Java object, and the protected one wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <java-name>com/devexpress/braroria/WeightedMovingAverageIndicator</java-name>
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedMovingAverageIndicator", DoNotGenerateAcw=true)]
	public class WeightedMovingAverageIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {

		/// <summary>
		/// One table per class links this type to its Java class and caches method lookups for all
		/// the calls below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/WeightedMovingAverageIndicator", typeof (WeightedMovingAverageIndicator));

		/// <summary>
		/// Returns the JNI class handle of this Java class; new keeps it apart from the inherited
		/// class_ref of the base series type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own member table, so calls on an instance resolve against
		/// WeightedMovingAverageIndicator and not the base series.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base object compares against this class and type to decide whether an instance is
		/// the bound class itself or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; the runtime uses it when a handle of this class must
		/// become a managed object, and transfer states who owns the reference.
		/// </summary>
		protected WeightedMovingAverageIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/constructor[@name='WeightedMovingAverageIndicator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WeightedMovingAverageIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a derived constructor or the runtime attached an
			// object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is made for GetType(), so a managed subclass gets an object of its
			// own class, and its local reference is adopted before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate for Java calls to getPointsCount after its first creation.
		/// </summary>
		static Delegate cb_getPointsCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='getPointsCount' and count(parameter)=0]"
		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				// Returns Java's int directly, with no wrapper or reference to manage; a managed
				// subclass reaching base.PointsCount gets the Java implementation rather than its
				// own override again.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getPointsCount.()I", this, null);
				return __ret;
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				// The value is copied into a one-slot stack buffer; no GC.KeepAlive is needed
				// because an int carries no handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointsCount.(I)V", this, __args);
			}
		}
		private static Delegate GetGetPointsCountHandler ()
		{
			// The delegate is created on the first request and reused, and the static field keeps
			// it from being collected while Java may still call it.
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointsCount);
			return cb_getPointsCount;
		}

		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the receiver handle from Java with DoNotTransfer to find or create the
			// wrapper, which must not release that reference.
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the virtual property, so a managed override determines the count that Java
			// receives.
			return __this.PointsCount;
		}

		static Delegate cb_setPointsCount_I;
#pragma warning disable 0169
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property runs any managed override, and for the bound class
			// this ends in the Java setPointsCount call.
			__this.PointsCount = pointsCount;
		}
#pragma warning restore 0169

		static Delegate cb_getStyle;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='getStyle' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				// The Java result's local reference is handed over with TransferLocalRef, so the
				// wrapper owns and releases it, and a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is passed as a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V", this, __args);
				// Keeps value's wrapper reachable until the Java call has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (value);
			}
		}
		private static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for Java to take, and zero when Style is null.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The style handle belongs to the Java caller and may be zero, which gives null before
			// it is assigned through the property.
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled cache for the delegate behind Java calls to getValueLevel.
		/// </summary>
		static Delegate cb_getValueLevel;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='WeightedMovingAverageIndicator']/method[@name='getValueLevel' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel? ValueLevel {
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")]
			get {
				// The local reference Java returns moves into the wrapper through
				// TransferLocalRef, and a null level comes back as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getValueLevel.()Lcom/devexpress/braroria/ValueLevel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null ValueLevel is sent as a zero handle, which Java reads as null; any other
				// value sends its wrapper's handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V", this, __args);
				// Prevents value from becoming unreachable before the Java call ends, which would
				// otherwise allow its handle to be released mid-call.
				GC.KeepAlive (value);
			}
		}
		private static Delegate GetGetValueLevelHandler ()
		{
			// The delegate is built once and then reused; the static field also keeps it alive for
			// the native side.
			if (cb_getValueLevel == null)
				cb_getValueLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueLevel);
			return cb_getValueLevel;
		}

		static IntPtr n_GetValueLevel (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the wrapper without taking ownership, because the receiver reference still
			// belongs to the Java caller.
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual ValueLevel property and converts the result into a local
			// reference for Java, which is zero for null.
			return JNIEnv.ToLocalJniHandle (__this.ValueLevel);
		}

		static Delegate cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
#pragma warning disable 0169
		static Delegate GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler ()
		{
			if (cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ == null)
				cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_);
			return cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		}

		static void n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueLevel)
		{
			global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.WeightedMovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// native_valueLevel may be zero, which gives null here, so Java can clear the level
			// through a managed override.
			global::DevExpress.Xamarin.Android.Charts.ValueLevel? valueLevel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (native_valueLevel, JniHandleOwnership.DoNotTransfer);
			__this.ValueLevel = valueLevel;
		}
#pragma warning restore 0169

	}
}
