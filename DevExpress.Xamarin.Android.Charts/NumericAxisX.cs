/*
 * Wraps a Java chart-axis class so C# code can read and change its grid alignment, grid offset and
 * numeric range, and add or remove constant lines and strips. Each public member builds a JNI
 * method id from the Java name and signature, packs its argument as a handle and calls the Java
 * method through the shared peer-member table. Calls also flow the other way: every member has a
 * static n_ callback, reached through a cached delegate that a Register attribute names. The
 * callback finds the managed wrapper for the Java object and calls the virtual C# member, so a C#
 * override takes effect when Java calls the method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// <para> NumericAxisX stores properties and behaviors of the numeric X axis.</para>
	/// 		</summary>
	/// <remarks>
	/// <para> NumericAxisX stores properties and behaviors of the numeric X axis.</para>
	/// 		 <para> NumericAxisX is a <see cref="DevExpress.Xamarin.Android.Charts.AxisX" /> descendant used for building advanced diagrams. It customizes the <see cref="DevExpress.Xamarin.Android.Charts.AxisX" /> class for displaying numeric Arguments. It is possible to set the axis grid alignment and the given <see cref="DevExpress.Xamarin.Android.Charts.NumericRange" />. The NumericAxisX class also stores an axis constant lines collection and an axis strips collection.</para>
	/// 		 
	/// 		<format type="text/html"><![CDATA[<h4>Examples</h4>]]></format>
	/// <para>The following code snippet creates and assigns the NumericAxisX object</para>
	/// 		<code lang="C#">
	/// private void SetupChart() {
	/// 	_ChartView = new ChartView(this);
	/// 	XYDiagram2D xyDiagram2D1 = new XYDiagram2D();
	/// 	_ChartView.Diagram = xyDiagram2D1;
	/// 	NumericAxisX axisX = new NumericAxisX();
	/// 	xyDiagram2D1.SetAxisXGeneric(axisX);
	/// 	SetContentView(_ChartView);
	/// }
	/// 		</code>
	/// <para>The sample below demonstrates how to decorate a numeric axis X with a constant line, strip, and a custom NumericRange.</para>
	/// 		<code lang="C#">
	/// void CreateAxisX() {
	/// 	NumericAxisX axisX = new NumericAxisX();
	/// 	xyDiagram.SetAxisXGeneric(axisX);
	/// 	// Set the axis range
	/// 	NumericRange range = new NumericRange(1, 20);
	/// 	axisX.Range = range;
	/// 	// Create a numeric constant line
	/// 	NumericConstantLine line = new NumericConstantLine(13);
	/// 	axisX.AddConstantLine(line);
	/// 		// Create a numeric strip
	/// 	DevExpress.Xamarin.Android.Charts.NumericRange numericRange = new DevExpress.Xamarin.Android.Charts.NumericRange(new Java.Lang.Double(13), new Java.Lang.Double(17));
	/// 		NumericStrip strip = new NumericStrip(numericRange);
	/// 	axisX.AddStrip(strip);
	/// }
	/// 		</code>
	/// 	</remarks>
	[global::Android.Runtime.Register ("com/devexpress/braroria/NumericAxisX", DoNotGenerateAcw=true)]
	public partial class NumericAxisX : global::DevExpress.Xamarin.Android.Charts.AxisX {

		/// <summary>
		/// Returns the JNI class handle from the peer-member table of this type, not of AxisX; the
		/// new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base-class interop machinery this class's own member table, so method lookups
		/// resolve against the Java NumericAxisX class rather than the base axis class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI class handle to the base type, which pairs it with
		/// ThresholdType when binding calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members, which the base type pairs with
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected NumericAxisX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the Java class com/devexpress/braroria/NumericAxisX to this managed type; every id
		/// string below is looked up in this one table.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/NumericAxisX", typeof (NumericAxisX));

		/// <summary>
		/// <para>Initializes a new instance of the NumericAxisX class.</para>
		/// 		</summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NumericAxisX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Id of the Java no-argument constructor: "()V" means no parameters and a void result.
			const string __id = "()V";
			try {

				// A non-zero handle means a Java object already backs this instance, so the
				// constructor stops here and creates no second one.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Creates the Java object for the runtime type of this instance, which can be a C#
				// subclass, not only NumericAxisX.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes ownership of the new local reference, so the wrapper now holds the Java
				// object.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation only after SetHandle has run, so the Java constructor
				// call sees a wrapper that already has its handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getGridAlignment callback; it stays null until the
		/// handler method first asks for it.
		/// </summary>
		static Delegate cb_getGridAlignment;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on the GridAlignment getter; it returns the
		/// same delegate on every call after the first.
		/// </summary>
		static Delegate GetGetGridAlignmentHandler ()
		{
			// Builds the delegate once through JNINativeWrapper.CreateDelegate and keeps it in the
			// static field, so the callback target stays referenced.
			if (cb_getGridAlignment == null)
				cb_getGridAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridAlignment);
			return cb_getGridAlignment;
		}

		/// <summary>
		/// Runs when Java calls getGridAlignment on an object backed by this wrapper; jnienv is the
		/// JNI environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetGridAlignment (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference with the Java caller, so this lookup
			// does not release it.
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual C# property, so a subclass override decides the result, and hands
			// Java a fresh local reference, or a zero handle for null.
			return JNIEnv.ToLocalJniHandle (__this.GridAlignment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setGridAlignment callback; it follows the same lazy pattern as
		/// the getter above.
		/// </summary>
		static Delegate cb_setGridAlignment_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetSetGridAlignment_Ljava_lang_Double_Handler ()
		{
			if (cb_setGridAlignment_Ljava_lang_Double_ == null)
				cb_setGridAlignment_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridAlignment_Ljava_lang_Double_);
			return cb_setGridAlignment_Ljava_lang_Double_;
		}

		/// <summary>
		/// Java-to-C# entry for setGridAlignment; native_value is a java.lang.Double handle and can
		/// be zero.
		/// </summary>
		static void n_SetGridAlignment_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Double without taking ownership; a zero handle gives null, which
			// then reaches the setter unchanged.
			global::Java.Lang.Double value = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_value, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property so a C# override sees values that Java sets.
			__this.GridAlignment = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisX']/method[@name='getGridAlignment' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double GridAlignment {
			// The id is the Java name followed by the JNI signature: "()Ljava/lang/Double;" means
			// no parameters and a boxed java.lang.Double result, so the value can be null.
			[Register ("getGridAlignment", "()Ljava/lang/Double;", "GetGetGridAlignmentHandler")]
			get {
				const string __id = "getGridAlignment.()Ljava/lang/Double;";

				// Dispatches virtually on the Java side with no arguments; __rm holds a local
				// reference to the returned object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the wrapper, so it is released
				// with the wrapper; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGridAlignment", "(Ljava/lang/Double;)V", "GetSetGridAlignment_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setGridAlignment.(Ljava/lang/Double;)V";
				// One stack-allocated slot holds the single argument for the JNI call; it is not
				// valid once the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Double is passed as a zero handle, which Java sees as null; for example,
				// new Java.Lang.Double(5) passes that box's handle instead.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed Double reachable until the Java call has returned, so its
				// handle cannot be released while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached callback delegate for getGridOffset; it is created the same way as the
		/// GridAlignment delegates and with the same signature.
		/// </summary>
		static Delegate cb_getGridOffset;
#pragma warning disable 0169
		static Delegate GetGetGridOffsetHandler ()
		{
			if (cb_getGridOffset == null)
				cb_getGridOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridOffset);
			return cb_getGridOffset;
		}

		/// <summary>
		/// Java-to-C# entry for getGridOffset; it resolves the wrapper without taking the receiver
		/// reference and reads the virtual property.
		/// </summary>
		static IntPtr n_GetGridOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Java-to-C# entry for setGridOffset; a zero handle becomes a null Double and is still
		/// passed to the property.
		/// </summary>
		static void n_SetGridOffset_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Double value = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.GridOffset = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisX']/method[@name='getGridOffset' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Double GridOffset {
			// GridOffset uses the same "()Ljava/lang/Double;" signature as GridAlignment, so it
			// too can hold null.
			[Register ("getGridOffset", "()Ljava/lang/Double;", "GetGetGridOffsetHandler")]
			get {
				const string __id = "getGridOffset.()Ljava/lang/Double;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGridOffset", "(Ljava/lang/Double;)V", "GetSetGridOffset_Ljava_lang_Double_Handler")]
			set {
				const string __id = "setGridOffset.(Ljava/lang/Double;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null offset is sent to Java as null, not as zero.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached callback delegate for getRange, built lazily like the other handlers.
		/// </summary>
		static Delegate cb_getRange;
#pragma warning disable 0169
		static Delegate GetGetRangeHandler ()
		{
			if (cb_getRange == null)
				cb_getRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRange);
			return cb_getRange;
		}

		static IntPtr n_GetRange (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The range object from the C# property, possibly an override, goes back to Java as a
			// new local reference.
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

		static void n_SetRange_Lcom_devexpress_braroria_NumericRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming NumericRange handle without taking ownership; a zero handle
			// becomes null before it reaches the setter.
			global::DevExpress.Xamarin.Android.Charts.NumericRange range = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (native_range, JniHandleOwnership.DoNotTransfer);
			__this.Range = range;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisX']/method[@name='getRange' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.NumericRange Range {
			// The signature "()Lcom/devexpress/braroria/NumericRange;" means the getter returns an
			// object of the Java NumericRange class, wrapped here as NumericRange.
			[Register ("getRange", "()Lcom/devexpress/braroria/NumericRange;", "GetGetRangeHandler")]
			get {
				const string __id = "getRange.()Lcom/devexpress/braroria/NumericRange;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRange", "(Lcom/devexpress/braroria/NumericRange;)V", "GetSetRange_Lcom_devexpress_braroria_NumericRange_Handler")]
			set {
				const string __id = "setRange.(Lcom/devexpress/braroria/NumericRange;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the range's handle crosses to Java; a null range is sent as a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Holds the range wrapper alive across the call, as in the other setters.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached callback delegate for addConstantLine; Java reaches the C# AddConstantLine
		/// through it.
		/// </summary>
		static Delegate cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
#pragma warning disable 0169
		static Delegate GetAddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler ()
		{
			if (cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ == null)
				cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_);
			return cb_addConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
		}

		/// <summary>
		/// Called from Java with a NumericConstantLine handle; the line is wrapped with
		/// DoNotTransfer and passed on to the virtual method.
		/// </summary>
		static void n_AddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericConstantLine> (native_line, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a C# subclass that overrides AddConstantLine
			// also handles calls that start in Java.
			__this.AddConstantLine (line);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisX']/method[@name='addConstantLine' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericConstantLine']]"
		[Register ("addConstantLine", "(Lcom/devexpress/braroria/NumericConstantLine;)V", "GetAddConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler")]
		public virtual unsafe void AddConstantLine (global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line)
		{
			// The signature "(Lcom/devexpress/braroria/NumericConstantLine;)V" means one
			// NumericConstantLine parameter and no result.
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/NumericConstantLine;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null line becomes a zero handle; what Java does with null is decided on the Java
			// side.
			__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
			// The Java method keeps whatever it keeps of the line; this wrapper only passes the
			// handle and holds no list of its own.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the line wrapper reachable until the Java call has finished with its handle.
			GC.KeepAlive (line);
		}

		/// <summary>
		/// Cached callback delegate for addStrip, following the same pattern as the constant-line
		/// handlers.
		/// </summary>
		static Delegate cb_addStrip_Lcom_devexpress_braroria_NumericStrip_;
#pragma warning disable 0169
		static Delegate GetAddStrip_Lcom_devexpress_braroria_NumericStrip_Handler ()
		{
			if (cb_addStrip_Lcom_devexpress_braroria_NumericStrip_ == null)
				cb_addStrip_Lcom_devexpress_braroria_NumericStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStrip_Lcom_devexpress_braroria_NumericStrip_);
			return cb_addStrip_Lcom_devexpress_braroria_NumericStrip_;
		}

		static void n_AddStrip_Lcom_devexpress_braroria_NumericStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.NumericStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericStrip> (native_strip, JniHandleOwnership.DoNotTransfer);
			__this.AddStrip (strip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisX']/method[@name='addStrip' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericStrip']]"
		[Register ("addStrip", "(Lcom/devexpress/braroria/NumericStrip;)V", "GetAddStrip_Lcom_devexpress_braroria_NumericStrip_Handler")]
		public virtual unsafe void AddStrip (global::DevExpress.Xamarin.Android.Charts.NumericStrip strip)
		{
			const string __id = "addStrip.(Lcom/devexpress/braroria/NumericStrip;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A NumericStrip is passed by handle, or as a zero handle when strip is null.
			__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (strip);
		}

		/// <summary>
		/// Cached callback delegate for removeConstantLine; Java reaches the C# RemoveConstantLine
		/// through it.
		/// </summary>
		static Delegate cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
#pragma warning disable 0169
		static Delegate GetRemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler ()
		{
			if (cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ == null)
				cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_);
			return cb_removeConstantLine_Lcom_devexpress_braroria_NumericConstantLine_;
		}

		static void n_RemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericConstantLine> (native_line, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual RemoveConstantLine so an override also sees removals that
			// start in Java.
			__this.RemoveConstantLine (line);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisX']/method[@name='removeConstantLine' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericConstantLine']]"
		[Register ("removeConstantLine", "(Lcom/devexpress/braroria/NumericConstantLine;)V", "GetRemoveConstantLine_Lcom_devexpress_braroria_NumericConstantLine_Handler")]
		public virtual unsafe void RemoveConstantLine (global::DevExpress.Xamarin.Android.Charts.NumericConstantLine line)
		{
			// Same parameter signature as addConstantLine; only the Java method name differs, so
			// the two calls must keep their separate ids.
			const string __id = "removeConstantLine.(Lcom/devexpress/braroria/NumericConstantLine;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The line is identified to Java only by its handle, so the Java object must match one
			// that was added before.
			__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (line);
		}

		/// <summary>
		/// Cached callback delegate for removeStrip, the last of the lazily built handlers in this
		/// class.
		/// </summary>
		static Delegate cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_;
#pragma warning disable 0169
		static Delegate GetRemoveStrip_Lcom_devexpress_braroria_NumericStrip_Handler ()
		{
			if (cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_ == null)
				cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStrip_Lcom_devexpress_braroria_NumericStrip_);
			return cb_removeStrip_Lcom_devexpress_braroria_NumericStrip_;
		}

		static void n_RemoveStrip_Lcom_devexpress_braroria_NumericStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.NumericAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.NumericStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.NumericStrip> (native_strip, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual RemoveStrip so an override also sees removals that start in
			// Java.
			__this.RemoveStrip (strip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='NumericAxisX']/method[@name='removeStrip' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.NumericStrip']]"
		[Register ("removeStrip", "(Lcom/devexpress/braroria/NumericStrip;)V", "GetRemoveStrip_Lcom_devexpress_braroria_NumericStrip_Handler")]
		public virtual unsafe void RemoveStrip (global::DevExpress.Xamarin.Android.Charts.NumericStrip strip)
		{
			// The signature "(Lcom/devexpress/braroria/NumericStrip;)V" means one NumericStrip
			// parameter and no result.
			const string __id = "removeStrip.(Lcom/devexpress/braroria/NumericStrip;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the strip wrapper alive until the Java removal has returned, so its handle is
			// not released while Java still uses it.
			GC.KeepAlive (strip);
		}

	}
}
