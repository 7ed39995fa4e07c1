/*
 * Binds the Java class com/devexpress/braroria/CrosshairHintBehavior so C# can read and set its
 * crosshair options: argument and value labels and lines, the group header and its text pattern,
 * point highlighting, label position and series limit. Calls run both ways. A C# getter or setter
 * builds a key from the method name and JNI signature and calls through _members, which finds the
 * Java method and marshals the arguments. For managed subclasses, each Register attribute names a
 * Get...Handler whose cached delegate lets Java reach the matching n_ method. That method finds
 * the managed peer and runs the possibly overridden property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.Register ("com/devexpress/braroria/CrosshairHintBehavior", DoNotGenerateAcw=true)]
	public class CrosshairHintBehavior : global::DevExpress.Xamarin.Android.Charts.HintBehavior {
		/// <summary>
		/// JNI class handle taken from _members. The new modifier hides the class_ref of
		/// HintBehavior.
		/// </summary>
		internal static new nint class_ref {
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
		/// Reports the Java class this binding represents, taken from the same _members table as
		/// every method call in this file.
		/// </summary>
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer decides whether
		/// this peer owns javaReference.
		/// </summary>
		protected CrosshairHintBehavior (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CrosshairHintBehavior () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, as when Java created the
			// object first, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for this.GetType(), which may be a managed subclass with its
			// own Java class.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The peer takes ownership of the returned local reference.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the ()V constructor on the bound object. It must follow SetHandle, because it
			// needs this peer's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate that Java's isArgumentLabelVisible is bound to for managed subclasses. It stays
		/// null until the handler below is first asked for it.
		/// </summary>
		static Delegate cb_isArgumentLabelVisible;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime calls it when registering
		/// native methods for a managed subclass. CreateDelegate wraps n_IsArgumentLabelVisible
		/// with the runtime's handling for calls coming in from Java. The result is kept and
		/// returned on later requests.
		/// </summary>
		static Delegate GetIsArgumentLabelVisibleHandler ()
		{
			if (cb_isArgumentLabelVisible == null)
				cb_isArgumentLabelVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArgumentLabelVisible);
			return cb_isArgumentLabelVisible;
		}

		/// <summary>
		/// Entry point for Java. DoNotTransfer is used because native__this belongs to the Java
		/// caller. GetObject finds the managed peer for that reference.
		/// </summary>
		static bool n_IsArgumentLabelVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a C# override answers the Java call.
			return __this.ArgumentLabelVisible;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the setArgumentLabelVisible callback, filled by the handler below.
		/// </summary>
		static Delegate cb_setArgumentLabelVisible_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Follows the same lazy pattern as the getter handler. The Action type matches the (Z)V
		/// signature: environment, receiver and one boolean, with no result.
		/// </summary>
		static Delegate GetSetArgumentLabelVisible_ZHandler ()
		{
			if (cb_setArgumentLabelVisible_Z == null)
				cb_setArgumentLabelVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetArgumentLabelVisible_Z);
			return cb_setArgumentLabelVisible_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to bool. Assigning the property lets a
		/// managed override see the new value.
		/// </summary>
		static void n_SetArgumentLabelVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ArgumentLabelVisible = visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs the Java getter and setter. Because the property is virtual, a C# subclass can
		/// override it, and the connector callbacks above send Java calls to that override.
		/// </summary>
		public virtual unsafe bool ArgumentLabelVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='isArgumentLabelVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isArgumentLabelVisible", "()Z", "GetIsArgumentLabelVisibleHandler")]
			get {
				// The key is the Java method name, a dot, then the JNI signature. _members looks
				// the method up by this exact string, so it must match the Java declaration.
				const string __id = "isArgumentLabelVisible.()Z";
				
				// When the instance is exactly this type, the Java method is called virtually. For
				// a managed subclass it is called non-virtually on this class's Java method, so a
				// C# override that calls base does not come back through Java into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setArgumentLabelVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setArgumentLabelVisible", "(Z)V", "GetSetArgumentLabelVisible_ZHandler")]
			set {
				const string __id = "setArgumentLabelVisible.(Z)V";
				// One stack slot for the single boolean parameter. It lives until the setter
				// returns, which covers the synchronous call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the bool as a JNI jboolean argument.
				__args [0] = new JniArgumentValue (value);
				// The setter returns void, so nothing is read back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached connector delegate for isArgumentLineVisible. Null until the handler first
		/// creates it.
		/// </summary>
		static Delegate cb_isArgumentLineVisible;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsArgumentLineVisibleHandler ()
		{
			if (cb_isArgumentLineVisible == null)
				cb_isArgumentLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArgumentLineVisible);
			return cb_isArgumentLineVisible;
		}

		/// <summary>
		/// Same callback shape as n_IsArgumentLabelVisible, here for the argument line.
		/// </summary>
		static bool n_IsArgumentLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ArgumentLineVisible;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setArgumentLineVisible_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetArgumentLineVisible_ZHandler ()
		{
			if (cb_setArgumentLineVisible_Z == null)
				cb_setArgumentLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetArgumentLineVisible_Z);
			return cb_setArgumentLineVisible_Z;
		}

		static void n_SetArgumentLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ArgumentLineVisible = visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Visibility of the argument line, marshalled like ArgumentLabelVisible.
		/// </summary>
		public virtual unsafe bool ArgumentLineVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='isArgumentLineVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isArgumentLineVisible", "()Z", "GetIsArgumentLineVisibleHandler")]
			get {
				// The key must match the Java name and the ()Z signature exactly.
				const string __id = "isArgumentLineVisible.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setArgumentLineVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setArgumentLineVisible", "(Z)V", "GetSetArgumentLineVisible_ZHandler")]
			set {
				const string __id = "setArgumentLineVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached connector delegate for getGroupHeaderTextPattern. Its Func type returns IntPtr
		/// because the result is a Java string reference.
		/// </summary>
		static Delegate cb_getGroupHeaderTextPattern;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetGroupHeaderTextPatternHandler ()
		{
			if (cb_getGroupHeaderTextPattern == null)
				cb_getGroupHeaderTextPattern = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroupHeaderTextPattern);
			return cb_getGroupHeaderTextPattern;
		}

		/// <summary>
		/// Java expects a jstring, so the managed pattern must be turned into a Java string before
		/// it is returned.
		/// </summary>
		static IntPtr n_GetGroupHeaderTextPattern (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the text into a new local reference for Java. Local references made
			// during a native call are released by JNI when the call returns, so nothing is
			// deleted here.
			return JNIEnv.NewString (__this.GroupHeaderTextPattern);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setGroupHeaderTextPattern_Ljava_lang_String_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetGroupHeaderTextPattern_Ljava_lang_String_Handler ()
		{
			if (cb_setGroupHeaderTextPattern_Ljava_lang_String_ == null)
				cb_setGroupHeaderTextPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGroupHeaderTextPattern_Ljava_lang_String_);
			return cb_setGroupHeaderTextPattern_Ljava_lang_String_;
		}

		/// <summary>
		/// native_pattern is a jstring reference owned by the Java caller.
		/// </summary>
		static void n_SetGroupHeaderTextPattern_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text into a managed string. DoNotTransfer leaves native_pattern for
			// the caller to manage.
			string pattern = JNIEnv.GetString (native_pattern, JniHandleOwnership.DoNotTransfer);
			__this.GroupHeaderTextPattern = pattern;
		}
#pragma warning restore 0169

		/// <summary>
		/// Text pattern of the group header, exchanged with Java as java.lang.String.
		/// </summary>
		public virtual unsafe string GroupHeaderTextPattern {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='getGroupHeaderTextPattern' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGroupHeaderTextPattern", "()Ljava/lang/String;", "GetGetGroupHeaderTextPatternHandler")]
			get {
				const string __id = "getGroupHeaderTextPattern.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// the text, so repeated reads do not build up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setGroupHeaderTextPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setGroupHeaderTextPattern", "(Ljava/lang/String;)V", "GetSetGroupHeaderTextPattern_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGroupHeaderTextPattern.(Ljava/lang/String;)V";
				// Creates a Java string holding value. This setter owns the local reference and
				// must release it.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally releases the local reference even if the Java call throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting this reference does not affect any reference the Java setter kept
					// for itself.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached connector delegate for isGroupHeaderVisible.
		/// </summary>
		static Delegate cb_isGroupHeaderVisible;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsGroupHeaderVisibleHandler ()
		{
			if (cb_isGroupHeaderVisible == null)
				cb_isGroupHeaderVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGroupHeaderVisible);
			return cb_isGroupHeaderVisible;
		}

		static bool n_IsGroupHeaderVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GroupHeaderVisible;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setGroupHeaderVisible_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetGroupHeaderVisible_ZHandler ()
		{
			if (cb_setGroupHeaderVisible_Z == null)
				cb_setGroupHeaderVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGroupHeaderVisible_Z);
			return cb_setGroupHeaderVisible_Z;
		}

		static void n_SetGroupHeaderVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GroupHeaderVisible = visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Visibility of the group header, marshalled as a JNI boolean in both directions.
		/// </summary>
		public virtual unsafe bool GroupHeaderVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='isGroupHeaderVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isGroupHeaderVisible", "()Z", "GetIsGroupHeaderVisibleHandler")]
			get {
				const string __id = "isGroupHeaderVisible.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setGroupHeaderVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setGroupHeaderVisible", "(Z)V", "GetSetGroupHeaderVisible_ZHandler")]
			set {
				const string __id = "setGroupHeaderVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached connector delegate for isHighlightPoint.
		/// </summary>
		static Delegate cb_isHighlightPoint;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsHighlightPointHandler ()
		{
			if (cb_isHighlightPoint == null)
				cb_isHighlightPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHighlightPoint);
			return cb_isHighlightPoint;
		}

		static bool n_IsHighlightPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighlightPoint;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setHighlightPoint_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetHighlightPoint_ZHandler ()
		{
			if (cb_setHighlightPoint_Z == null)
				cb_setHighlightPoint_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHighlightPoint_Z);
			return cb_setHighlightPoint_Z;
		}

		static void n_SetHighlightPoint_Z (IntPtr jnienv, IntPtr native__this, bool highlight)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HighlightPoint = highlight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Whether the crosshair highlights the point, passed as a JNI boolean.
		/// </summary>
		public virtual unsafe bool HighlightPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='isHighlightPoint' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHighlightPoint", "()Z", "GetIsHighlightPointHandler")]
			get {
				const string __id = "isHighlightPoint.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setHighlightPoint' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHighlightPoint", "(Z)V", "GetSetHighlightPoint_ZHandler")]
			set {
				const string __id = "setHighlightPoint.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached connector delegate for getLabelPosition. It returns a Java object reference, so
		/// its Func type ends in IntPtr.
		/// </summary>
		static Delegate cb_getLabelPosition;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetLabelPositionHandler ()
		{
			if (cb_getLabelPosition == null)
				cb_getLabelPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabelPosition);
			return cb_getLabelPosition;
		}

		/// <summary>
		/// Returns the managed label position to Java as an object reference.
		/// </summary>
		static IntPtr n_GetLabelPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives a fresh local reference to the position's Java object. JNI
			// frees it when the native call ends.
			return JNIEnv.ToLocalJniHandle (__this.LabelPosition);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_Handler ()
		{
			if (cb_setLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_ == null)
				cb_setLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_);
			return cb_setLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_;
		}

		/// <summary>
		/// native_mode is the Java position object passed to setLabelPosition.
		/// </summary>
		static void n_SetLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed CrosshairLabelPositionBase wrapper for native_mode
			// without taking over the caller's reference.
			global::DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase mode = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.LabelPosition = mode;
		}
#pragma warning restore 0169

		/// <summary>
		/// The label position object, a CrosshairLabelPositionBase passed to and from Java by
		/// reference.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase LabelPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='getLabelPosition' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLabelPosition", "()Lcom/devexpress/braroria/CrosshairLabelPositionBase;", "GetGetLabelPositionHandler")]
			get {
				const string __id = "getLabelPosition.()Lcom/devexpress/braroria/CrosshairLabelPositionBase;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a CrosshairLabelPositionBase. TransferLocalRef
				// hands the local reference to that wrapping.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairLabelPositionBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setLabelPosition' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.CrosshairLabelPositionBase']]"
			[global::Android.Runtime.Register ("setLabelPosition", "(Lcom/devexpress/braroria/CrosshairLabelPositionBase;)V", "GetSetLabelPosition_Lcom_devexpress_braroria_CrosshairLabelPositionBase_Handler")]
			set {
				// The key carries the full class path of the parameter type in its signature.
				const string __id = "setLabelPosition.(Lcom/devexpress/braroria/CrosshairLabelPositionBase;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null position is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's own handle is passed.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps value reachable until the Java call has finished. Without it, the
				// collector could reclaim the wrapper and release its handle while Java is still
				// using it.
				global::System.GC.KeepAlive (value);
			}
		}
#pragma warning disable 0169
		static Delegate cb_getMaxSeriesCount;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetGetMaxSeriesCountHandler ()
		{
			if (cb_getMaxSeriesCount == null)
				cb_getMaxSeriesCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxSeriesCount);
			return cb_getMaxSeriesCount;
		}

		/// <summary>
		/// Hands the managed MaxSeriesCount to Java unchanged as a Java int.
		/// </summary>
		static int n_GetMaxSeriesCount (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSeriesCount;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setMaxSeriesCount_I;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetMaxSeriesCount_IHandler ()
		{
			if (cb_setMaxSeriesCount_I == null)
				cb_setMaxSeriesCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxSeriesCount_I);
			return cb_setMaxSeriesCount_I;
		}

		/// <summary>
		/// seriesCount arrives as a Java int and is assigned without any check here.
		/// </summary>
		static void n_SetMaxSeriesCount_I (IntPtr jnienv, IntPtr native__this, int seriesCount)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxSeriesCount = seriesCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maximum number of series, held by the Java object. This wrapper passes any int through
		/// in both directions.
		/// </summary>
		public virtual unsafe int MaxSeriesCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='getMaxSeriesCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxSeriesCount", "()I", "GetGetMaxSeriesCountHandler")]
			get {
				const string __id = "getMaxSeriesCount.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setMaxSeriesCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMaxSeriesCount", "(I)V", "GetSetMaxSeriesCount_IHandler")]
			set {
				const string __id = "setMaxSeriesCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Wraps the int as a JNI jint argument in the single slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached connector delegate for isValueLabelVisible.
		/// </summary>
		static Delegate cb_isValueLabelVisible;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsValueLabelVisibleHandler ()
		{
			if (cb_isValueLabelVisible == null)
				cb_isValueLabelVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValueLabelVisible);
			return cb_isValueLabelVisible;
		}

		static bool n_IsValueLabelVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValueLabelVisible;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setValueLabelVisible_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetValueLabelVisible_ZHandler ()
		{
			if (cb_setValueLabelVisible_Z == null)
				cb_setValueLabelVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetValueLabelVisible_Z);
			return cb_setValueLabelVisible_Z;
		}

		static void n_SetValueLabelVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValueLabelVisible = visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Visibility of the value label, marshalled like the other boolean options.
		/// </summary>
		public virtual unsafe bool ValueLabelVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='isValueLabelVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isValueLabelVisible", "()Z", "GetIsValueLabelVisibleHandler")]
			get {
				const string __id = "isValueLabelVisible.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setValueLabelVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setValueLabelVisible", "(Z)V", "GetSetValueLabelVisible_ZHandler")]
			set {
				const string __id = "setValueLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached connector delegate for isValueLineVisible.
		/// </summary>
		static Delegate cb_isValueLineVisible;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetIsValueLineVisibleHandler ()
		{
			if (cb_isValueLineVisible == null)
				cb_isValueLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValueLineVisible);
			return cb_isValueLineVisible;
		}

		static bool n_IsValueLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValueLineVisible;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate cb_setValueLineVisible_Z;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetValueLineVisible_ZHandler ()
		{
			if (cb_setValueLineVisible_Z == null)
				cb_setValueLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetValueLineVisible_Z);
			return cb_setValueLineVisible_Z;
		}

		static void n_SetValueLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairHintBehavior> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ValueLineVisible = visible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Visibility of the value line, marshalled as a JNI boolean.
		/// </summary>
		public virtual unsafe bool ValueLineVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='isValueLineVisible' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isValueLineVisible", "()Z", "GetIsValueLineVisibleHandler")]
			get {
				const string __id = "isValueLineVisible.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='CrosshairHintBehavior']/method[@name='setValueLineVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setValueLineVisible", "(Z)V", "GetSetValueLineVisible_ZHandler")]
			set {
				const string __id = "setValueLineVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Same void call pattern as the other boolean setters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Binds this wrapper to its Java class. Every __id in this file is resolved against this
		/// table, which also serves class_ref, the threshold properties and the constructor.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/CrosshairHintBehavior", typeof (CrosshairHintBehavior));
	}
}
