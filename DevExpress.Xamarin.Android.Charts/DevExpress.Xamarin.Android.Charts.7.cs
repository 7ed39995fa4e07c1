/*
 * Managed wrappers let .NET code drive Java chart objects through JNI: a text style holder,
 * stacked bar series types, an axis layout with two numeric anchors and its property enum, and a
 * drawing listener interface. Each wrapper class keeps a static peer-members table keyed by its
 * Java class name, and its properties call the Java getter or setter by a "name.signature" string
 * through that table. Static n_ callbacks, built on demand by the Get...Handler methods named in
 * the Register attributes, route Java calls back into the virtual C# properties so managed
 * overrides run. Public constructors create a new Java object in a fixed start, set-handle, finish
 * order, while protected ones wrap an existing Java reference. The listener invoker calls Java
 * methods through cached method IDs, and the implementor turns Java callbacks into .NET events
 * raised with a stored sender.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextElementStyleBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/TextElementStyleBase", DoNotGenerateAcw=true)]
	public abstract class TextElementStyleBase : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Peer table for the Java class. Every JNI call below looks up its method by a
		/// "name.signature" string here, and `new` hides the base class's table so lookups resolve
		/// against this Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TextElementStyleBase", typeof (TextElementStyleBase));

		/// <summary>
		/// JNI handle of the Java class object, read from the peer table; static and `new`, so it
		/// shadows the base type's value rather than overriding it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the base class's invocation helpers use this type's table when
		/// they run on an instance of this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime this binding's Java class so it can tell an instance of exactly this
		/// binding from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, compared against an instance's runtime type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer states whether the wrapper takes over
		/// the passed reference or leaves it with the caller.
		/// </summary>
		protected TextElementStyleBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextElementStyleBase']/constructor[@name='TextElementStyleBase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TextElementStyleBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the constructor returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass be created with its
			// own Java peer class instead of the plain Java base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference. This has to happen before
			// FinishCreateInstance, which needs this object to already carry the handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the allocated object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate shared by all instances, built on first request and reused after that.
		/// </summary>
		static Delegate cb_getTextStyle;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime can hook Java's getTextStyle to
		/// n_GetTextStyle for managed subclasses.
		/// </summary>
		static Delegate GetGetTextStyleHandler ()
		{
			if (cb_getTextStyle == null)
				cb_getTextStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextStyle);
			return cb_getTextStyle;
		}

		/// <summary>
		/// Java-to-managed entry point. It wraps Java's `this` without taking its reference and
		/// reads the virtual property, so a C# override decides the result. It then returns a fresh
		/// local JNI reference to Java.
		/// </summary>
		static IntPtr n_GetTextStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TextStyle);
		}
#pragma warning restore 0169

		static Delegate cb_setTextStyle_Lcom_devexpress_braroria_TextStyle_;
#pragma warning disable 0169
		static Delegate GetSetTextStyle_Lcom_devexpress_braroria_TextStyle_Handler ()
		{
			if (cb_setTextStyle_Lcom_devexpress_braroria_TextStyle_ == null)
				cb_setTextStyle_Lcom_devexpress_braroria_TextStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextStyle_Lcom_devexpress_braroria_TextStyle_);
			return cb_setTextStyle_Lcom_devexpress_braroria_TextStyle_;
		}

		/// <summary>
		/// Setter callback. Both the target and the argument are wrapped with DoNotTransfer,
		/// because Java still owns those references.
		/// </summary>
		static void n_SetTextStyle_Lcom_devexpress_braroria_TextStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textStyle)
		{
			global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.TextStyle textStyle = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (native_textStyle, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override observe or change the
			// value.
			__this.TextStyle = textStyle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards both directions to Java's getTextStyle and setTextStyle. It is virtual so
		/// subclasses can override it, and Java calls reach the override through the callbacks
		/// above.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.TextStyle TextStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextElementStyleBase']/method[@name='getTextStyle' and count(parameter)=0]"
			[Register ("getTextStyle", "()Lcom/devexpress/braroria/TextStyle;", "GetGetTextStyleHandler")]
			get {
				// The local reference returned by Java is transferred to the wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TextStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTextStyle.()Lcom/devexpress/braroria/TextStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextElementStyleBase']/method[@name='setTextStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.TextStyle']]"
			[Register ("setTextStyle", "(Lcom/devexpress/braroria/TextStyle;)V", "GetSetTextStyle_Lcom_devexpress_braroria_TextStyle_Handler")]
			set {
				// The key joins the Java method name and its JNI signature; the peer table
				// resolves the method ID from it.
				const string __id = "setTextStyle.(Lcom/devexpress/braroria/TextStyle;)V";
				// A one-slot argument buffer on the stack, so the call allocates nothing on the
				// heap.
				var __args = stackalloc JniArgumentValue [1];
				// A null value becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// A virtual invoke, so an override of setTextStyle in a Java subclass also runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TextElementStyleBase']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/TextElementStyleBase", DoNotGenerateAcw=true)]
	internal class TextElementStyleBaseInvoker : global::DevExpress.Xamarin.Android.Charts.TextElementStyleBase {
		/// <summary>
		/// Concrete wrapper for the abstract TextElementStyleBase. The runtime can instantiate it
		/// to wrap a Java object whose type is only known as TextElementStyleBase.
		/// </summary>
		public TextElementStyleBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table bound to the invoker type but pointing at the same Java class, used by
		/// this wrapper's JniPeerMembers override.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/TextElementStyleBase", typeof (TextElementStyleBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SideBySideFullStackedBarSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SideBySideFullStackedBarSeries", DoNotGenerateAcw=true)]
	public class SideBySideFullStackedBarSeries : global::DevExpress.Xamarin.Android.Charts.SideBySideStackedBarSeries {
		/// <summary>
		/// Peer table for the full stacked series. This class adds only constructors; StackedGroup
		/// is inherited and calls through SideBySideStackedBarSeries's own table with virtual
		/// dispatch on the Java object.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SideBySideFullStackedBarSeries", typeof (SideBySideFullStackedBarSeries));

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
		/// Wraps an existing Java object of this series type without creating a new one.
		/// </summary>
		protected SideBySideFullStackedBarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SideBySideFullStackedBarSeries']/constructor[@name='SideBySideFullStackedBarSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SideBySideFullStackedBarSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the other constructors: an already bound handle means no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Start, set handle, finish: the same order as in TextElementStyleBase, which the JNI
			// creation sequence requires.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SideBySideStackedBarSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SideBySideStackedBarSeries", DoNotGenerateAcw=true)]
	public class SideBySideStackedBarSeries : global::DevExpress.Xamarin.Android.Charts.StackedBarSeries {
		/// <summary>
		/// Table for the side-by-side stacked series, also used by subclasses' StackedGroup calls
		/// because the property reads this static field directly.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/SideBySideStackedBarSeries", typeof (SideBySideStackedBarSeries));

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

		protected SideBySideStackedBarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SideBySideStackedBarSeries']/constructor[@name='SideBySideStackedBarSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SideBySideStackedBarSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type before its constructor runs in
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lazily built delegate for Java calls to getStackedGroup on managed subclasses.
		/// </summary>
		static Delegate cb_getStackedGroup;
#pragma warning disable 0169
		static Delegate GetGetStackedGroupHandler ()
		{
			if (cb_getStackedGroup == null)
				cb_getStackedGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStackedGroup);
			return cb_getStackedGroup;
		}

		/// <summary>
		/// Returns the int directly; primitives need no JNI reference conversion on the way back.
		/// </summary>
		static int n_GetStackedGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.SideBySideStackedBarSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SideBySideStackedBarSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StackedGroup;
		}
#pragma warning restore 0169

		static Delegate cb_setStackedGroup_I;
#pragma warning disable 0169
		static Delegate GetSetStackedGroup_IHandler ()
		{
			if (cb_setStackedGroup_I == null)
				cb_setStackedGroup_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStackedGroup_I);
			return cb_setStackedGroup_I;
		}

		/// <summary>
		/// The int argument is assigned to the virtual property, so a managed override receives it.
		/// </summary>
		static void n_SetStackedGroup_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::DevExpress.Xamarin.Android.Charts.SideBySideStackedBarSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SideBySideStackedBarSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StackedGroup = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Group number forwarded to Java's getStackedGroup and setStackedGroup. No range check
		/// happens here; any int reaches Java unchanged.
		/// </summary>
		public virtual unsafe int StackedGroup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SideBySideStackedBarSeries']/method[@name='getStackedGroup' and count(parameter)=0]"
			[Register ("getStackedGroup", "()I", "GetGetStackedGroupHandler")]
			get {
				// The value comes back as a plain int with no wrapping.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getStackedGroup.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='SideBySideStackedBarSeries']/method[@name='setStackedGroup' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setStackedGroup", "(I)V", "GetSetStackedGroup_IHandler")]
			set {
				const string __id = "setStackedGroup.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				// Ints go into the argument slot by value; there is no null case here, unlike
				// reference arguments.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLayout", DoNotGenerateAcw=true)]
	public class AxisLayout : global::DevExpress.Xamarin.Android.Charts.ChartElement {
		/// <summary>
		/// Peer table for the axis layout; both anchor properties resolve their Java methods
		/// through it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLayout", typeof (AxisLayout));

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

		protected AxisLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout']/constructor[@name='AxisLayout' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AxisLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so no duplicate Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation uses the runtime type so managed subclasses get their own Java peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getAnchor1;
#pragma warning disable 0169
		static Delegate GetGetAnchor1Handler ()
		{
			if (cb_getAnchor1 == null)
				cb_getAnchor1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAnchor1);
			return cb_getAnchor1;
		}

		/// <summary>
		/// Callback for Java reading anchor 1; it returns the double produced by the virtual
		/// property.
		/// </summary>
		static double n_GetAnchor1 (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Anchor1;
		}
#pragma warning restore 0169

		static Delegate cb_setAnchor1_D;
#pragma warning disable 0169
		static Delegate GetSetAnchor1_DHandler ()
		{
			if (cb_setAnchor1_D == null)
				cb_setAnchor1_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAnchor1_D);
			return cb_setAnchor1_D;
		}

		/// <summary>
		/// Callback for Java writing anchor 1; it routes the double through the virtual setter.
		/// </summary>
		static void n_SetAnchor1_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Anchor1 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// First anchor as a double, stored on the Java side. Each get and set is a JNI call;
		/// nothing is cached in managed code.
		/// </summary>
		public virtual unsafe double Anchor1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout']/method[@name='getAnchor1' and count(parameter)=0]"
			[Register ("getAnchor1", "()D", "GetGetAnchor1Handler")]
			get {
				// Virtual call to Java's getAnchor1 with no arguments.
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getAnchor1.()D", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout']/method[@name='setAnchor1' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setAnchor1", "(D)V", "GetSetAnchor1_DHandler")]
			set {
				const string __id = "setAnchor1.(D)V";
				var __args = stackalloc JniArgumentValue [1];
				// The double is passed by value in the single argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getAnchor2;
#pragma warning disable 0169
		static Delegate GetGetAnchor2Handler ()
		{
			if (cb_getAnchor2 == null)
				cb_getAnchor2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAnchor2);
			return cb_getAnchor2;
		}

		/// <summary>
		/// Callback for Java reading anchor 2, mirroring n_GetAnchor1.
		/// </summary>
		static double n_GetAnchor2 (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Anchor2;
		}
#pragma warning restore 0169

		static Delegate cb_setAnchor2_D;
#pragma warning disable 0169
		static Delegate GetSetAnchor2_DHandler ()
		{
			if (cb_setAnchor2_D == null)
				cb_setAnchor2_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAnchor2_D);
			return cb_setAnchor2_D;
		}

		/// <summary>
		/// Callback for Java writing anchor 2, mirroring n_SetAnchor1_D.
		/// </summary>
		static void n_SetAnchor2_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			global::DevExpress.Xamarin.Android.Charts.AxisLayout __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Anchor2 = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Second anchor, same pattern as Anchor1 but calling getAnchor2 and setAnchor2.
		/// </summary>
		public virtual unsafe double Anchor2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout']/method[@name='getAnchor2' and count(parameter)=0]"
			[Register ("getAnchor2", "()D", "GetGetAnchor2Handler")]
			get {
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getAnchor2.()D", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout']/method[@name='setAnchor2' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setAnchor2", "(D)V", "GetSetAnchor2_DHandler")]
			set {
				const string __id = "setAnchor2.(D)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout$Property']"
		[global::Android.Runtime.Register ("com/devexpress/braroria/AxisLayout$Property", DoNotGenerateAcw=true)]
		public sealed class Property : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout$Property']/field[@name='ANCHOR_1']"
			[Register ("ANCHOR_1")]
			public static global::DevExpress.Xamarin.Android.Charts.AxisLayout.Property Anchor1 {
				// Each access reads the Java static field ANCHOR_1 again and wraps the returned
				// reference.
				get {
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLayout.Property> (_members.StaticFields.GetObjectValue ("ANCHOR_1.Lcom/devexpress/braroria/AxisLayout$Property;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout$Property']/field[@name='ANCHOR_2']"
			[Register ("ANCHOR_2")]
			public static global::DevExpress.Xamarin.Android.Charts.AxisLayout.Property Anchor2 {
				// Reads Java's ANCHOR_2 constant the same way as Anchor1.
				get {
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLayout.Property> (_members.StaticFields.GetObjectValue ("ANCHOR_2.Lcom/devexpress/braroria/AxisLayout$Property;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declared after the properties that use it. That is still fine, because static field
			/// initializers run before any static member of the type is used.
			/// </summary>
			internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AxisLayout$Property", typeof (Property));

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
			/// Internal constructor only for wrapping Java enum constants; managed code cannot
			/// create new values.
			/// </summary>
			internal Property (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout$Property']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljava/lang/Enum;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				// Converts the name to a Java string local reference, which must be deleted after
				// the call.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf throws for a name that matches no constant, and that
					// exception reaches the caller. The result type is Java.Lang.Enum, so callers
					// cast it to Property.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ljava/lang/Enum;", __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs in finally, so the string reference is freed even when valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AxisLayout$Property']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/devexpress/braroria/AxisLayout$Property;", "")]
			public static unsafe global::DevExpress.Xamarin.Android.Charts.AxisLayout.Property[] Values ()
			{
				const string __id = "values.()[Lcom/devexpress/braroria/AxisLayout$Property;";
				// No argument buffer is passed because values() takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed array of Property wrappers and
				// takes over the array's local reference.
				return (global::DevExpress.Xamarin.Android.Charts.AxisLayout.Property[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.AxisLayout.Property));
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DrawingListener']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/DrawingListener", DoNotGenerateAcw=true)]
	internal class IDrawingListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IDrawingListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface;
		/// method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class handle of the DrawingListener interface itself, used only by Validate for the type
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's own class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed object for the handle typed as IDrawingListener, according to the
		/// given ownership mode.
		/// </summary>
		public static global::DevExpress.Xamarin.Android.Charts.IDrawingListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IDrawingListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a DrawingListener throws
		/// InvalidCastException before the wrapper takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.braroria.DrawingListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference. Zeroing it afterwards makes a second Dispose skip
		/// the deletion.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is checked by Validate before the base constructor stores it.
		/// </summary>
		public IDrawingListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class arrives as a local reference. It is promoted to a global one so it stays
			// valid beyond the current JNI frame, and then the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily built delegate that lets Java reach managed implementations of onDrawingFinished.
		/// </summary>
		static Delegate cb_onDrawingFinished;
#pragma warning disable 0169
		static Delegate GetOnDrawingFinishedHandler ()
		{
			if (cb_onDrawingFinished == null)
				cb_onDrawingFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDrawingFinished);
			return cb_onDrawingFinished;
		}

		/// <summary>
		/// Java calls on a managed listener land here and are forwarded to the managed interface
		/// method.
		/// </summary>
		static void n_OnDrawingFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.IDrawingListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IDrawingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawingFinished ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on first use and looked up against the object's own class.
		/// </summary>
		IntPtr id_onDrawingFinished;
		public unsafe void OnDrawingFinished ()
		{
			if (id_onDrawingFinished == IntPtr.Zero)
				id_onDrawingFinished = JNIEnv.GetMethodID (class_ref, "onDrawingFinished", "()V");
			// A virtual JNI call on the wrapped Java object, so that object's own implementation
			// runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDrawingFinished);
		}

		/// <summary>
		/// Lazily built delegate that lets Java reach managed implementations of onDrawingStarted.
		/// </summary>
		static Delegate cb_onDrawingStarted;
#pragma warning disable 0169
		static Delegate GetOnDrawingStartedHandler ()
		{
			if (cb_onDrawingStarted == null)
				cb_onDrawingStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDrawingStarted);
			return cb_onDrawingStarted;
		}

		/// <summary>
		/// Forwards Java's onDrawingStarted to the managed listener found for the handle.
		/// </summary>
		static void n_OnDrawingStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.IDrawingListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.IDrawingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawingStarted ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first call to OnDrawingStarted, like id_onDrawingFinished.
		/// </summary>
		IntPtr id_onDrawingStarted;
		public unsafe void OnDrawingStarted ()
		{
			if (id_onDrawingStarted == IntPtr.Zero)
				id_onDrawingStarted = JNIEnv.GetMethodID (class_ref, "onDrawingStarted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDrawingStarted);
		}

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/devexpress/braroria/DrawingListener", typeof (IDrawingListenerInvoker));

	}

	/// <summary>
	/// Names the Java class that serves as this implementor's Java peer.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/devexpress/braroria/DrawingListenerImplementor")]
	internal sealed class IDrawingListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.IDrawingListener {
		/// <summary>
		/// Object passed as the sender to both event handlers.
		/// </summary>
		object sender;
		/// <summary>
		/// Creates the Java peer through its no-argument constructor, calling FinishCreateInstance
		/// once the handle is set.
		/// </summary>
		public IDrawingListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/braroria/DrawingListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnDrawingFinished ()
		{
			// Copies the delegate into a local first, so an unsubscribe between the null check and
			// the call cannot leave a null delegate to invoke.
			EventHandler h = OnDrawingFinishedHandler;
			// With no handler attached, the Java callback is simply ignored.
			if (h != null)
				h (sender, new EventArgs ());
		}

		public void OnDrawingStarted ()
		{
			// Same local-copy pattern as OnDrawingFinished.
			EventHandler h = OnDrawingStartedHandler;
			if (h != null)
				h (sender, new EventArgs ());
		}
		/// <summary>
		/// Public fields; combining or removing delegates here changes which handlers run on the
		/// next callback.
		/// </summary>
		public EventHandler OnDrawingFinishedHandler;

		public EventHandler OnDrawingStartedHandler;

		/// <summary>
		/// True only when neither handler is set, meaning this implementor no longer forwards any
		/// event.
		/// </summary>
		internal static bool __IsEmpty (IDrawingListenerImplementor value)
		{
			return value.OnDrawingFinishedHandler == null && value.OnDrawingStartedHandler == null;
		}
	}
}
