/*
 * Binds three Java chart classes for use from managed code through JNI: an enum of value levels, a
 * numeric Y axis and an abstract chart element with a concrete invoker. Each wrapper owns a static
 * member table keyed by its Java class name. Every property or method looks up its Java member by
 * a name-plus-signature string, packs any arguments into a stack array, makes the JNI call and
 * wraps the returned reference. The axis class also caches callback delegates, so that Java calls
 * on an object with a managed subclass reach that subclass's overrides. Reference ownership is
 * explicit: call results are taken over with TransferLocalRef, while references arriving from Java
 * are wrapped with DoNotTransfer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath type reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ValueLevel", DoNotGenerateAcw=true)]
	public sealed class ValueLevel : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::DevExpress.Xamarin.Android.Charts.ValueLevel Auto {
			get {
				// Reads the Java enum constant on every get instead of caching it. The lookup key
				// joins the field name and its JNI type descriptor with a dot. TransferLocalRef
				// lets the wrapper take over the fresh local reference, so it is not left open in
				// the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/field[@name='CLOSE']"
		[Register ("CLOSE")]
		public static global::DevExpress.Xamarin.Android.Charts.ValueLevel Close {
			get {
				// Same pattern as Auto with the CLOSE field. The descriptor after the dot must
				// name the ValueLevel class, or the static field lookup fails.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.StaticFields.GetObjectValue ("CLOSE.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/field[@name='HIGH']"
		[Register ("HIGH")]
		public static global::DevExpress.Xamarin.Android.Charts.ValueLevel High {
			get {
				// Reads the HIGH constant; for example, ValueOf("HIGH") yields the same Java
				// constant.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.StaticFields.GetObjectValue ("HIGH.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/field[@name='LOW']"
		[Register ("LOW")]
		public static global::DevExpress.Xamarin.Android.Charts.ValueLevel Low {
			get {
				// Reads the LOW constant through the same shared member table.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.StaticFields.GetObjectValue ("LOW.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/field[@name='OPEN']"
		[Register ("OPEN")]
		public static global::DevExpress.Xamarin.Android.Charts.ValueLevel Open {
			get {
				// Reads the OPEN constant; the name before the dot must match the Java field name
				// exactly, case included.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.StaticFields.GetObjectValue ("OPEN.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/field[@name='VALUE']"
		[Register ("VALUE")]
		public static global::DevExpress.Xamarin.Android.Charts.ValueLevel Value {
			get {
				// Reads the VALUE constant; this property named Value is distinct from the static
				// method Values below.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.StaticFields.GetObjectValue ("VALUE.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/field[@name='WEIGHT']"
		[Register ("WEIGHT")]
		public static global::DevExpress.Xamarin.Android.Charts.ValueLevel Weight {
			get {
				// Reads the WEIGHT constant, the last of the seven static fields exposed here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (_members.StaticFields.GetObjectValue ("WEIGHT.Lcom/devexpress/braroria/ValueLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of the Java enum type, read from the member table. The new modifier
		/// hides the class_ref inherited from the base wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so instance calls
		/// resolve against the ValueLevel Java class rather than the base enum class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base wrapper as the class this binding covers; it is
		/// paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in the member table, here ValueLevel itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and never creates one. Because it is internal, callers
		/// outside the assembly obtain constants only through the static properties, ValueOf and
		/// Values.
		/// </summary>
		internal ValueLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/ValueLevel;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel ValueOf (string name)
		{
			// Creates a Java string as a JNI local reference. The finally block deletes it whether
			// or not valueOf throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One-slot argument array on the stack, matching the single String parameter of
				// valueOf.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the Java static valueOf. Java compares names exactly, so "HIGH" returns
				// the same constant as the High property, while "high" matches no constant and the
				// Java method throws IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/ValueLevel;", __args);
				// Takes over the returned local reference and wraps it as a ValueLevel.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ValueLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped, so the string's local reference is freed
				// on both success and exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ValueLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/devexpress/braroria/ValueLevel;", "")]
		public static unsafe global::DevExpress.Xamarin.Android.Charts.ValueLevel[] Values ()
		{
			// Calls the Java static values(), which returns a new array of every constant in the
			// Java declaration order. The JNI array is then converted into a managed ValueLevel
			// array, and its local reference is taken over. The call passes null for arguments
			// because values() has no parameters.
			return (global::DevExpress.Xamarin.Android.Charts.ValueLevel[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/braroria/ValueLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.ValueLevel));
		}

		/// <summary>
		/// Member table for the Java enum class, created during type initialization; every field
		/// and method access above resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/ValueLevel", typeof (ValueLevel));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/NumericAxisY", DoNotGenerateAcw=true)]
	public class NumericAxisY : global::DevExpress.Xamarin.Android.Charts.AxisBase {

		/// <summary>
		/// JNI class handle for the Java NumericAxisY class; it hides the class_ref of AxisBase.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns this class's member table, so instance calls made through this wrapper resolve
		/// against NumericAxisY instead of AxisBase.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this binding reports to the base wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type stored in the member table, NumericAxisY.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java NumericAxisY that already exists, for the runtime and for managed
		/// subclasses; it creates no Java object.
		/// </summary>
		protected NumericAxisY (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/constructor[@name='NumericAxisY' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NumericAxisY () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created this object first and is now
			// activating its managed peer. In that case a second Java object must not be made, or
			// the pair would split.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(NumericAxisY) lets a managed subclass be
			// created as its own Java class. SetHandle takes over the returned local reference.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. It must follow
			// SetHandle, because it works through this instance's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for isAlwaysShowZeroLevel; it stays null until first requested.
		/// </summary>
		static Delegate cb_isAlwaysShowZeroLevel;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AlwaysShowZeroLevel's getter, so it is reached by
		/// name when Java methods of a managed subclass are bound to managed code.
		/// </summary>
		static Delegate GetIsAlwaysShowZeroLevelHandler ()
		{
			// Lazy creation with no lock. Two racing threads may each build a delegate, but both
			// wrap the same static method, so either stored result behaves the same.
			if (cb_isAlwaysShowZeroLevel == null)
				cb_isAlwaysShowZeroLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAlwaysShowZeroLevel);
			return cb_isAlwaysShowZeroLevel;
		}

		/// <summary>
		/// Entry point when Java calls isAlwaysShowZeroLevel on an object with a managed peer. It
		/// finds that peer and reads the virtual property, so a managed override supplies the
		/// answer.
		/// </summary>
		static bool n_IsAlwaysShowZeroLevel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; taking it over
			// would delete a reference Java is still using.
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlwaysShowZeroLevel;
		}
#pragma warning restore 0169

		static Delegate cb_setAlwaysShowZeroLevel_Z;
#pragma warning disable 0169
		/// <summary>
		/// Setter counterpart of the handler above, named by the setter's Register attribute and
		/// cached in the same lazy way.
		/// </summary>
		static Delegate GetSetAlwaysShowZeroLevel_ZHandler ()
		{
			if (cb_setAlwaysShowZeroLevel_Z == null)
				cb_setAlwaysShowZeroLevel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlwaysShowZeroLevel_Z);
			return cb_setAlwaysShowZeroLevel_Z;
		}

		/// <summary>
		/// Java-to-managed path for setAlwaysShowZeroLevel. The JNI boolean arrives already
		/// converted to a managed bool.
		/// </summary>
		static void n_SetAlwaysShowZeroLevel_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a subclass override of the setter runs.
			__this.AlwaysShowZeroLevel = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='isAlwaysShowZeroLevel' and count(parameter)=0]"
		public virtual unsafe bool AlwaysShowZeroLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='isAlwaysShowZeroLevel' and count(parameter)=0]"
			[Register ("isAlwaysShowZeroLevel", "()Z", "GetIsAlwaysShowZeroLevelHandler")]
			get {
				// Key is the method name, a dot, then the JNI signature; ()Z means no parameters
				// and a boolean result.
				const string __id = "isAlwaysShowZeroLevel.()Z";
			
					// A null argument pointer is passed because the Java method takes no
					// parameters.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='setAlwaysShowZeroLevel' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAlwaysShowZeroLevel", "(Z)V", "GetSetAlwaysShowZeroLevel_ZHandler")]
			set {
				// (Z)V means one boolean parameter and no result.
				const string __id = "setAlwaysShowZeroLevel.(Z)V";
			
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Packs the bool as the single JNI boolean argument.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getAutoRangeMode;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the AutoRangeMode getter; the delegate type returns IntPtr because the Java
		/// result is an object reference.
		/// </summary>
		static Delegate GetGetAutoRangeModeHandler ()
		{
			if (cb_getAutoRangeMode == null)
				cb_getAutoRangeMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutoRangeMode);
			return cb_getAutoRangeMode;
		}

		/// <summary>
		/// Called from Java for getAutoRangeMode on a managed peer.
		/// </summary>
		static IntPtr n_GetAutoRangeMode (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives the Java caller a new local reference to the object behind the managed value;
			// a null property value yields a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.AutoRangeMode);
		}
#pragma warning restore 0169

		static Delegate cb_setAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_;
#pragma warning disable 0169
		static Delegate GetSetAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_Handler ()
		{
			if (cb_setAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_ == null)
				cb_setAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_);
			return cb_setAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_;
		}

		/// <summary>
		/// Called from Java for setAutoRangeMode; both incoming references belong to the caller's
		/// frame.
		/// </summary>
		static void n_SetAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mode argument is wrapped with DoNotTransfer as well, for the same ownership
			// reason as native__this.
			global::DevExpress.Xamarin.Android.Charts.AutoRangeMode mode = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AutoRangeMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.AutoRangeMode = mode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getAutoRangeMode' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AutoRangeMode AutoRangeMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getAutoRangeMode' and count(parameter)=0]"
			[Register ("getAutoRangeMode", "()Lcom/devexpress/braroria/AutoRangeMode;", "GetGetAutoRangeModeHandler")]
			get {
				// The return descriptor must match the Java method's declared return class
				// exactly, or the method lookup fails.
				const string __id = "getAutoRangeMode.()Lcom/devexpress/braroria/AutoRangeMode;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null result comes back as a managed null rather than as a wrapper.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AutoRangeMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='setAutoRangeMode' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.AutoRangeMode']]"
			[Register ("setAutoRangeMode", "(Lcom/devexpress/braroria/AutoRangeMode;)V", "GetSetAutoRangeMode_Lcom_devexpress_braroria_AutoRangeMode_Handler")]
			set {
				const string __id = "setAutoRangeMode.(Lcom/devexpress/braroria/AutoRangeMode;)V";
			
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null; otherwise the
					// wrapper's handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the JNI call has returned. Without it, the wrapper
				// could be collected and its handle released while Java is still reading the
				// argument.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getGridAlignment;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the GridAlignment getter, created on first request and then reused.
		/// </summary>
		static Delegate GetGetGridAlignmentHandler ()
		{
			if (cb_getGridAlignment == null)
				cb_getGridAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridAlignment);
			return cb_getGridAlignment;
		}

		/// <summary>
		/// Java-to-managed path for getGridAlignment, returning the Java object behind the managed
		/// Double.
		/// </summary>
		static IntPtr n_GetGridAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null GridAlignment is returned to Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GridAlignment);
		}
#pragma warning restore 0169

		static Delegate cb_setGridAlignment_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetGridAlignment_Ljava_lang_Double_Handler ()
		{
			if (cb_setGridAlignment_Ljava_lang_Double_ == null)
				cb_setGridAlignment_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridAlignment_Ljava_lang_Double_);
			return cb_setGridAlignment_Ljava_lang_Double_;
		}

		static void n_SetGridAlignment_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.lang.Double without taking ownership; a Java null arrives as
			// zero and becomes a managed null.
			global::Java.Lang.Double value = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.GridAlignment = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getGridAlignment' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double GridAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getGridAlignment' and count(parameter)=0]"
			[Register ("getGridAlignment", "()Ljava/lang/Double;", "GetGetGridAlignmentHandler")]
			get {
				// The result is the boxed java.lang.Double rather than a primitive, so it is an
				// object reference that may be null.
				const string __id = "getGridAlignment.()Ljava/lang/Double;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Callers read the number through the wrapper, for example with DoubleValue(),
					// after checking for null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='setGridAlignment' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[Register ("setGridAlignment", "(Ljava/lang/Double;)V", "GetSetGridAlignment_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setGridAlignment.(Ljava/lang/Double;)V";
			
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Double is passed as a Java null; a non-null one passes its handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the Double wrapper alive across the call for the same reason as in
				// AutoRangeMode.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getGridOffset;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the GridOffset getter, built once and cached in cb_getGridOffset.
		/// </summary>
		static Delegate GetGetGridOffsetHandler ()
		{
			if (cb_getGridOffset == null)
				cb_getGridOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridOffset);
			return cb_getGridOffset;
		}

		/// <summary>
		/// Java-to-managed path for getGridOffset; it reads the virtual property so an override
		/// answers.
		/// </summary>
		static IntPtr n_GetGridOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GridOffset);
		}
#pragma warning restore 0169

		static Delegate cb_setGridOffset_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetGridOffset_Ljava_lang_Double_Handler ()
		{
			if (cb_setGridOffset_Ljava_lang_Double_ == null)
				cb_setGridOffset_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridOffset_Ljava_lang_Double_);
			return cb_setGridOffset_Ljava_lang_Double_;
		}

		/// <summary>
		/// Java-to-managed path for setGridOffset; the Double argument is not taken over, because
		/// the caller still owns it.
		/// </summary>
		static void n_SetGridOffset_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double value = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.GridOffset = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getGridOffset' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double GridOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getGridOffset' and count(parameter)=0]"
			[Register ("getGridOffset", "()Ljava/lang/Double;", "GetGetGridOffsetHandler")]
			get {
				// Same boxed-Double signature shape as GridAlignment, but a separate Java method.
				const string __id = "getGridOffset.()Ljava/lang/Double;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the result's local reference; a Java null yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='setGridOffset' and count(parameter)=1 and parameter[1][@type='java.lang.Double']]"
			[Register ("setGridOffset", "(Ljava/lang/Double;)V", "GetSetGridOffset_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setGridOffset.(Ljava/lang/Double;)V";
			
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a Java null argument.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// The Double must stay reachable until InvokeVirtualVoidMethod returns.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getRange;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the Range getter, created lazily and reused.
		/// </summary>
		static Delegate GetGetRangeHandler ()
		{
			if (cb_getRange == null)
				cb_getRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRange);
			return cb_getRange;
		}

		/// <summary>
		/// Java-to-managed path for getRange; the managed NumericRange is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetRange (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Range);
		}
#pragma warning restore 0169

		static Delegate cb_setRange_Lcom_devexpress_braroria_NumericRange_;
#pragma warning disable 0169
		static Delegate GetSetRange_Lcom_devexpress_braroria_NumericRange_Handler ()
		{
			if (cb_setRange_Lcom_devexpress_braroria_NumericRange_ == null)
				cb_setRange_Lcom_devexpress_braroria_NumericRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRange_Lcom_devexpress_braroria_NumericRange_);
			return cb_setRange_Lcom_devexpress_braroria_NumericRange_;
		}

		/// <summary>
		/// Java-to-managed path for setRange; the range reference is borrowed from the caller.
		/// </summary>
		static void n_SetRange_Lcom_devexpress_braroria_NumericRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped with DoNotTransfer; a Java null becomes a managed null before it is
			// assigned.
			global::DevExpress.Xamarin.Android.Charts.NumericRange range = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (native_range, JniHandleOwnership.DoNotTransfer);
			__this.Range = range;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getRange' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.NumericRange Range {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='getRange' and count(parameter)=0]"
			[Register ("getRange", "()Lcom/devexpress/braroria/NumericRange;", "GetGetRangeHandler")]
			get {
				// Gets the range object from Java by name and signature.
				const string __id = "getRange.()Lcom/devexpress/braroria/NumericRange;";
			
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The managed NumericRange wraps the Java object. A reference that already has
					// a managed peer may map back to that peer instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='setRange' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericRange']]"
			[Register ("setRange", "(Lcom/devexpress/braroria/NumericRange;)V", "GetSetRange_Lcom_devexpress_braroria_NumericRange_Handler")]
			set {
				const string __id = "setRange.(Lcom/devexpress/braroria/NumericRange;)V";
			
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a Java null argument.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the range wrapper alive until the Java call completes.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for AddConstantLine, named in that method's Register attribute.
		/// </summary>
		static Delegate GetAddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler ()
		{
			if (cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ == null)
				cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_);
			return cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
		}

		/// <summary>
		/// Java-to-managed path for addConstantLine on a managed subclass; it forwards to the
		/// virtual method.
		/// </summary>
		static void n_AddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the line reference from the Java caller.
			global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericConstantLine> (native_line, JniHandleOwnership.DoNotTransfer);
			__this.AddConstantLine (line);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='addConstantLine' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericConstantLine']]"
		[Register ("addConstantLine", "(Lcom/devexpress/braroria/NumericConstantLine;)V", "GetAddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler")]
		public virtual unsafe void AddConstantLine (global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line)
		{
			// Signature: one NumericConstantLine parameter and no result.
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/NumericConstantLine;)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null line is passed to Java as null.
				__args [0] = new JniArgumentValue (line == null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the line wrapper until Java has received it.
			GC.KeepAlive (line);
		}

		static Delegate cb_addStrip_Lcom_devexpress_braroria_NumericStrip_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for AddStrip, lazily created and cached.
		/// </summary>
		static Delegate GetAddStrip_Lcom_devexpress_braroria_NumericStrip_Handler ()
		{
			if (cb_addStrip_Lcom_devexpress_braroria_NumericStrip_ == null)
				cb_addStrip_Lcom_devexpress_braroria_NumericStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStrip_Lcom_devexpress_braroria_NumericStrip_);
			return cb_addStrip_Lcom_devexpress_braroria_NumericStrip_;
		}

		/// <summary>
		/// Java-to-managed path for addStrip.
		/// </summary>
		static void n_AddStrip_Lcom_devexpress_braroria_NumericStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The strip argument is borrowed, not owned.
			global::DevExpress.Xamarin.Android.Charts.NumericStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericStrip> (native_strip, JniHandleOwnership.DoNotTransfer);
			__this.AddStrip (strip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='addStrip' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericStrip']]"
		[Register ("addStrip", "(Lcom/devexpress/braroria/NumericStrip;)V", "GetAddStrip_Lcom_devexpress_braroria_NumericStrip_Handler")]
		public virtual unsafe void AddStrip (global::DevExpress.Xamarin.Android.Charts.NumericStrip strip)
		{
			// Signature: one NumericStrip parameter and no result.
			const string __id = "addStrip.(Lcom/devexpress/braroria/NumericStrip;)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null strip is passed to Java as null.
				__args [0] = new JniArgumentValue (strip == null ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the strip wrapper reachable for the length of the call.
			GC.KeepAlive (strip);
		}

		static Delegate cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for RemoveConstantLine, lazily created and cached.
		/// </summary>
		static Delegate GetRemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler ()
		{
			if (cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ == null)
				cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_);
			return cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
		}

		/// <summary>
		/// Java-to-managed path for removeConstantLine; it forwards the borrowed line to the
		/// virtual method.
		/// </summary>
		static void n_RemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericConstantLine> (native_line, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConstantLine (line);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='removeConstantLine' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericConstantLine']]"
		[Register ("removeConstantLine", "(Lcom/devexpress/braroria/NumericConstantLine;)V", "GetRemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler")]
		public virtual unsafe void RemoveConstantLine (global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line)
		{
			// Mirrors AddConstantLine's signature, with a different method name.
			const string __id = "removeConstantLine.(Lcom/devexpress/braroria/NumericConstantLine;)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (line == null ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the line wrapper alive until the removal call has returned.
			GC.KeepAlive (line);
		}

		static Delegate cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for RemoveStrip, lazily created and cached.
		/// </summary>
		static Delegate GetRemoveStrip_Lcom_devexpress_braroria_NumericStrip_Handler ()
		{
			if (cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_ == null)
				cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStrip_Lcom_devexpress_braroria_NumericStrip_);
			return cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_;
		}

		/// <summary>
		/// Java-to-managed path for removeStrip.
		/// </summary>
		static void n_RemoveStrip_Lcom_devexpress_braroria_NumericStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisY __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisY> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.NumericStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericStrip> (native_strip, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStrip (strip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisY']/method[@name='removeStrip' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericStrip']]"
		[Register ("removeStrip", "(Lcom/devexpress/braroria/NumericStrip;)V", "GetRemoveStrip_Lcom_devexpress_braroria_NumericStrip_Handler")]
		public virtual unsafe void RemoveStrip (global::DevExpress.Xamarin.Android.Charts.NumericStrip strip)
		{
			// Mirrors AddStrip's signature, with a different method name.
			const string __id = "removeStrip.(Lcom/devexpress/braroria/NumericStrip;)V";
		
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (strip == null ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the strip wrapper alive until Java returns.
			GC.KeepAlive (strip);
		}

		/// <summary>
		/// Member table for the Java NumericAxisY class, shared by every property, method and
		/// constructor above.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/NumericAxisY", typeof (NumericAxisY));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartElement']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartElement", DoNotGenerateAcw=true)]
	public abstract class ChartElement : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the Java ChartElement class.
		/// </summary>
		internal new static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member table used for instance calls on ChartElement wrappers.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this binding reports to the base wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in this member table, ChartElement.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. It is protected because the class is abstract, so only
		/// subclasses and the invoker reach it.
		/// </summary>
		protected ChartElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartElement']/constructor[@name='ChartElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChartElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in NumericAxisY, a handle that is already set means the Java object exists, so no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Since ChartElement is abstract, this constructor runs only from a subclass
			// constructor, so GetType() always returns that subclass.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor after the handle has been stored.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table for the Java ChartElement class, bound to the abstract managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/ChartElement", typeof (ChartElement));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='ChartElement']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/ChartElement", DoNotGenerateAcw=true)]
	internal class ChartElementInvoker : ChartElement {

		/// <summary>
		/// Concrete wrapper the runtime can create when a Java ChartElement has no more specific
		/// managed type, since ChartElement itself cannot be instantiated.
		/// </summary>
		public ChartElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returns the invoker's own table, which hides the one inherited from ChartElement.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports ChartElementInvoker, the type given to its member table, rather than
		/// ChartElement.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Plain JniPeerMembers for the same Java class name, but bound to the invoker type; the
		/// new modifier hides the base field of the same name.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/ChartElement", typeof (ChartElementInvoker));
	}
}
