/*
 * Binds a Java series style that extends the bubble style with a nullable integer marker size, and
 * works in both directions. MarkerSize forwards managed reads and writes to Java's getMarkerSize
 * and setMarkerSize. The static n_ callbacks let Java calls reach a managed subclass that
 * overrides MarkerSize. The Register attributes on MarkerSize name the Get...Handler methods,
 * which build each callback delegate on first request and cache it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PointSeriesStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/PointSeriesStyle", DoNotGenerateAcw=true)]
	public class PointSeriesStyle : global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PointSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/PointSeriesStyle", typeof (PointSeriesStyle));

		[Register (".ctor", "()V", "")]
		public unsafe PointSeriesStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is already attached to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Same two-step creation as other bound classes. SetHandle must come between the start
			// and finish calls.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static, so one delegate is shared by every instance. It stays null until
		/// GetGetMarkerSizeHandler first runs.
		/// </summary>
		static Delegate cb_getMarkerSize;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the getter's Register attribute rather than called directly from
		/// managed code.
		/// </summary>
		static Delegate GetGetMarkerSizeHandler ()
		{
			if (cb_getMarkerSize == null)
				cb_getMarkerSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerSize);
			return cb_getMarkerSize;
		}

		/// <summary>
		/// Entry point when Java calls getMarkerSize on an object backed by a managed subclass. It
		/// looks up the managed peer without taking ownership of the caller's reference, then
		/// returns a new local reference to the result, which Java then owns.
		/// </summary>
		static IntPtr n_GetMarkerSize (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PointSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PointSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerSize);
		}
#pragma warning restore 0169

		static Delegate cb_setMarkerSize_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetMarkerSize_Ljava_lang_Integer_Handler ()
		{
			if (cb_setMarkerSize_Ljava_lang_Integer_ == null)
				cb_setMarkerSize_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerSize_Ljava_lang_Integer_);
			return cb_setMarkerSize_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Both references belong to the Java caller, so DoNotTransfer leaves them alone. A Java
		/// null size arrives here as a null managed value.
		/// </summary>
		static void n_SetMarkerSize_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::DevExpress.Xamarin.Android.Charts.PointSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PointSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer size = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.MarkerSize = size;
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Integer rather than int, so null is a legal value on both sides and must be
		/// handled by callers.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer MarkerSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PointSeriesStyle']/method[@name='getMarkerSize' and count(parameter)=0]"
			[Register ("getMarkerSize", "()Ljava/lang/Integer;", "GetGetMarkerSizeHandler")]
			get {
				const string __id = "getMarkerSize.()Ljava/lang/Integer;";
				try {
					// The virtual invocation honors a Java override of getMarkerSize. GetObject
					// takes ownership of the result's local reference, and a Java null comes back
					// as null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PointSeriesStyle']/method[@name='setMarkerSize' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setMarkerSize", "(Ljava/lang/Integer;)V", "GetSetMarkerSize_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setMarkerSize.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java sees as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper, and so its Java reference, reachable until
					// setMarkerSize has returned.
					GC.KeepAlive (value);
				}
			}
		}

	}
}
