/*
 * Wraps a Java bubble-series style object so that its marker style can be read and replaced from
 * managed code. It also lets Java calls to getMarkerStyle and setMarkerStyle reach a managed
 * override through cached callback delegates. Property calls look up Java methods through the
 * shared static _members table by name-plus-signature keys.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeriesStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/BubbleSeriesStyle", DoNotGenerateAcw=true)]
	public class BubbleSeriesStyle : global::DevExpress.Xamarin.Android.Charts.StyleBase {
		/// <summary>
		/// Per-class table of cached Java method IDs, shared by all instances, and keyed by
		/// "name.signature" strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BubbleSeriesStyle", typeof (BubbleSeriesStyle));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java style object; `transfer` decides whether this wrapper owns the
		/// given reference.
		/// </summary>
		protected BubbleSeriesStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeriesStyle']/constructor[@name='BubbleSeriesStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BubbleSeriesStyle ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a Java object when the base constructor has already attached a
			// handle, as happens when Java activates this peer.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getMarkerStyle; it is built on first
		/// request.
		/// </summary>
		static Delegate cb_getMarkerStyle;
#pragma warning disable 0169
		static Delegate GetGetMarkerStyleHandler ()
		{
			if (cb_getMarkerStyle == null)
				cb_getMarkerStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerStyle);
			return cb_getMarkerStyle;
		}
		
		/// <summary>
		/// Runs when Java calls getMarkerStyle on a managed-subclass instance. It borrows the JNI
		/// pointer and returns a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetMarkerStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MarkerStyle);
		}
		
		static Delegate cb_setMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_;
		static Delegate GetSetMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_Handler ()
		{
			if (cb_setMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_ == null)
				cb_setMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_);
			return cb_setMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_;
		}
		
		/// <summary>
		/// Java-to-managed path for setMarkerStyle. Both incoming references are borrowed; a zero
		/// marker handle becomes null.
		/// </summary>
		static void n_SetMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerStyle)
		{
			global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.MarkerStyle markerStyle = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MarkerStyle> (native_markerStyle, JniHandleOwnership.DoNotTransfer);
			__this.MarkerStyle = markerStyle;
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BubbleSeriesStyle']/method[@name='getMarkerStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMarkerStyle", "()Lcom/devexpress/braroria/MarkerStyle;", "GetGetMarkerStyleHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.MarkerStyle MarkerStyle {
			// The Register attribute on this property names the handler factories declared above,
			// so their position in the class does not matter.
			get {
							const string __id = "getMarkerStyle.()Lcom/devexpress/braroria/MarkerStyle;";
			
			
			// The returned local reference is consumed and wrapped; a Java null yields null.
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MarkerStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[global::Android.Runtime.Register ("setMarkerStyle", "(Lcom/devexpress/braroria/MarkerStyle;)V", "GetSetMarkerStyle_Lcom_devexpress_braroria_MarkerStyle_Handler")]
			set {
				const string __id = "setMarkerStyle.(Lcom/devexpress/braroria/MarkerStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null marker style is passed to Java as a zero handle, that is, Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				
				
				// Keeps the marker-style wrapper alive until the Java call ends, so its reference
				// is not released mid-call.
				GC.KeepAlive (value);
			}
		}
	}
}
