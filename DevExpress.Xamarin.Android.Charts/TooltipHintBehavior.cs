/*
 * Exposes a Java hint behavior to C# with two boolean switches, ShowPointTooltip and
 * ShowSeriesTooltip, that are read and written on the Java object. Each switch has a property that
 * calls into Java and a static callback, with a lazily cached delegate, that lets Java reach an
 * override in a managed subclass. Because the values are primitive booleans, they cross JNI
 * directly, without boxing or reference management, and they cannot be null.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TooltipHintBehavior']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/TooltipHintBehavior", DoNotGenerateAcw=true)]
	public class TooltipHintBehavior : global::DevExpress.Xamarin.Android.Charts.HintBehavior {
		/// <summary>
		/// Hides the base class_ref so this type refers to its own Java class rather than
		/// HintBehavior's.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether its reference is taken
		/// over or borrowed.
		/// </summary>
		protected TooltipHintBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TooltipHintBehavior']/constructor[@name='TooltipHintBehavior' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TooltipHintBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists, so no second one is allocated.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() makes a managed subclass allocate its own Java counterpart class rather
			// than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The handle was set just before this call, so callbacks made while the Java
			// constructor runs find this object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java's isShowPointTooltip. It is built on first request, when the
		/// runtime resolves the handler named in the Register attribute.
		/// </summary>
		static Delegate cb_isShowPointTooltip;
#pragma warning disable 0169
		static Delegate GetIsShowPointTooltipHandler ()
		{
			if (cb_isShowPointTooltip == null)
				cb_isShowPointTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowPointTooltip);
			return cb_isShowPointTooltip;
		}

		/// <summary>
		/// Java enters here when isShowPointTooltip runs on a managed subclass. The boolean result
		/// is returned directly, with no handle conversion.
		/// </summary>
		static bool n_IsShowPointTooltip (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowPointTooltip;
		}
#pragma warning restore 0169

		static Delegate cb_setShowPointTooltip_Z;
#pragma warning disable 0169
		static Delegate GetSetShowPointTooltip_ZHandler ()
		{
			if (cb_setShowPointTooltip_Z == null)
				cb_setShowPointTooltip_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowPointTooltip_Z);
			return cb_setShowPointTooltip_Z;
		}

		/// <summary>
		/// The show flag arrives as a plain bool, so, unlike object arguments, there is no wrapper
		/// to create or reference to borrow.
		/// </summary>
		static void n_SetShowPointTooltip_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowPointTooltip = show;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value lives only in the Java object. Each get or set is a JNI call to
		/// isShowPointTooltip or setShowPointTooltip.
		/// </summary>
		public virtual unsafe bool ShowPointTooltip
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TooltipHintBehavior']/method[@name='isShowPointTooltip' and count(parameter)=0]"
			[Register ("isShowPointTooltip", "()Z", "GetIsShowPointTooltipHandler")]
			get {
				const string __id = "isShowPointTooltip.()Z";
				// The getter name uses Java's "is" prefix for booleans, and the "Z" in the
				// signature is JNI's code for boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TooltipHintBehavior']/method[@name='setShowPointTooltip' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowPointTooltip", "(Z)V", "GetSetShowPointTooltip_ZHandler")]
			set {
				const string __id = "setShowPointTooltip.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored directly in the argument slot. No GC.KeepAlive follows,
				// because no managed wrapper's handle is being passed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java's isShowSeriesTooltip, created once and then reused.
		/// </summary>
		static Delegate cb_isShowSeriesTooltip;
#pragma warning disable 0169
		static Delegate GetIsShowSeriesTooltipHandler ()
		{
			if (cb_isShowSeriesTooltip == null)
				cb_isShowSeriesTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowSeriesTooltip);
			return cb_isShowSeriesTooltip;
		}

		/// <summary>
		/// Returns the overridable ShowSeriesTooltip value to Java for a managed subclass.
		/// </summary>
		static bool n_IsShowSeriesTooltip (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowSeriesTooltip;
		}
#pragma warning restore 0169

		static Delegate cb_setShowSeriesTooltip_Z;
#pragma warning disable 0169
		static Delegate GetSetShowSeriesTooltip_ZHandler ()
		{
			if (cb_setShowSeriesTooltip_Z == null)
				cb_setShowSeriesTooltip_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowSeriesTooltip_Z);
			return cb_setShowSeriesTooltip_Z;
		}

		/// <summary>
		/// Assigns Java's argument through the virtual setter, so a subclass override sees the
		/// change.
		/// </summary>
		static void n_SetShowSeriesTooltip_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TooltipHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowSeriesTooltip = show;
		}
#pragma warning restore 0169

		/// <summary>
		/// A second switch, independent of ShowPointTooltip; setting one does not touch the other
		/// here.
		/// </summary>
		public virtual unsafe bool ShowSeriesTooltip
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TooltipHintBehavior']/method[@name='isShowSeriesTooltip' and count(parameter)=0]"
			[Register ("isShowSeriesTooltip", "()Z", "GetIsShowSeriesTooltipHandler")]
			get {
				const string __id = "isShowSeriesTooltip.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='TooltipHintBehavior']/method[@name='setShowSeriesTooltip' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowSeriesTooltip", "(Z)V", "GetSetShowSeriesTooltip_ZHandler")]
			set {
				const string __id = "setShowSeriesTooltip.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The setter returns nothing, so the void invoke is used and its result is not
				// read.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		/// <summary>
		/// Binds this type to its Java class. The constructor and both properties resolve their
		/// Java methods through this descriptor.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/TooltipHintBehavior", typeof (TooltipHintBehavior));
	}
}
