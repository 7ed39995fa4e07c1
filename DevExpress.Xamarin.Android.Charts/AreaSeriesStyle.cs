/*
 * Exposes the area series style's alpha and fill to C#. Each is a nullable boxed Java number that
 * is read and written across the bridge. Each property accessor looks up the Java getter or setter
 * by name and signature, then invokes it virtually on the wrapped object. When a managed subclass
 * overrides a property, Java calls come back the other way through the static n_ methods. The
 * handler methods build those delegates once and cache them in the cb_ fields. Everything resolves
 * through the shared _members table, which the base class also reaches through the JniPeerMembers
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeriesStyle']"
	[Register ("com/devexpress/braroria/AreaSeriesStyle", DoNotGenerateAcw=true)]
	public partial class AreaSeriesStyle : global::DevExpress.Xamarin.Android.Charts.LineSeriesStyle {

		internal new static IntPtr class_ref {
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
		/// Wraps a Java object handle that already exists instead of creating one; the ownership
		/// flag says whether this wrapper takes over the reference.
		/// </summary>
		protected AreaSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AreaSeriesStyle ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means the Java side already exists, so only the wrapper is being
			// set up and no new object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Passing the runtime type rather than this class lets a managed subclass get an
			// instance of its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((global::Java.Lang.Object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Cached callback for Java getAlpha calls that must reach a managed override; it is built
		/// on first request and reused after that.
		/// </summary>
		static Delegate cb_getAlpha;
#pragma warning disable 0169
		static Delegate GetGetAlphaHandler ()
		{
			if (cb_getAlpha == null)
				cb_getAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlpha);
			return cb_getAlpha;
		}

		static IntPtr n_GetAlpha (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps its reference, so the wrapper is looked up without taking
			// ownership of it.
			global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the managed result, which the Java caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.Alpha);
		}
#pragma warning restore 0169

		static Delegate cb_setAlpha_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetAlpha_Ljava_lang_Float_Handler ()
		{
			if (cb_setAlpha_Ljava_lang_Float_ == null)
				cb_setAlpha_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlpha_Ljava_lang_Float_);
			return cb_setAlpha_Ljava_lang_Float_;
		}

		static void n_SetAlpha_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Alpha = value;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Alpha {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeriesStyle']/method[@name='getAlpha' and count(parameter)=0]"
			[Register ("getAlpha", "()Ljava/lang/Float;", "GetGetAlphaHandler")]
			get {
				const string __id = "getAlpha.()Ljava/lang/Float;";
				// The call is virtual, so any Java override of getAlpha runs. The wrapper that
				// GetObject produces then owns and releases the returned local reference, and a
				// Java null comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeriesStyle']/method[@name='setAlpha' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setAlpha", "(Ljava/lang/Float;)V", "GetSetAlpha_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setAlpha.(Ljava/lang/Float;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as a Java null rather than failing in C#.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed Float reachable until the call returns, so its handle is not
				// released in the middle of the call.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getFill;
#pragma warning disable 0169
		static Delegate GetGetFillHandler ()
		{
			if (cb_getFill == null)
				cb_getFill = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFill);
			return cb_getFill;
		}

		static IntPtr n_GetFill (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Fill);
		}
#pragma warning restore 0169

		static Delegate cb_setFill_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetFill_Ljava_lang_Integer_Handler ()
		{
			if (cb_setFill_Ljava_lang_Integer_ == null)
				cb_setFill_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFill_Ljava_lang_Integer_);
			return cb_setFill_Ljava_lang_Integer_;
		}

		static void n_SetFill_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer value = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_value, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side setFill call into the managed property, so a managed override of
			// the Fill setter runs.
			__this.Fill = value;
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Integer Fill {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeriesStyle']/method[@name='getFill' and count(parameter)=0]"
			[Register ("getFill", "()Ljava/lang/Integer;", "GetGetFillHandler")]
			get {
				const string __id = "getFill.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference; a Java null comes back as a
				// null Integer.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeriesStyle']/method[@name='setFill' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setFill", "(Ljava/lang/Integer;)V", "GetSetFill_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setFill.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Holds the Integer wrapper alive through the Java call, as the Alpha setter does.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Peer-member table naming the Java class. All the accessors above and the base-class
		/// overrides share it, and it caches the method IDs looked up by each __id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/AreaSeriesStyle", typeof (global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle));
	}
}
