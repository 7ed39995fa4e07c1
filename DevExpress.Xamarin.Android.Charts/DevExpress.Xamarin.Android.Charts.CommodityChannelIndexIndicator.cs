/*
 * Exposes a Java chart indicator object to C# as a managed peer. Each property call goes through
 * JNI to the matching Java getter or setter, which the shared _members table finds by name and
 * signature. The reverse path runs through the n_ callbacks. Java reaches them through the
 * delegates that the Get...Handler methods build and cache, and each callback turns the raw handle
 * back into this wrapper before using the same virtual property. A wrapper either creates its Java
 * object in the public constructor or adopts an existing handle through the protected one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <java-name>com/devexpress/braroria/CommodityChannelIndexIndicator</java-name>
	[global::Android.Runtime.Register ("com/devexpress/braroria/CommodityChannelIndexIndicator", DoNotGenerateAcw=true)]
	public class CommodityChannelIndexIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {

		/// <summary>
		/// One table per class binds this type to its Java class name and caches resolved method
		/// IDs, and every property below routes its calls through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CommodityChannelIndexIndicator", typeof (CommodityChannelIndexIndicator));

		/// <summary>
		/// Raw JNI class handle for this Java class; new hides the base member so callers get this
		/// class's handle rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// mark this binding, so it can tell the bound class apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; GetObject uses it to build a peer for a handle, and
		/// transfer says whether the wrapper takes over that reference.
		/// </summary>
		protected CommodityChannelIndexIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CommodityChannelIndexIndicator']/constructor[@name='CommodityChannelIndexIndicator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CommodityChannelIndexIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have attached a Java object, and creating a
			// second one here would leave that one orphaned.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object for the runtime type, SetHandle takes
			// ownership of its local reference, and FinishCreateInstance completes construction
			// once the handle is attached.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Callback delegate for Java calls to getPointsCount; it stays null until
		/// GetGetPointsCountHandler first runs.
		/// </summary>
		static Delegate cb_getPointsCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CommodityChannelIndexIndicator']/method[@name='getPointsCount' and count(parameter)=0]"
		public virtual unsafe int PointsCount {
			[Register ("getPointsCount", "()I", "GetGetPointsCountHandler")]
			get {
				// For the bound class this dispatches virtually in Java, but for a managed
				// subclass it calls the Java implementation directly, so base.PointsCount inside
				// an override does not loop back into the override.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getPointsCount.()I", this, null);
				return __ret;
			}
			[Register ("setPointsCount", "(I)V", "GetSetPointsCount_IHandler")]
			set {
				// The single int argument lives in a stack buffer only for the call, so there is
				// no heap allocation and nothing to free afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPointsCount.(I)V", this, __args);
			}
		}
		private static Delegate GetGetPointsCountHandler ()
		{
			// The delegate is built once and kept in the static field, which keeps it reachable
			// for as long as Java may call it.
			if (cb_getPointsCount == null)
				cb_getPointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointsCount);
			return cb_getPointsCount;
		}

		static int n_GetPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller, so the
			// wrapper found or made here must not release it.
			global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PointsCount;
		}

		static Delegate cb_setPointsCount_I;
#pragma warning disable 0169
		static Delegate GetSetPointsCount_IHandler ()
		{
			if (cb_setPointsCount_I == null)
				cb_setPointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointsCount_I);
			return cb_setPointsCount_I;
		}

		static void n_SetPointsCount_I (IntPtr jnienv, IntPtr native__this, int pointsCount)
		{
			global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PointsCount = pointsCount;
		}
#pragma warning restore 0169

		static Delegate cb_getStyle;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CommodityChannelIndexIndicator']/method[@name='getStyle' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				// The local reference from Java goes to GetObject with TransferLocalRef, so the
				// wrapper owns and releases it, and a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is sent as a zero handle, which Java sees as null; GC.KeepAlive
				// below keeps the wrapper, and with it the handle, alive until the Java call
				// returns.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V", this, __args);
				GC.KeepAlive (value);
			}
		}
		private static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to receive, and a null style
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_LineIndicatorStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming handle may be zero, which yields null, and the setter then passes it on
			// to Java as null.
			global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle? style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

	}
}
