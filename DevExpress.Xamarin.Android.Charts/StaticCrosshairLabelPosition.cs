/*
 * Binds a Java crosshair label position class that holds a horizontal and a vertical alignment.
 * Both are objects of bound alignment types, not primitive values. Reads and writes go from the
 * managed properties to the Java getters and setters through the static _members table. The n_
 * callbacks go the other way and let Java reach a managed override of either property. The public
 * constructor creates the Java object and then constructs it, and binds the handle between the two
 * steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StaticCrosshairLabelPosition']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/StaticCrosshairLabelPosition", DoNotGenerateAcw=true)]
	public class StaticCrosshairLabelPosition : global::DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase {

		/// <summary>
		/// JNI class handle from _members. It hides the base class's class_ref, so it names this
		/// Java class and not CrosshairLabelPositionBase's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so inherited lookups resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class this wrapper binds, kept the same as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists, following
		/// the ownership rule given by transfer.
		/// </summary>
		protected StaticCrosshairLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StaticCrosshairLabelPosition']/constructor[@name='StaticCrosshairLabelPosition' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StaticCrosshairLabelPosition ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first. Returning here keeps the
			// Java constructor from running twice.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation starts from GetType(), so a managed subclass gets its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be bound before FinishCreateInstance runs the Java constructor, so
			// that callbacks made during construction find this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_GetHorizontalAlignment, created on the first request.
		/// </summary>
		static global::System.Delegate cb_getHorizontalAlignment;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler by the name in the getter's Register attribute when a
		/// managed subclass overrides HorizontalAlignment.
		/// </summary>
		static global::System.Delegate GetGetHorizontalAlignmentHandler ()
		{
			if (cb_getHorizontalAlignment == null)
				cb_getHorizontalAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHorizontalAlignment);
			return cb_getHorizontalAlignment;
		}

		/// <summary>
		/// Called from Java: wraps native__this without taking ownership and returns the managed
		/// property, which may be an override, as a new local reference.
		/// </summary>
		static IntPtr n_GetHorizontalAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HorizontalAlignment);
		}
#pragma warning restore 0169

		static Delegate cb_setHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_;
#pragma warning disable 0169
		static Delegate GetSetHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_Handler ()
		{
			if (cb_setHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_ == null)
				cb_setHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_);
			return cb_setHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_;
		}

		/// <summary>
		/// Reverse path for setHorizontalAlignment. The alignment object is wrapped without taking
		/// ownership, because the Java caller keeps it.
		/// </summary>
		static void n_SetHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_alignment becomes a null alignment and is passed to the setter as is.
			var alignment = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment> (native_alignment, JniHandleOwnership.DoNotTransfer);
			__this.HorizontalAlignment = alignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Alignment object stored on the Java side. Each access crosses JNI and returns a wrapper
		/// for the Java object.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment HorizontalAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StaticCrosshairLabelPosition']/method[@name='getHorizontalAlignment' and count(parameter)=0]"
			[Register ("getHorizontalAlignment", "()Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;", "GetGetHorizontalAlignmentHandler")]
			get {
				// Name and signature together form the key for the cached Java method ID. Both
				// must match the Java class exactly.
				const string __id = "getHorizontalAlignment.()Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;";
				
				
				// Virtual Java call that returns a local reference to the alignment object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the local reference. A null result comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionHorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StaticCrosshairLabelPosition']/method[@name='setHorizontalAlignment' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LabelPositionHorizontalAlignment']]"
			[Register ("setHorizontalAlignment", "(Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;)V", "GetSetHorizontalAlignment_Lcom_devexpress_braroria_LabelPositionHorizontalAlignment_Handler")]
			set {
				const string __id = "setHorizontalAlignment.(Lcom/devexpress/braroria/LabelPositionHorizontalAlignment;)V";
				
				// A single stack-allocated argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value's handle valid until the Java setter has returned.
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// Same callback wiring as HorizontalAlignment, for getVerticalAlignment.
		/// </summary>
		static global::System.Delegate cb_getVerticalAlignment;
#pragma warning disable 0169
		static global::System.Delegate GetGetVerticalAlignmentHandler ()
		{
			if (cb_getVerticalAlignment == null)
				cb_getVerticalAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerticalAlignment);
			return cb_getVerticalAlignment;
		}

		static IntPtr n_GetVerticalAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerticalAlignment);
		}
#pragma warning restore 0169

		static Delegate cb_setVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_;
#pragma warning disable 0169
		static Delegate GetSetVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_Handler ()
		{
			if (cb_setVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_ == null)
				cb_setVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_);
			return cb_setVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_;
		}

		/// <summary>
		/// Wraps the caller-owned vertical alignment and assigns it through the managed setter.
		/// </summary>
		static void n_SetVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alignment)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.StaticCrosshairLabelPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var alignment = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment> (native_alignment, JniHandleOwnership.DoNotTransfer);
			__this.VerticalAlignment = alignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Vertical alignment object, read and written through getVerticalAlignment and
		/// setVerticalAlignment with the same ownership and null handling as HorizontalAlignment.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment VerticalAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StaticCrosshairLabelPosition']/method[@name='getVerticalAlignment' and count(parameter)=0]"
			[Register ("getVerticalAlignment", "()Lcom/devexpress/braroria/LabelPositionVerticalAlignment;", "GetGetVerticalAlignmentHandler")]
			get {
				const string __id = "getVerticalAlignment.()Lcom/devexpress/braroria/LabelPositionVerticalAlignment;";
				
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LabelPositionVerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='StaticCrosshairLabelPosition']/method[@name='setVerticalAlignment' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.LabelPositionVerticalAlignment']]"
			[Register ("setVerticalAlignment", "(Lcom/devexpress/braroria/LabelPositionVerticalAlignment;)V", "GetSetVerticalAlignment_Lcom_devexpress_braroria_LabelPositionVerticalAlignment_Handler")]
			set {
				const string __id = "setVerticalAlignment.(Lcom/devexpress/braroria/LabelPositionVerticalAlignment;)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// Shared lookup table for this Java class. It hides the base class's table, and every
		/// member above reads from it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/StaticCrosshairLabelPosition", typeof (StaticCrosshairLabelPosition));

	}
}
