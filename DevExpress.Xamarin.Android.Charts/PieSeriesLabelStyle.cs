/*
 * Extends SeriesLabelStyle for pie series with one property, ConnectorThickness, held on the Java
 * side as a boxed java.lang.Float. It therefore accepts null as well as a number. Reads and writes
 * go through the Java getter and setter in this class's own _members table. Static n_ callbacks
 * with delegates built on demand let Java reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesLabelStyle", DoNotGenerateAcw=true)]
	public class PieSeriesLabelStyle : SeriesLabelStyle {
		static Delegate cb_getConnectorThickness;
		static Delegate cb_setConnectorThickness_Ljava_lang_Float_;

		/// <summary>
		/// new hides the base class's _members and class_ref. Lookups made from this class then
		/// resolve against the pie label style Java class rather than its parent.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeriesLabelStyle", typeof (PieSeriesLabelStyle));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Points dispatch checks at this class, so a managed subclass gets non-virtual calls to
		/// the Java methods here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PieSeriesLabelStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PieSeriesLabelStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was already created and bound, so no second
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object, takes over its local reference, and then runs the Java
				// constructor on the bound object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetConnectorThicknessHandler ()
		{
			// The delegate is built once, on first request, and reused after that.
			if (cb_getConnectorThickness == null)
				cb_getConnectorThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetConnectorThickness);
			return cb_getConnectorThickness;
		}

		static IntPtr n_GetConnectorThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java the managed value, override included, as a new local reference. A null
			// Float stays null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConnectorThickness);
		}


		static Delegate GetSetConnectorThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setConnectorThickness_Ljava_lang_Float_ == null)
				cb_setConnectorThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetConnectorThickness_Ljava_lang_Float_);
			return cb_setConnectorThickness_Ljava_lang_Float_;
		}

		static void n_SetConnectorThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thickness)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed Float reference without freeing it.
			global::Java.Lang.Float thickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_thickness, JniHandleOwnership.DoNotTransfer);
			__this.ConnectorThickness = thickness;
		}



		/// <summary>
		/// The value is a boxed Java Float rather than a float, so null is a valid value and
		/// reaches Java as a null reference.
		/// </summary>
		public virtual unsafe Float ConnectorThickness {
			[global::Android.Runtime.Register ("getConnectorThickness", "()Ljava/lang/Float;", "GetGetConnectorThicknessHandler")]
			get {
				const string __id = "getConnectorThickness.()Ljava/lang/Float;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference. A null Java Float yields null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setConnectorThickness", "(Ljava/lang/Float;)V", "GetSetConnectorThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setConnectorThickness.(Ljava/lang/Float;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);

				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Float wrapper reachable until setConnectorThickness returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}
}
