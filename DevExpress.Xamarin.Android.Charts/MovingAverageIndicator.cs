/*
 * Managed peer of a Java moving-average indicator, built on CalculatedSeries, with three
 * read-write properties: PointsCount, Style and ValueLevel. Each getter and setter makes a virtual
 * Java call looked up in _members by a name-plus-signature string. Each accessor also has a static
 * n_ callback and a lazily built delegate. Through these, Java calls to the same methods reach the
 * managed property, so overrides in managed subclasses take effect. The public constructor creates
 * a new Java object only when the peer has no handle yet, and the protected constructor wraps an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/MovingAverageIndicator", DoNotGenerateAcw=true)]
	public class MovingAverageIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {

		/// <summary>
		/// Member lookup table for this Java class. Every property uses it, keyed by strings such
		/// as "getPointsCount.()I".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/MovingAverageIndicator", typeof (MovingAverageIndicator));

		/// <summary>
		/// Hides the base class_ref so that this name gives this class's Java class handle, not
		/// CalculatedSeries's.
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
		/// ThresholdClass and ThresholdType report this class's Java class and managed type, which
		/// the runtime uses to dispatch the calls made through _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes over
		/// the given reference.
		/// </summary>
		protected MovingAverageIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']/constructor[@name='MovingAverageIndicator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MovingAverageIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this peer, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing this.GetType() lets a managed subclass have its own Java class
				// instantiated. The handle is set before FinishCreateInstance runs the ()V
				// constructor, so callbacks made during Java construction can already find this
				// managed peer.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once on first request. It is the entry Java uses when getPointsCount is dispatched
		/// to a managed object.
		/// </summary>
		static Delegate cb_getPointsCount;
		static Delegate GetGetPointsCountHandler ()
		{
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetPointsCount));
			return cb_getPointsCount;
		}

		/// <summary>
		/// Borrows the Java this reference and returns the managed PointsCount, which may be a
		/// subclass override.
		/// </summary>
		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsCount;
		}

		static Delegate cb_setPointsCount_I;
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetPointsCount_I));
			return cb_setPointsCount_I;
		}

		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointsCount = pointsCount;
		}

		/// <summary>
		/// Reads and writes the Java int value directly. No range check is made here, so any int,
		/// including zero or a negative value, goes to Java as given.
		/// </summary>
		public virtual unsafe int PointsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']/method[@name='getPointsCount' and count(parameter)=0]"
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				const string __id = "getPointsCount.()I";
				
				try {
					// The getter takes no arguments, so no argument buffer is passed.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']/method[@name='setPointsCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				const string __id = "setPointsCount.(I)V";
				
				try {
					// One stack slot carries the int by value, so nothing needs to be kept alive
					// after the call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getStyle;
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetStyle));
			return cb_getStyle;
		}

		/// <summary>
		/// Converts the managed Style into a local JNI handle that the Java caller receives.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_));
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		/// <summary>
		/// The incoming style handle is borrowed like this one, so the managed wrapper does not
		/// free the caller's reference.
		/// </summary>
		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to GetObject, which releases it and
					// returns the matching managed wrapper.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LineIndicatorStyle']]"
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference. Otherwise only the raw
					// handle goes into the argument slot.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Because the argument slot holds only a raw handle, KeepAlive keeps value
					// from being collected and its Java reference freed until the Java call has
					// returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getValueLevel;
		static Delegate GetGetValueLevelHandler ()
		{
			if (cb_getValueLevel == null)
				cb_getValueLevel = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetValueLevel));
			return cb_getValueLevel;
		}

		/// <summary>
		/// Same conversion as n_GetStyle, applied to the ValueLevel object.
		/// </summary>
		static IntPtr n_GetValueLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueLevel);
		}

		static Delegate cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		static Delegate GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler ()
		{
			if (cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ == null)
				cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_));
			return cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		}

		static void n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueLevel)
		{
			global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MovingAverageIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed, like native__this: ownership stays with the Java caller.
			global::DevExpress.Xamarin.Android.Charts.ValueLevel valueLevel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (native_valueLevel, JniHandleOwnership.DoNotTransfer);
			__this.ValueLevel = valueLevel;
		}

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']/method[@name='getValueLevel' and count(parameter)=0]"
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")]
			get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is released inside GetObject after the wrapper is found
					// or made.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='MovingAverageIndicator']/method[@name='setValueLevel' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.ValueLevel']]"
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")]
			set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null ValueLevel reaches Java as null; what Java does with it is up to
					// setValueLevel.
					__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive until setValueLevel returns, for the same reason as in the
					// Style setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
