/*
 * Exposes four Java chart types to C# through JNI: an enum of image scale types, a Bollinger bands
 * indicator series, a stacked bar series and a financial series label. Each wrapper class holds
 * one static JniPeerMembers table keyed by its Java class name. Every property and method looks up
 * its Java member in that table by a "name.signature" string, invokes it, and turns any returned
 * handle into a managed peer with GetObject. For properties Java may call back into, a lazily
 * built static delegate and an n_ callback find the managed peer for the raw handle and forward to
 * the virtual C# property, so subclass overrides run. Object arguments go out as raw handles, and
 * GC.KeepAlive holds the managed wrapper until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.CodeDom.Compiler;
namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.devexpress.braroria']/enum[@name='PieCenterImageLabelScaleType']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieCenterImageLabelScaleType", DoNotGenerateAcw=true)]
	public sealed class PieCenterImageLabelScaleType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/enum[@name='PieCenterImageLabelScaleType']/constant[@name='CENTER']"
		[Register ("CENTER")]
		public static DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType Center {
			get {
				// Reads the static Java field CENTER by a key of field name plus type descriptor.
				// The local reference it returns goes to GetObject with TransferLocalRef, so the
				// wrapper takes it over and releases it. Each get does a new JNI field read;
				// nothing is cached in this class.
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/devexpress/braroria/PieCenterImageLabelScaleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/enum[@name='PieCenterImageLabelScaleType']/constant[@name='CENTER_INSIDE']"
		[Register ("CENTER_INSIDE")]
		public static DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType CenterInside {
			get {
				// Same lookup for CENTER_INSIDE. The key must match both the Java field name and
				// the descriptor of the enum class exactly, or the field lookup fails at run time
				// rather than at build time.
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType> (_members.StaticFields.GetObjectValue ("CENTER_INSIDE.Lcom/devexpress/braroria/PieCenterImageLabelScaleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/enum[@name='PieCenterImageLabelScaleType']/constant[@name='FIT_CENTER']"
		[Register ("FIT_CENTER")]
		public static DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType FitCenter {
			get {
				// Same lookup for FIT_CENTER. The part after the dot,
				// "Lcom/.../PieCenterImageLabelScaleType;", is the JNI descriptor for an object of
				// that class.
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType> (_members.StaticFields.GetObjectValue ("FIT_CENTER.Lcom/devexpress/braroria/PieCenterImageLabelScaleType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI handle of the Java class object, read from the shared _members table. It is
		/// internal, so only code in this assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object code this class's own member table, so inherited
		/// invocation helpers resolve members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base Java.Lang.Object code uses as this type's identity. It
		/// comes from the same _members table as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, taken from the member table built with
		/// typeof(PieCenterImageLabelScaleType).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum instance. Whether this peer takes ownership of javaReference
		/// depends on transfer. The constructor is internal, so outside code gets instances only
		/// through the static properties, ValueOf or Values.
		/// </summary>
		internal PieCenterImageLabelScaleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once, when the class is first used, and shared by every static property and method
		/// above. The string names the Java class whose fields and methods they look up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieCenterImageLabelScaleType", typeof (PieCenterImageLabelScaleType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/enum[@name='PieCenterImageLabelScaleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/PieCenterImageLabelScaleType;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType ValueOf (string name)
		{
			// Turns the C# string into a Java string local reference. The finally block deletes
			// that reference whether the call returns or throws, so repeated calls do not pile up
			// local references.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, which avoids a heap allocation. The slot is
				// valid only until this method returns, and it is used only within the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue(native_name);
				// Calls Java's static valueOf(String). For example, "FIT_CENTER" yields the same
				// Java constant that the FitCenter property reads. A name that matches no constant
				// makes the Java side throw, and that surfaces here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/PieCenterImageLabelScaleType;", __args);
				// The result is a new local reference that GetObject takes ownership of and
				// releases.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/enum[@name='PieCenterImageLabelScaleType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/PieCenterImageLabelScaleType;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType[] Values ()
		{
			// Key for the static values() method: "()" means no arguments and "[L...;" means it
			// returns an array of the enum class.
			const string __id = "values.()[Lcom/devexpress/braroria/PieCenterImageLabelScaleType;";
			try {
				// The static call returns a local reference to a Java array. JNIEnv.GetArray turns
				// it into a managed PieCenterImageLabelScaleType[] of the element type given, and
				// with TransferLocalRef it releases the array reference afterwards.
				return (global::DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.PieCenterImageLabelScaleType));
			} finally {
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/BollingerBandsIndicator", DoNotGenerateAcw=true)]
	public class BollingerBandsIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {
		/// <summary>
		/// JNI handle of the Java class for this indicator, read from this class's own member table
		/// rather than the CalculatedSeries table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the inherited table, so calls made through this wrapper resolve against the
		/// indicator's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base object code uses as this type's identity.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. Subclasses call this to pass along a handle and
		/// an ownership mode without creating a new Java instance.
		/// </summary>
		protected BollingerBandsIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for the indicator's Java class. Every property in this class invokes Java
		/// through it, and the n_ callbacks reach the properties that use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BollingerBandsIndicator", typeof (BollingerBandsIndicator));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/constructor[@name='BollingerBandsIndicator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BollingerBandsIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If a handle
			// is already set, a Java object already backs this wrapper, and creating another one
			// would leave that object unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object using the runtime type from GetType(), so a managed
				// subclass is created with that type's Java class rather than always the base
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the wrapper to the new handle before the constructor runs. Any virtual
				// call that the Java "()V" constructor makes into overridden members can then find
				// this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object allocated above. Start,
				// SetHandle and Finish must happen in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getPointsCount. It stays null until the handler named in the
		/// getter's Register attribute is first asked for, and is reused after that.
		/// </summary>
		private static Delegate cb_getPointsCount;
#pragma warning disable 0169
		/// <summary>
		/// Its name is listed in the getter's Register attribute. The runtime asks for it when a
		/// managed subclass's override of PointsCount has to be callable from Java.
		/// </summary>
		static Delegate GetGetPointsCountHandler ()
		{
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointsCount);
			return cb_getPointsCount;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because native__this belongs to the JNI caller.
		/// Reading the virtual PointsCount means a C# override runs if one exists.
		/// </summary>
		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for setPointsCount, built on first request just like the getter's
		/// callback.
		/// </summary>
		private static Delegate cb_setPointsCount_I;
#pragma warning disable 0169
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		/// <summary>
		/// Java-to-C# entry for setPointsCount. The int arrives by value, so there is no reference
		/// to wrap or release, only the peer lookup for native__this.
		/// </summary>
		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointsCount = pointsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Count of points for the indicator, read from and written to the Java object on each
		/// access. No range check happens on the C# side; any checking is up to the Java setter.
		/// </summary>
		public virtual unsafe int PointsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='getPointsCount' and count(parameter)=0]"
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				const string __id = "getPointsCount.()I";
				try {
					// Virtual dispatch on the Java side. If a managed subclass overrides the
					// getter and Java then calls back into it, the callback reaches the override.
					// "()I" means no arguments and an int result.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='setPointsCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				const string __id = "setPointsCount.(I)V";
				try {
					// The single int argument is packed into a stack slot. "(I)V" takes one int
					// and returns nothing.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for getStandardDeviationMultiplier, created lazily by the handler below.
		/// </summary>
		private static Delegate cb_getStandardDeviationMultiplier;
#pragma warning disable 0169
		static Delegate GetGetStandardDeviationMultiplierHandler ()
		{
			if (cb_getStandardDeviationMultiplier == null)
				cb_getStandardDeviationMultiplier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetStandardDeviationMultiplier);
			return cb_getStandardDeviationMultiplier;
		}

		/// <summary>
		/// Finds the managed peer of the Java caller without taking ownership, then returns the
		/// virtual property's value, which may come from an override.
		/// </summary>
		static double n_GetStandardDeviationMultiplier (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StandardDeviationMultiplier;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for the multiplier setter. The _D suffix matches the double parameter in
		/// "(D)V".
		/// </summary>
		private static Delegate cb_setStandardDeviationMultiplier_D;
#pragma warning disable 0169
		static Delegate GetSetStandardDeviationMultiplier_DHandler ()
		{
			if (cb_setStandardDeviationMultiplier_D == null)
				cb_setStandardDeviationMultiplier_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetStandardDeviationMultiplier_D);
			return cb_setStandardDeviationMultiplier_D;
		}

		/// <summary>
		/// Java-to-C# entry for setting the multiplier. The double arrives by value and is passed
		/// straight to the virtual setter.
		/// </summary>
		static void n_SetStandardDeviationMultiplier_D (IntPtr jnienv, IntPtr native__this, double standardDeviationMultiplier)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StandardDeviationMultiplier = standardDeviationMultiplier;
		}
#pragma warning restore 0169

		/// <summary>
		/// Multiplier stored on the Java indicator. Each get or set is a separate JNI call, so
		/// reading it right after setting it goes back to Java.
		/// </summary>
		public virtual unsafe double StandardDeviationMultiplier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='getStandardDeviationMultiplier' and count(parameter)=0]"
			[Register ("getStandardDeviationMultiplier", "()D", "GetGetStandardDeviationMultiplierHandler")]
			get {
				const string __id = "getStandardDeviationMultiplier.()D";
				try {
					// "()D" means no arguments and a double result, returned as is.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='setStandardDeviationMultiplier' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setStandardDeviationMultiplier", "(D)V", "GetSetStandardDeviationMultiplier_DHandler")]
			set {
				const string __id = "setStandardDeviationMultiplier.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double is passed by value in a stack slot, so there is nothing to keep
					// alive afterwards, unlike the object-valued setters below.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback for getStyle. This static field belongs to this class only, so
		/// FinancialSeriesLabel's field with the same name does not clash with it.
		/// </summary>
		private static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI handle, so the managed Style is turned into a new local reference
			// that the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for setStyle. The long suffix encodes the Java parameter type, telling
		/// it apart from other setStyle overloads.
		/// </summary>
		private static Delegate cb_setStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming style handle still belongs to the caller, so it is wrapped with
			// DoNotTransfer and not released here.
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		/// <summary>
		/// Style object of the indicator, held by the Java side. The getter wraps whatever Java
		/// returns, and the setter passes the wrapper's handle through.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/braroria/BollingerBandsIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/BollingerBandsIndicatorStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is taken over by GetObject, so it is released
					// once it has been wrapped.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.BollingerBandsIndicatorStyle']]"
			[Register ("setStyle", "(Lcom/devexpress/braroria/BollingerBandsIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_BollingerBandsIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/BollingerBandsIndicatorStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null style is sent as IntPtr.Zero, which Java receives as null. Otherwise
					// the handle of the wrapped Java object is sent.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has finished.
					// Without it, the wrapper could be collected during the call and its reference
					// released while Java still uses the handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getValueLevel, created on first request.
		/// </summary>
		private static Delegate cb_getValueLevel;
#pragma warning disable 0169
		static Delegate GetGetValueLevelHandler ()
		{
			if (cb_getValueLevel == null)
				cb_getValueLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueLevel);
			return cb_getValueLevel;
		}

		static IntPtr n_GetValueLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives the Java caller a fresh local reference to the Java object behind the managed
			// ValueLevel.
			return JNIEnv.ToLocalJniHandle (__this.ValueLevel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for setValueLevel with a ValueLevel parameter.
		/// </summary>
		private static Delegate cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
#pragma warning disable 0169
		static Delegate GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler ()
		{
			if (cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ == null)
				cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_);
			return cb_setValueLevel_Lcom_devexpress_braroria_ValueLevel_;
		}

		static void n_SetValueLevel_Lcom_devexpress_braroria_ValueLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueLevel)
		{
			global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle without taking it over. A Java value that already has a
			// managed peer maps to that peer.
			global::DevExpress.Xamarin.Android.Charts.ValueLevel valueLevel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (native_valueLevel, JniHandleOwnership.DoNotTransfer);
			__this.ValueLevel = valueLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// ValueLevel object held by the Java indicator, moved across JNI as a handle in both
		/// directions.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='getValueLevel' and count(parameter)=0]"
			[Register ("getValueLevel", "()Lcom/devexpress/braroria/ValueLevel;", "GetGetValueLevelHandler")]
			get {
				const string __id = "getValueLevel.()Lcom/devexpress/braroria/ValueLevel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java result is a local reference, taken over and released by GetObject.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicator']/method[@name='setValueLevel' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.ValueLevel']]"
			[Register ("setValueLevel", "(Lcom/devexpress/braroria/ValueLevel;)V", "GetSetValueLevel_Lcom_devexpress_braroria_ValueLevel_Handler")]
			set {
				const string __id = "setValueLevel.(Lcom/devexpress/braroria/ValueLevel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null maps to IntPtr.Zero; any other value passes its Java handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value reachable until setValueLevel returns on the Java side.
					GC.KeepAlive (value);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StackedBarSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/StackedBarSeries", DoNotGenerateAcw=true)]
	public class StackedBarSeries : global::DevExpress.Xamarin.Android.Charts.BarSeriesBase {
		/// <summary>
		/// Java class handle for the stacked bar series, from this class's table rather than the
		/// BarSeriesBase table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Replaces the inherited member table, so the Label accessors and the constructor resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle used as this type's identity by the base object code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with the class handle above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java series. It is also the constructor subclasses use to pass a
		/// handle along.
		/// </summary>
		protected StackedBarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per process for the stacked bar Java class. The constructor and Label both
		/// invoke Java through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StackedBarSeries", typeof (StackedBarSeries));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StackedBarSeries']/constructor[@name='StackedBarSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StackedBarSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists when this body runs, the Java object is already in place,
			// so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the actual runtime type, which may be a managed
				// subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before the Java constructor runs, so callbacks made during
				// construction can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes by running the no-argument Java constructor on the allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getLabel, null until first requested.
		/// </summary>
		private static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate GetGetLabelHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr> fits a getter returning an object: environment pointer,
			// object handle, result handle.
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		/// <summary>
		/// Resolves the calling Java object to its managed peer, reads the possibly overridden
		/// Label, and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.StackedBarSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StackedBarSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Label);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for setLabel with a StackedBarSeriesLabel parameter.
		/// </summary>
		private static Delegate cb_setLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_;
#pragma warning disable 0169
		static Delegate GetSetLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_Handler ()
		{
			if (cb_setLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_ == null)
				cb_setLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_);
			return cb_setLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_;
		}

		/// <summary>
		/// Both the object handle and the label handle belong to the JNI caller, so both are
		/// wrapped with DoNotTransfer.
		/// </summary>
		static void n_SetLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel)
		{
			global::DevExpress.Xamarin.Android.Charts.StackedBarSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StackedBarSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.StackedBarSeriesLabel seriesLabel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StackedBarSeriesLabel> (native_seriesLabel, JniHandleOwnership.DoNotTransfer);
			__this.Label = seriesLabel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Label settings object for the series. Its type is StackedBarSeriesLabel, and the
		/// setter's signature requires that Java type.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.StackedBarSeriesLabel Label {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StackedBarSeries']/method[@name='getLabel' and count(parameter)=0]"
			[Register ("getLabel", "()Lcom/devexpress/braroria/StackedBarSeriesLabel;", "GetGetLabelHandler")]
			get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/StackedBarSeriesLabel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java getter's local reference is taken over by GetObject and released
					// after wrapping.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StackedBarSeriesLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StackedBarSeries']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.StackedBarSeriesLabel']]"
			[Register ("setLabel", "(Lcom/devexpress/braroria/StackedBarSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_StackedBarSeriesLabel_Handler")]
			set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/StackedBarSeriesLabel;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null label is sent as IntPtr.Zero; otherwise its Java handle is sent.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the label wrapper alive until setLabel has returned in Java.
					GC.KeepAlive (value);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FinancialSeriesLabel']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/FinancialSeriesLabel", DoNotGenerateAcw=true)]
	public class FinancialSeriesLabel : global::DevExpress.Xamarin.Android.Charts.SeriesLabel {
		/// <summary>
		/// Java class handle for the financial series label, separate from the SeriesLabel base
		/// class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base code this class's own member table for resolving Java members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle used as this type's identity by the base object code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java label object without creating a new one.
		/// </summary>
		protected FinancialSeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for the financial series label's Java class, shared by the constructor,
		/// Position and Style.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/FinancialSeriesLabel", typeof (FinancialSeriesLabel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FinancialSeriesLabel']/constructor[@name='FinancialSeriesLabel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FinancialSeriesLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle has already been assigned before this body runs.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type, so managed subclasses keep their
				// own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before the constructor call below, so the constructor has a
				// target object bound to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" Java constructor, which takes no arguments and returns nothing.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback for getPosition, built once on demand.
		/// </summary>
		private static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Position value's Java object as a fresh local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for setPosition with a FinancialSeriesLabelPosition parameter.
		/// </summary>
		private static Delegate cb_setPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_Handler ()
		{
			if (cb_setPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_ == null)
				cb_setPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_);
			return cb_setPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_;
		}

		static void n_SetPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The position handle is owned by the caller and is only wrapped here, not released.
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition position = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition> (native_position, JniHandleOwnership.DoNotTransfer);
			__this.Position = position;
		}
#pragma warning restore 0169

		/// <summary>
		/// Placement of the label, held by the Java object as a FinancialSeriesLabelPosition.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FinancialSeriesLabel']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/devexpress/braroria/FinancialSeriesLabelPosition;", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()Lcom/devexpress/braroria/FinancialSeriesLabelPosition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is taken over and released once it has been
					// wrapped.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FinancialSeriesLabel']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.FinancialSeriesLabelPosition']]"
			[Register ("setPosition", "(Lcom/devexpress/braroria/FinancialSeriesLabelPosition;)V", "GetSetPosition_Lcom_devexpress_braroria_FinancialSeriesLabelPosition_Handler")]
			set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/FinancialSeriesLabelPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null is sent as IntPtr.Zero; anything else sends its Java handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the position wrapper reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback for getStyle. It is scoped to this class, separate from the indicator's
		/// field with the same name.
		/// </summary>
		private static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Reads the virtual Style of the managed peer and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for setStyle. This class's style type is SeriesLabelStyle, not the
		/// indicator's style type.
		/// </summary>
		private static Delegate cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.FinancialSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming style handle without taking it over.
			global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		/// <summary>
		/// Style of the label, typed as SeriesLabelStyle in both the Java signatures and the C#
		/// property.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FinancialSeriesLabel']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/braroria/SeriesLabelStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/SeriesLabelStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference that the Java getter returns.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='FinancialSeriesLabel']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SeriesLabelStyle']]"
			[Register ("setStyle", "(Lcom/devexpress/braroria/SeriesLabelStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/SeriesLabelStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null style is sent as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the style wrapper reachable until the Java call is done, so its
					// reference is not released during the call.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
