/*
 * Gives C# code a managed peer for a Java pie label object, with two object-valued properties,
 * Position and Style. Reading a property calls the Java getter through _members and wraps the
 * returned reference. Writing one sends the wrapper's handle, or zero for null, to the Java
 * setter. When Java calls back into managed code, it goes through the cached delegates from the
 * Get...Handler methods to the n_ methods. Those methods resolve the wrapper from its handle and
 * use the same property, so a managed subclass override takes part in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <java-name>com/devexpress/braroria/PieSeriesLabel</java-name>
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesLabel", DoNotGenerateAcw=true)]
	public class PieSeriesLabel : global::DevExpress.Xamarin.Android.Charts.SeriesLabel {

		/// <summary>
		/// Holds the Java class name and this managed type together; every JNI call in this class
		/// looks up its method signature here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/PieSeriesLabel", typeof (PieSeriesLabel));

		/// <summary>
		/// The new modifier hides the base class handle, so PieSeriesLabel.class_ref names this
		/// Java class and not the parent label class.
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
		/// These two overrides report this binding's Java class and managed type to the base, which
		/// uses them to tell this class from subclasses written in C#.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called when a Java reference already exists and needs a managed wrapper, for example by
		/// GetObject in the getters below; transfer decides who releases the reference.
		/// </summary>
		protected PieSeriesLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabel']/constructor[@name='PieSeriesLabel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PieSeriesLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so a new one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two steps around SetHandle, so the wrapper holds the new
			// object's reference before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static cache for the delegate that Java uses to reach n_GetPosition.
		/// </summary>
		static Delegate cb_getPosition;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabel']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition? Position {
			[Register ("getPosition", "()Lcom/devexpress/braroria/PieSeriesLabelPosition;", "GetGetPositionHandler")]
			get {
				// The getter wraps Java's result with TransferLocalRef so the local reference is
				// released by the wrapper; a null Java position maps to null here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPosition.()Lcom/devexpress/braroria/PieSeriesLabelPosition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPosition", "(Lcom/devexpress/braroria/PieSeriesLabelPosition;)V", "GetSetPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_Handler")]
			set {
				// A stack-allocated buffer holds the one argument, so the setter needs unsafe and
				// allocates nothing on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the handle, and null becomes a zero handle
				// so Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPosition.(Lcom/devexpress/braroria/PieSeriesLabelPosition;)V", this, __args);
				// Keeps value reachable until after the Java call, so its handle cannot be
				// released by collection while Java is still using it.
				GC.KeepAlive (value);
			}
		}
		private static Delegate GetGetPositionHandler ()
		{
			// The delegate is created on the first request only; later requests return the same
			// instance from the static field.
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the raw receiver handle into its managed wrapper without taking ownership,
			// since the caller still holds that reference.
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual Position property, so an override supplies the value, and
			// returns a new local reference that is zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}

		static Delegate cb_setPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_;
#pragma warning disable 0169
		static Delegate GetSetPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_Handler ()
		{
			if (cb_setPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_ == null)
				cb_setPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_);
			return cb_setPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_;
		}

		static void n_SetPosition_Lcom_devexpress_braroria_PieSeriesLabelPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_position gives null here, so Java can clear the position through a
			// managed override.
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition? position = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelPosition> (native_position, JniHandleOwnership.DoNotTransfer);
			__this.Position = position;
		}
#pragma warning restore 0169

		static Delegate cb_getStyle;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='PieSeriesLabel']/method[@name='getStyle' and count(parameter)=0]"
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle? Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/PieSeriesLabelStyle;", "GetGetStyleHandler")]
			get {
				// Same ownership rule as Position: the returned local reference moves into the
				// wrapper, and a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStyle.()Lcom/devexpress/braroria/PieSeriesLabelStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/PieSeriesLabelStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style becomes a zero handle, and GC.KeepAlive right after the call keeps
				// the argument's wrapper alive until Java returns.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setStyle.(Lcom/devexpress/braroria/PieSeriesLabelStyle;)V", this, __args);
				GC.KeepAlive (value);
			}
		}
		private static Delegate GetGetStyleHandler ()
		{
			// The delegate is built lazily and stored, so the static field keeps it alive for
			// later calls from Java.
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Style getter and gives Java its own local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate cb_setStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_;
#pragma warning disable 0169
		static Delegate GetSetStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_Handler ()
		{
			if (cb_setStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_ == null)
				cb_setStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_);
			return cb_setStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_;
		}

		static void n_SetStyle_Lcom_devexpress_braroria_PieSeriesLabelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The style handle is borrowed from Java, so it is wrapped with DoNotTransfer and may
			// be zero, in which case it becomes null.
			global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle? style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.PieSeriesLabelStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

	}
}
