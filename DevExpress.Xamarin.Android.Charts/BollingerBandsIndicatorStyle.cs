/*
 * Wraps a Java chart style class so managed code can read and write four nullable values: lower
 * and upper stroke as Java Integer, and lower and upper stroke thickness as Java Float. Each read
 * or write calls the matching Java getter or setter through JNI, and every Java class and method
 * lookup goes through the shared static _members table. Each property also has a reverse path: a
 * static n_ method, supplied by a cached handler, lets Java call back into the managed property
 * when a managed subclass overrides it. The public constructor must have created the Java object
 * before any property is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/BollingerBandsIndicatorStyle", DoNotGenerateAcw=true)]
	public class BollingerBandsIndicatorStyle : global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle {

		/// <summary>
		/// JNI class handle of the bound Java class, read from _members. The `new` modifier hides
		/// the base class's class_ref, so code that uses this type gets this Java class and not the
		/// parent style class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table, so method lookups made through inherited code
		/// resolve against this Java class rather than the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper binds. It is read from _members so it always matches
		/// class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It names this type because _members was built
		/// with typeof(BollingerBandsIndicatorStyle).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether this wrapper takes ownership of javaReference or leaves
		/// it with the caller.
		/// </summary>
		protected BollingerBandsIndicatorStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/constructor[@name='BollingerBandsIndicatorStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BollingerBandsIndicatorStyle ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is normally empty here. It is already
			// set when the Java side created the object first and the runtime is now building its
			// managed peer; in that case the Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Begins creating the Java object for the runtime type from GetType(), so a managed
			// subclass gets its own Java class rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is stored before construction finishes. This lets FinishCreateInstance,
			// and any callback made during the Java constructor, map the object back to this
			// managed instance. TransferLocalRef hands the local reference over to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that is now bound to this
			// wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_GetLowerStroke. It is built on the first request and reused after
		/// that.
		/// </summary>
		static global::System.Delegate cb_getLowerStroke;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the LowerStroke getter names this method. The runtime calls it
		/// to get the native callback when a managed subclass overrides the property, so Java calls
		/// to getLowerStroke reach the override.
		/// </summary>
		static global::System.Delegate GetGetLowerStrokeHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
			// reported to the runtime instead of crossing the native boundary unhandled.
			if (cb_getLowerStroke == null)
				cb_getLowerStroke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowerStroke);
			return cb_getLowerStroke;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for the Java object and
		/// reads LowerStroke, which dispatches to any override. It returns a new local reference,
		/// which Java receives as the result.
		/// </summary>
		static IntPtr n_GetLowerStroke (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller owns native__this, so this wrapper must
			// not release it.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowerStroke);
		}
#pragma warning restore 0169

		static Delegate cb_setLowerStroke_Ljava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on the LowerStroke setter; the delegate is
		/// cached in the same way as the getter's.
		/// </summary>
		static Delegate GetSetLowerStroke_Ljava_lang_Integer_Handler ()
		{
			if (cb_setLowerStroke_Ljava_lang_Integer_ == null)
				cb_setLowerStroke_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLowerStroke_Ljava_lang_Integer_);
			return cb_setLowerStroke_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Reverse path for setLowerStroke. Both the target object and the Integer argument are
		/// wrapped without taking ownership, and then the managed setter runs.
		/// </summary>
		static void n_SetLowerStroke_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stroke)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_stroke gives a null Integer, which is assigned as is.
			var stroke = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_stroke, JniHandleOwnership.DoNotTransfer);
			__this.LowerStroke = stroke;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable Java Integer stored only on the Java object, so each read and each write
		/// crosses JNI.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer LowerStroke {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='getLowerStroke' and count(parameter)=0]"
			[Register ("getLowerStroke", "()Ljava/lang/Integer;", "GetGetLowerStrokeHandler")]
			get {
				// Method name joined with its JNI signature. _members uses this string as the key
				// for the cached Java method ID.
				const string __id = "getLowerStroke.()Ljava/lang/Integer;";
				
				
				// Calls the Java getter virtually. It returns a local reference, and the next line
				// takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper release the local reference. A null result
				// from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='setLowerStroke' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setLowerStroke", "(Ljava/lang/Integer;)V", "GetSetLowerStroke_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setLowerStroke.(Ljava/lang/Integer;)V";
				
				// One argument slot on the stack, so no heap allocation is made for each call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference, so the cast never runs on
				// null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call returns, so finalization cannot
				// release its handle while Java is still reading it.
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// Same callback wiring as LowerStroke, here for the Float getter getLowerStrokeThickness.
		/// </summary>
		static global::System.Delegate cb_getLowerStrokeThickness;
#pragma warning disable 0169
		static global::System.Delegate GetGetLowerStrokeThicknessHandler ()
		{
			if (cb_getLowerStrokeThickness == null)
				cb_getLowerStrokeThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowerStrokeThickness);
			return cb_getLowerStrokeThickness;
		}

		/// <summary>
		/// Returns the managed LowerStrokeThickness to Java as a new local reference, so any
		/// override is honored.
		/// </summary>
		static IntPtr n_GetLowerStrokeThickness (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowerStrokeThickness);
		}
#pragma warning restore 0169

		static Delegate cb_setLowerStrokeThickness_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetLowerStrokeThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setLowerStrokeThickness_Ljava_lang_Float_ == null)
				cb_setLowerStrokeThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLowerStrokeThickness_Ljava_lang_Float_);
			return cb_setLowerStrokeThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Java passes a Float reference; the caller keeps ownership, and a null reference arrives
		/// as a null Float.
		/// </summary>
		static void n_SetLowerStrokeThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strokeThickness)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var strokeThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_strokeThickness, JniHandleOwnership.DoNotTransfer);
			__this.LowerStrokeThickness = strokeThickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable Java Float, read and written through getLowerStrokeThickness and
		/// setLowerStrokeThickness with the same ownership and null handling as LowerStroke.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float LowerStrokeThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='getLowerStrokeThickness' and count(parameter)=0]"
			[Register ("getLowerStrokeThickness", "()Ljava/lang/Float;", "GetGetLowerStrokeThicknessHandler")]
			get {
				const string __id = "getLowerStrokeThickness.()Ljava/lang/Float;";
				
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='setLowerStrokeThickness' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setLowerStrokeThickness", "(Ljava/lang/Float;)V", "GetSetLowerStrokeThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setLowerStrokeThickness.(Ljava/lang/Float;)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// The upper members repeat the lower ones. The runtime matches by string each __id
		/// constant, Register signature and handler name, so a change to one of them must be made
		/// in all three.
		/// </summary>
		static global::System.Delegate cb_getUpperStroke;
#pragma warning disable 0169
		static global::System.Delegate GetGetUpperStrokeHandler ()
		{
			if (cb_getUpperStroke == null)
				cb_getUpperStroke = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpperStroke);
			return cb_getUpperStroke;
		}

		static IntPtr n_GetUpperStroke (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpperStroke);
		}
#pragma warning restore 0169

		static Delegate cb_setUpperStroke_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetUpperStroke_Ljava_lang_Integer_Handler ()
		{
			if (cb_setUpperStroke_Ljava_lang_Integer_ == null)
				cb_setUpperStroke_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpperStroke_Ljava_lang_Integer_);
			return cb_setUpperStroke_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the caller-owned Integer and assigns it through the managed UpperStroke setter.
		/// </summary>
		static void n_SetUpperStroke_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stroke)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var stroke = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_stroke, JniHandleOwnership.DoNotTransfer);
			__this.UpperStroke = stroke;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable Java Integer, bound to getUpperStroke and setUpperStroke in the same way as
		/// LowerStroke.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer UpperStroke {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='getUpperStroke' and count(parameter)=0]"
			[Register ("getUpperStroke", "()Ljava/lang/Integer;", "GetGetUpperStrokeHandler")]
			get {
				const string __id = "getUpperStroke.()Ljava/lang/Integer;";
				
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='setUpperStroke' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setUpperStroke", "(Ljava/lang/Integer;)V", "GetSetUpperStroke_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setUpperStroke.(Ljava/lang/Integer;)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}
		
		static global::System.Delegate cb_getUpperStrokeThickness;
#pragma warning disable 0169
		static global::System.Delegate GetGetUpperStrokeThicknessHandler ()
		{
			if (cb_getUpperStrokeThickness == null)
				cb_getUpperStrokeThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpperStrokeThickness);
			return cb_getUpperStrokeThickness;
		}

		static IntPtr n_GetUpperStrokeThickness (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpperStrokeThickness);
		}
#pragma warning restore 0169

		static Delegate cb_setUpperStrokeThickness_Ljava_lang_Float_;
#pragma warning disable 0169
		static Delegate GetSetUpperStrokeThickness_Ljava_lang_Float_Handler ()
		{
			if (cb_setUpperStrokeThickness_Ljava_lang_Float_ == null)
				cb_setUpperStrokeThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUpperStrokeThickness_Ljava_lang_Float_);
			return cb_setUpperStrokeThickness_Ljava_lang_Float_;
		}

		/// <summary>
		/// Wraps the caller-owned Float and assigns it through the managed UpperStrokeThickness
		/// setter.
		/// </summary>
		static void n_SetUpperStrokeThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strokeThickness)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BollingerBandsIndicatorStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var strokeThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_strokeThickness, JniHandleOwnership.DoNotTransfer);
			__this.UpperStrokeThickness = strokeThickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable Java Float, bound to getUpperStrokeThickness and setUpperStrokeThickness.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float UpperStrokeThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='getUpperStrokeThickness' and count(parameter)=0]"
			[Register ("getUpperStrokeThickness", "()Ljava/lang/Float;", "GetGetUpperStrokeThicknessHandler")]
			get {
				const string __id = "getUpperStrokeThickness.()Ljava/lang/Float;";
				
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='BollingerBandsIndicatorStyle']/method[@name='setUpperStrokeThickness' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setUpperStrokeThickness", "(Ljava/lang/Float;)V", "GetSetUpperStrokeThickness_Ljava_lang_Float_Handler")]
			set {
				const string __id = "setUpperStrokeThickness.(Ljava/lang/Float;)V";
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value alive until setUpperStrokeThickness has returned.
				GC.KeepAlive (value);
			}
		}
		
		/// <summary>
		/// Shared table of Java class and method lookups for this type, keyed by the JNI class
		/// name. The `new` modifier hides the base class's table. The constructor, every property
		/// and the threshold members all read from it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/BollingerBandsIndicatorStyle", typeof (BollingerBandsIndicatorStyle));

	}
}
