/*
 * Binds a Java qualitative X axis: a Range property, plus methods to add and remove constant lines
 * and strips, each forwarding to the Java method of the same name. Every member has a matching
 * static n_ callback and a cached delegate, so that Java calls on an object backed by a managed
 * subclass land in the managed override. The add and remove methods pass only the element's Java
 * handle, so how duplicates, missing elements or nulls are treated is decided by the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='QualitativeAxisX']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/QualitativeAxisX", DoNotGenerateAcw=true)]
	public class QualitativeAxisX : global::DevExpress.Xamarin.Android.Charts.AxisX {

		/// <summary>
		/// JNI handle of the Java axis class, returned by ThresholdClass below.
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
			get { return class_ref; }
		}

		/// <summary>
		/// Together with ThresholdClass, this tells the base class which Java class and managed
		/// type this binding declares. The invoke calls below compare these with the instance's
		/// real type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java axis, with ownership of the reference decided by transfer.
		/// </summary>
		protected QualitativeAxisX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Hides AxisX's _members, so every name and signature below is resolved against this Java
		/// class.
		/// </summary>
		internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/QualitativeAxisX", typeof (QualitativeAxisX));

		[Register (".ctor", "()V", "")]
		public unsafe QualitativeAxisX () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the peer is being attached to a Java object that already
			// exists, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Two-step creation around SetHandle. The peer must own the handle before
			// FinishCreateInstance runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for Java calls to getRange. It stays null until GetGetRangeHandler first runs,
		/// then is reused.
		/// </summary>
		static Delegate cb_getRange;
#pragma warning disable 0169
		static Delegate GetGetRangeHandler ()
		{
			if (cb_getRange == null)
				cb_getRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRange);
			return cb_getRange;
		}

		/// <summary>
		/// Java calls this when getRange is invoked on an object backed by a managed subclass. The
		/// result goes back as a new local reference, or a zero handle for null.
		/// </summary>
		static IntPtr n_GetRange (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Range);
		}
#pragma warning restore 0169

		static Delegate cb_setRange_Lcom_devexpress_braroria_QualitativeRange_;
#pragma warning disable 0169
		static Delegate GetSetRange_Lcom_devexpress_braroria_QualitativeRange_Handler ()
		{
			if (cb_setRange_Lcom_devexpress_braroria_QualitativeRange_ == null)
				cb_setRange_Lcom_devexpress_braroria_QualitativeRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRange_Lcom_devexpress_braroria_QualitativeRange_);
			return cb_setRange_Lcom_devexpress_braroria_QualitativeRange_;
		}

		/// <summary>
		/// Converts both caller-owned Java references to managed peers without taking ownership,
		/// then runs the Range setter, which may be overridden.
		/// </summary>
		static void n_SetRange_Lcom_devexpress_braroria_QualitativeRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.QualitativeRange range = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (native_range, JniHandleOwnership.DoNotTransfer);
			__this.Range = range;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that subclasses can intercept it. Nothing is cached on the managed side, so
		/// every get or set crosses into Java.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.QualitativeRange Range {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='QualitativeAxisX']/method[@name='getRange' and count(parameter)=0]"
			[Register ("getRange", "()Lcom/devexpress/braroria/QualitativeRange;", "GetGetRangeHandler")]
			get {
				const string __id = "getRange.()Lcom/devexpress/braroria/QualitativeRange;";
				try {
					// Whether this becomes a virtual or a non-virtual Java call is decided from
					// the threshold members. A Java override of getRange is still reached this
					// way.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes ownership of the returned local reference. A Java null comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='QualitativeAxisX']/method[@name='setRange' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.QualitativeRange']]"
			[Register ("setRange", "(Lcom/devexpress/braroria/QualitativeRange;)V", "GetSetRange_Lcom_devexpress_braroria_QualitativeRange_Handler")]
			set {
				const string __id = "setRange.(Lcom/devexpress/braroria/QualitativeRange;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null range is passed as Java null. Whether that is accepted is up to the
					// Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable, so its Java reference is not released while setRange
					// runs.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addConstantLine on objects backed by a managed
		/// subclass.
		/// </summary>
		static Delegate cb_addConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_;
#pragma warning disable 0169
		static Delegate GetAddConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_Handler ()
		{
			if (cb_addConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_ == null)
				cb_addConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_);
			return cb_addConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_;
		}

		/// <summary>
		/// Reverse direction of AddConstantLine: wraps the caller-owned Java references and calls
		/// the managed method. If that method is not overridden, it forwards straight back to Java.
		/// </summary>
		static void n_AddConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.QualitativeConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeConstantLine> (native_line, JniHandleOwnership.DoNotTransfer);
			__this.AddConstantLine (line);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='QualitativeAxisX']/method[@name='addConstantLine' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.QualitativeConstantLine']]"
		[Register ("addConstantLine", "(Lcom/devexpress/braroria/QualitativeConstantLine;)V", "GetAddConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_Handler")]
		public virtual unsafe void AddConstantLine (global::DevExpress.Xamarin.Android.Charts.QualitativeConstantLine line)
		{
			// Java method name plus JNI signature. It must match the Register attribute above
			// character for character, or the method lookup fails.
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/QualitativeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle crosses into Java, so Java receives the same object the caller
				// holds, not a copy.
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps line alive until the Java call has returned.
				GC.KeepAlive (line);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addStrip, created on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_addStrip_Lcom_devexpress_braroria_QualitativeStrip_;
#pragma warning disable 0169
		static Delegate GetAddStrip_Lcom_devexpress_braroria_QualitativeStrip_Handler ()
		{
			if (cb_addStrip_Lcom_devexpress_braroria_QualitativeStrip_ == null)
				cb_addStrip_Lcom_devexpress_braroria_QualitativeStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStrip_Lcom_devexpress_braroria_QualitativeStrip_);
			return cb_addStrip_Lcom_devexpress_braroria_QualitativeStrip_;
		}

		/// <summary>
		/// Invoked from Java for addStrip. The strip reference stays owned by the Java caller, and
		/// a Java null arrives as null.
		/// </summary>
		static void n_AddStrip_Lcom_devexpress_braroria_QualitativeStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.QualitativeStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeStrip> (native_strip, JniHandleOwnership.DoNotTransfer);
			__this.AddStrip (strip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='QualitativeAxisX']/method[@name='addStrip' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.QualitativeStrip']]"
		[Register ("addStrip", "(Lcom/devexpress/braroria/QualitativeStrip;)V", "GetAddStrip_Lcom_devexpress_braroria_QualitativeStrip_Handler")]
		public virtual unsafe void AddStrip (global::DevExpress.Xamarin.Android.Charts.QualitativeStrip strip)
		{
			// Must match the signature in the Register attribute above.
			const string __id = "addStrip.(Lcom/devexpress/braroria/QualitativeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null strip is sent as Java null, and handling it is left to Java's addStrip.
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the strip wrapper from being collected mid-call.
				GC.KeepAlive (strip);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to removeConstantLine on managed subclasses.
		/// </summary>
		static Delegate cb_removeConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_;
#pragma warning disable 0169
		static Delegate GetRemoveConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_Handler ()
		{
			if (cb_removeConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_ == null)
				cb_removeConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_);
			return cb_removeConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_;
		}

		/// <summary>
		/// Passes the Java line to the managed RemoveConstantLine, which an override may replace.
		/// </summary>
		static void n_RemoveConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.QualitativeConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeConstantLine> (native_line, JniHandleOwnership.DoNotTransfer);
			__this.RemoveConstantLine (line);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='QualitativeAxisX']/method[@name='removeConstantLine' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.QualitativeConstantLine']]"
		[Register ("removeConstantLine", "(Lcom/devexpress/braroria/QualitativeConstantLine;)V", "GetRemoveConstantLine_Lcom_devexpress_braroria_QualitativeConstantLine_Handler")]
		public virtual unsafe void RemoveConstantLine (global::DevExpress.Xamarin.Android.Charts.QualitativeConstantLine line)
		{
			// Lookup key for the Java removeConstantLine method.
			const string __id = "removeConstantLine.(Lcom/devexpress/braroria/QualitativeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the handle of the given object. Which line Java matches for removal is
				// decided by the Java method, not here.
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object) line).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps line reachable through the Java call.
				GC.KeepAlive (line);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to removeStrip, shared by all instances.
		/// </summary>
		static Delegate cb_removeStrip_Lcom_devexpress_braroria_QualitativeStrip_;
#pragma warning disable 0169
		static Delegate GetRemoveStrip_Lcom_devexpress_braroria_QualitativeStrip_Handler ()
		{
			if (cb_removeStrip_Lcom_devexpress_braroria_QualitativeStrip_ == null)
				cb_removeStrip_Lcom_devexpress_braroria_QualitativeStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStrip_Lcom_devexpress_braroria_QualitativeStrip_);
			return cb_removeStrip_Lcom_devexpress_braroria_QualitativeStrip_;
		}

		/// <summary>
		/// Java-to-managed path for removeStrip. Neither reference is taken over, because the Java
		/// caller still owns both.
		/// </summary>
		static void n_RemoveStrip_Lcom_devexpress_braroria_QualitativeStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeAxisX> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.QualitativeStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.QualitativeStrip> (native_strip, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStrip (strip);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='QualitativeAxisX']/method[@name='removeStrip' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.QualitativeStrip']]"
		[Register ("removeStrip", "(Lcom/devexpress/braroria/QualitativeStrip;)V", "GetRemoveStrip_Lcom_devexpress_braroria_QualitativeStrip_Handler")]
		public virtual unsafe void RemoveStrip (global::DevExpress.Xamarin.Android.Charts.QualitativeStrip strip)
		{
			// Lookup key for the Java removeStrip method.
			const string __id = "removeStrip.(Lcom/devexpress/braroria/QualitativeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null strip becomes Java null.
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : ((global::Java.Lang.Object) strip).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps strip alive until removeStrip has returned, so its Java reference remains
				// valid for the whole call.
				GC.KeepAlive (strip);
			}
		}

	}
}
