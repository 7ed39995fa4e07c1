/*
 * Wraps the Java median price indicator, a CalculatedSeries, and exposes its LineIndicatorStyle
 * through a Style property backed by the Java getStyle and setStyle methods. Calls go through the
 * shared _members table. A static n_ callback for each accessor, with a delegate built on demand
 * and named in the Register attribute, lets Java reach a managed subclass that overrides Style.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/MedianPriceIndicator", DoNotGenerateAcw=true)]
	public class MedianPriceIndicator : CalculatedSeries {
		static Delegate cb_getStyle;
		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;

		/// <summary>
		/// Shared lookup table for this Java class. The "getStyle.…" and "setStyle.…" keys below
		/// are resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/MedianPriceIndicator", typeof (MedianPriceIndicator));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java indicator. transfer tells the wrapper
		/// whether it takes over the reference.
		/// </summary>
		protected MedianPriceIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MedianPriceIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists and is bound, no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the real runtime type, takes over its local
				// reference, and only then runs the Java constructor, so the object is bound to
				// this wrapper during construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 is switched off around these helpers. They are reached only by name from
		/// the Register attributes on Style.
		/// </summary>
		static Delegate GetGetStyleHandler ()
		{
			// The delegate is built on the first request and reused after that.
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.MedianPriceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MedianPriceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java gets the managed Style, including any override, as a new local reference. A
			// null style becomes a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.MedianPriceIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MedianPriceIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's style argument without taking ownership, since the Java caller still
			// owns that reference.
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";

				try {
					// Dispatches virtually for a plain MedianPriceIndicator and non-virtually for
					// a managed subclass, so base.Style from an override does not recurse. The
					// returned local reference is taken over, and a null result becomes null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the style wrapper alive until setStyle returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
