/*
 * Gives C# read and write access to a bar series label's behavior, position and style, each of
 * which is a wrapped Java object rather than a value. Every getter and setter invokes the matching
 * Java method virtually through the shared _members table, passing or taking object handles. For
 * managed subclasses that override a property, Java calls arrive through the static n_ methods.
 * The handler methods named in each Register attribute create those delegates once and cache them
 * in the cb_ fields. The public constructor creates a Java label; the protected one only wraps a
 * label that already exists.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabel']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/BarSeriesLabel", DoNotGenerateAcw=true)]
	public partial class BarSeriesLabel : global::DevExpress.Xamarin.Android.Charts.SeriesLabel {

		/// <summary>
		/// Hides the base class_ref, so code in this class gets the handle of the Java label class
		/// itself rather than its parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets code that holds only a base-class reference reach this class's peer-member table,
		/// and through it the Java label class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds to; both are read from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java label that already exists, such as one returned from a Java getter; no Java
		/// constructor runs.
		/// </summary>
		protected BarSeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarSeriesLabel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when the handle is already set, so an object is never created twice
			// for one wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Allocates the Java object for the runtime type, so a managed subclass gets its own
			// Java counterpart rather than a plain label.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((global::Java.Lang.Object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after SetHandle has bound the object to
			// this wrapper, so Java code reached during construction can find it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Delegate for Java getBehavior calls that land on a managed override; it is created
		/// lazily and then reused for all calls.
		/// </summary>
		static Delegate cb_getBehavior;
#pragma warning disable 0169
		static Delegate GetGetBehaviorHandler ()
		{
			if (cb_getBehavior == null)
				cb_getBehavior = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBehavior);
			return cb_getBehavior;
		}

		static IntPtr n_GetBehavior (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object without taking over the caller's
			// reference.
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to use; the managed Behavior object keeps its
			// own handle.
			return JNIEnv.ToLocalJniHandle (__this.Behavior);
		}
#pragma warning restore 0169

		static Delegate cb_setBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_;
#pragma warning disable 0169
		static Delegate GetSetBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_Handler ()
		{
			if (cb_setBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_ == null)
				cb_setBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_);
			return cb_setBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_;
		}

		static void n_SetBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_ (IntPtr jnienv, IntPtr native__this, IntPtr native_behavior)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without ownership, because the Java caller still holds that
			// reference.
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior behavior = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior> (native_behavior, JniHandleOwnership.DoNotTransfer);
			__this.Behavior = behavior;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior Behavior {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabel']/method[@name='getBehavior' and count(parameter)=0]"
			[Register ("getBehavior", "()Lcom/devexpress/braroria/BarSeriesLabelBehavior;", "GetGetBehaviorHandler")]
			get {
				const string __id = "getBehavior.()Lcom/devexpress/braroria/BarSeriesLabelBehavior;";
				// The call is virtual, so a Java subclass's override of getBehavior is the one
				// that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelBehavior> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabel']/method[@name='setBehavior' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.BarSeriesLabelBehavior']]"
			[Register ("setBehavior", "(Lcom/devexpress/braroria/BarSeriesLabelBehavior;)V", "GetSetBehavior_Lcom_devexpress_braroria_BarSeriesLabelBehavior_Handler")]
			set {
				const string __id = "setBehavior.(Lcom/devexpress/braroria/BarSeriesLabelBehavior;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null behavior becomes a Java null argument instead of throwing in C#.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the argument's wrapper alive until the Java call has used its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached callback for getPosition, built the first time the runtime asks for its handler.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Position is read through the virtual managed property, so an override in a managed
			// subclass supplies the value that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		static Delegate cb_setPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_Handler ()
		{
			if (cb_setPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_ == null)
				cb_setPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_);
			return cb_setPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_;
		}

		static void n_SetPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition position = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition> (native_position, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, rather than calling Java directly, is what lets a
			// managed override of the setter take effect.
			__this.Position = position;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabel']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/devexpress/braroria/BarSeriesLabelPosition;", "GetGetPositionHandler")]
			get {
				// The __id joins the Java method name and its JNI signature, so the getter that
				// returns a BarSeriesLabelPosition is found even if other overloads exist.
				const string __id = "getPosition.()Lcom/devexpress/braroria/BarSeriesLabelPosition;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabel']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.BarSeriesLabelPosition']]"
			[Register ("setPosition", "(Lcom/devexpress/braroria/BarSeriesLabelPosition;)V", "GetSetPosition_Lcom_devexpress_braroria_BarSeriesLabelPosition_Handler")]
			set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/BarSeriesLabelPosition;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a Java null; any other value passes the enum constant's own handle.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Cached callback for getStyle, following the same lazy pattern as the other two
		/// properties.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_SeriesLabelStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming style reference without owning it, which leaves its release to
			// the Java caller.
			global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabel']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()Lcom/devexpress/braroria/SeriesLabelStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/SeriesLabelStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned style reference so it is released along with the
				// wrapper; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BarSeriesLabel']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SeriesLabelStyle']]"
			[Register ("setStyle", "(Lcom/devexpress/braroria/SeriesLabelStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/SeriesLabelStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is passed as a Java null, and the Java setter decides what that
				// means.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Prevents the style wrapper from being collected before the Java call returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Static table that binds this wrapper to the Java label class. Every __id above is
		/// resolved and cached through it, and the overrides at the top of the class return parts
		/// of it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BarSeriesLabel", typeof (global::DevExpress.Xamarin.Android.Charts.BarSeriesLabel));
	}
}
#pragma warning restore 1591
