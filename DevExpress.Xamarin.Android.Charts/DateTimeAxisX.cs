/*
 * Exposes a Java chart axis object to C# by forwarding every property and method across JNI to the
 * Java class registered below. Calls go one way through the shared _members table: each getter,
 * setter and method invokes the Java member by name and signature. Calls also come the other way:
 * each registered member names a connector method that builds a cached delegate, and the runtime
 * uses it when Java calls a member that a managed subclass overrides. That delegate resolves the
 * managed wrapper and calls the virtual C# member, so C# overrides take effect when Java calls
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	/// <summary>
	/// <para>Represents an X-axis with a date-time scale.</para>
	/// </summary>
	/// <java-name>
	/// com/devexpress/braroria/DateTimeAxisX
	/// </java-name>
	[global::Android.Runtime.Register ("com/devexpress/braroria/DateTimeAxisX", DoNotGenerateAcw=true)]
	public class DateTimeAxisX : global::DevExpress.Xamarin.Android.Charts.AxisX {
		/// <summary>
		/// Hides the base class's class_ref. It returns the JNI handle of this class's own Java
		/// type from _members rather than the parent axis type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so lookups and invocations resolve against
		/// the DateTimeAxisX Java class and not the AxisX one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class as the dispatch threshold. The runtime compares an instance's type
		/// with this to tell an exact DateTimeAxisX from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of the same threshold. An instance whose GetType() differs from this is
		/// treated as a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected DateTimeAxisX (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// ()V
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateTimeAxisX ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and the runtime is
			// building its managed peer. In that case no second Java instance may be made, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the fixed class lets a managed subclass get an
			// instance of its own Java counterpart. The no-argument signature "()V" picks the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new reference to this wrapper before construction finishes.
			// TransferLocalRef means the wrapper takes ownership of the local reference instead of
			// leaving it to leak.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature used to start it. The three steps
			// must stay in this order, because the handle has to be attached between starting and
			// finishing creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Cached delegate for the getAggregationType callback. It stays null until the connector
		/// first asks for it, and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getAggregationType;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on the AggregationType getter. The runtime
		/// finds it by that name, so renaming it breaks the link even though no C# code calls it.
		/// </summary>
		static Delegate GetGetAggregationTypeHandler ()
		{
			if (cb_getAggregationType == null)
				cb_getAggregationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAggregationType);
			return cb_getAggregationType;
		}

		/// <summary>
		/// Entry point when Java calls getAggregationType on an object whose managed type overrides
		/// the property.
		/// </summary>
		static IntPtr n_GetAggregationType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the object belongs to the Java caller. The
			// lookup returns the existing managed peer rather than taking ownership.
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so an override runs. The result goes back as a
			// new local reference, and a null result becomes a zero handle, which Java sees as
			// null.
			return JNIEnv.ToLocalJniHandle (__this.AggregationType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAggregationType callback. It follows the same create-once
		/// pattern as the getter's delegate.
		/// </summary>
		static Delegate cb_setAggregationType_Lcom_devexpress_braroria_AggregationType_;
#pragma warning disable 0169
		static Delegate GetSetAggregationType_Lcom_devexpress_braroria_AggregationType_Handler ()
		{
			if (cb_setAggregationType_Lcom_devexpress_braroria_AggregationType_ == null)
				cb_setAggregationType_Lcom_devexpress_braroria_AggregationType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAggregationType_Lcom_devexpress_braroria_AggregationType_);
			return cb_setAggregationType_Lcom_devexpress_braroria_AggregationType_;
		}

		/// <summary>
		/// Java-to-managed path for the setter. Both the object and the argument arrive as raw
		/// references owned by the Java caller.
		/// </summary>
		static void n_SetAggregationType_Lcom_devexpress_braroria_AggregationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming argument without taking ownership. A zero handle yields null,
			// which is then assigned as is.
			global::DevExpress.Xamarin.Android.Charts.AggregationType value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AggregationType = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets/sets how to aggregate values of several data points to calculate a single value for a range of values.</para>
		/// </summary>
		/// <java-name>
		/// aggregationType
		/// </java-name>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AggregationType AggregationType {
			// The Register attribute links this getter to its Java name and signature, and to the
			// connector that serves managed overrides.
			[global::Android.Runtime.Register ("getAggregationType", "()Lcom/devexpress/braroria/AggregationType;", "GetGetAggregationTypeHandler")] get {
				// The name and the JNI signature together form the key that selects the Java
				// method. The method lookup is cached under this exact string, so it must match
				// the signature in the attribute above.
				const string __id = "getAggregationType.()Lcom/devexpress/braroria/AggregationType;";
				try {
					// The virtual invoke calls the Java implementation of this class non-virtually
					// when the instance is a managed subclass. Without that, a managed override
					// that calls base would loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// releases it. A null Java result comes back as null here.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AggregationType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter counterpart: it sends the value to Java through setAggregationType, and the
			// named connector serves overrides.
			[global::Android.Runtime.Register ("setAggregationType", "(Lcom/devexpress/braroria/AggregationType;)V", "GetSetAggregationType_Lcom_devexpress_braroria_AggregationType_Handler")] set {
				const string __id = "setAggregationType.(Lcom/devexpress/braroria/AggregationType;)V";
				try {
					// The one argument lives in stack memory for the duration of the call only.
					// That is enough because the Java method receives its own copy of the
					// reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null.
					// Otherwise the wrapper's current Java handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the JNI call returns. If it were
					// collected earlier, it could release the Java handle while that handle is
					// still in use.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getEmptyRangesVisible callback. Its signature returns a plain
		/// bool, not a handle.
		/// </summary>
		static Delegate cb_getEmptyRangesVisible;
#pragma warning disable 0169
		static Delegate GetGetEmptyRangesVisibleHandler ()
		{
			if (cb_getEmptyRangesVisible == null)
				cb_getEmptyRangesVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetEmptyRangesVisible);
			return cb_getEmptyRangesVisible;
		}

		/// <summary>
		/// Entry point for Java calls to getEmptyRangesVisible on an overriding managed subclass.
		/// The bool goes back directly, with no reference to manage.
		/// </summary>
		static bool n_GetEmptyRangesVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.EmptyRangesVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setEmptyRangesVisible. The suffix Z in its name is the JNI code for
		/// a boolean parameter.
		/// </summary>
		static Delegate cb_setEmptyRangesVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetEmptyRangesVisible_ZHandler ()
		{
			if (cb_setEmptyRangesVisible_Z == null)
				cb_setEmptyRangesVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEmptyRangesVisible_Z);
			return cb_setEmptyRangesVisible_Z;
		}

		/// <summary>
		/// Receives the boolean by value from Java and assigns it through the virtual property.
		/// </summary>
		static void n_SetEmptyRangesVisible_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.EmptyRangesVisible = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets whether ranges without data are shown on the axis.</para>
		/// </summary>
		/// <java-name>
		/// emptyRangesVisible
		/// </java-name>
		public virtual unsafe bool EmptyRangesVisible {
			// Signature "()Z" declares a getter that returns a JNI boolean.
			[global::Android.Runtime.Register ("getEmptyRangesVisible", "()Z", "GetGetEmptyRangesVisibleHandler")] get {
				const string __id = "getEmptyRangesVisible.()Z";
				try {
					// The boolean invoke returns the value itself, so there is no reference to
					// wrap or release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Boolean setter bound to "(Z)V": one boolean in, nothing returned.
			[global::Android.Runtime.Register ("setEmptyRangesVisible", "(Z)V", "GetSetEmptyRangesVisible_ZHandler")] set {
				const string __id = "setEmptyRangesVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A primitive argument needs no null check or KeepAlive, unlike the
					// object-typed setters in this class.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getGridAlignment callback. The value it carries is a
		/// DateTimeMeasureUnit object, passed as a handle.
		/// </summary>
		static Delegate cb_getGridAlignment;
#pragma warning disable 0169
		static Delegate GetGetGridAlignmentHandler ()
		{
			if (cb_getGridAlignment == null)
				cb_getGridAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridAlignment);
			return cb_getGridAlignment;
		}

		/// <summary>
		/// Returns the overridden GridAlignment to Java as a new local reference; null becomes a
		/// zero handle.
		/// </summary>
		static IntPtr n_GetGridAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GridAlignment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setGridAlignment. It follows the same lazy creation as the other
		/// connectors.
		/// </summary>
		static Delegate cb_setGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_;
#pragma warning disable 0169
		static Delegate GetSetGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_Handler ()
		{
			if (cb_setGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_ == null)
				cb_setGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_);
			return cb_setGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_;
		}

		/// <summary>
		/// Wraps the object and the incoming unit without taking ownership, then assigns through
		/// the virtual property.
		/// </summary>
		static void n_SetGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GridAlignment = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets/sets the alignment for grid lines.</para>
		/// </summary>
		/// <java-name>
		/// gridAlignment
		/// </java-name>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit GridAlignment {
			// GridAlignment and MeasureUnit use the same Java type, DateTimeMeasureUnit, but are
			// separate Java properties with their own getters and setters.
			[global::Android.Runtime.Register ("getGridAlignment", "()Lcom/devexpress/braroria/DateTimeMeasureUnit;", "GetGetGridAlignmentHandler")] get {
				const string __id = "getGridAlignment.()Lcom/devexpress/braroria/DateTimeMeasureUnit;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for the grid alignment unit. Null goes to Java as a null reference, and the
			// wrapper is kept alive until the call ends.
			[global::Android.Runtime.Register ("setGridAlignment", "(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V", "GetSetGridAlignment_Lcom_devexpress_braroria_DateTimeMeasureUnit_Handler")] set {
				const string __id = "setGridAlignment.(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getGridOffset. The value is a boxed Java Integer, so it can be null.
		/// </summary>
		static Delegate cb_getGridOffset;
#pragma warning disable 0169
		static Delegate GetGetGridOffsetHandler ()
		{
			if (cb_getGridOffset == null)
				cb_getGridOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridOffset);
			return cb_getGridOffset;
		}

		/// <summary>
		/// Returns the overridden GridOffset as a new local reference. A null Integer goes back to
		/// Java as null.
		/// </summary>
		static IntPtr n_GetGridOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GridOffset);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setGridOffset. The Ljava_lang_Integer_ suffix mirrors the
		/// parameter's JNI type.
		/// </summary>
		static Delegate cb_setGridOffset_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetGridOffset_Ljava_lang_Integer_Handler ()
		{
			if (cb_setGridOffset_Ljava_lang_Integer_ == null)
				cb_setGridOffset_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridOffset_Ljava_lang_Integer_);
			return cb_setGridOffset_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java-to-managed path for setting GridOffset with an Integer that Java may pass as null.
		/// </summary>
		static void n_SetGridOffset_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A zero handle becomes a null Integer here. A non-zero handle wraps the Java box
			// without taking ownership.
			global::Java.Lang.Integer value = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GridOffset = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets the number of units from which grid lines are plotted.</para>
		/// </summary>
		/// <java-name>
		/// gridOffset
		/// </java-name>
		public virtual unsafe global::Java.Lang.Integer GridOffset {
			// The getter returns a Java Integer rather than an int, so callers must check it for
			// null before reading a number.
			[global::Android.Runtime.Register ("getGridOffset", "()Ljava/lang/Integer;", "GetGetGridOffsetHandler")] get {
				const string __id = "getGridOffset.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// To set an offset of 3, pass new Java.Lang.Integer(3); passing null sends a Java null
			// instead of a number.
			[global::Android.Runtime.Register ("setGridOffset", "(Ljava/lang/Integer;)V", "GetSetGridOffset_Ljava_lang_Integer_Handler")] set {
				const string __id = "setGridOffset.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object reads the Integer's Java handle. Null is mapped
					// to a zero handle first.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getGridSpacing. Like the offset, the value is a nullable Java
		/// Integer.
		/// </summary>
		static Delegate cb_getGridSpacing;
#pragma warning disable 0169
		static Delegate GetGetGridSpacingHandler ()
		{
			if (cb_getGridSpacing == null)
				cb_getGridSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGridSpacing);
			return cb_getGridSpacing;
		}

		/// <summary>
		/// Returns the overridden GridSpacing to Java, with null as a zero handle.
		/// </summary>
		static IntPtr n_GetGridSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GridSpacing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setGridSpacing.
		/// </summary>
		static Delegate cb_setGridSpacing_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetGridSpacing_Ljava_lang_Integer_Handler ()
		{
			if (cb_setGridSpacing_Ljava_lang_Integer_ == null)
				cb_setGridSpacing_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGridSpacing_Ljava_lang_Integer_);
			return cb_setGridSpacing_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Receives an Integer reference from Java and assigns it through the virtual GridSpacing
		/// property.
		/// </summary>
		static void n_SetGridSpacing_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer value = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GridSpacing = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets the interval between neighboring grid lines by the measure unit.</para>
		/// </summary>
		/// <java-name>
		/// gridSpacing
		/// </java-name>
		public virtual unsafe global::Java.Lang.Integer GridSpacing {
			// The lookup key "getGridSpacing.()Ljava/lang/Integer;" must match the signature in
			// the Register attribute, or the method lookup fails.
			[global::Android.Runtime.Register ("getGridSpacing", "()Ljava/lang/Integer;", "GetGetGridSpacingHandler")] get {
				const string __id = "getGridSpacing.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Spacing setter. It is bound to the same Integer signature as the offset setter, but
			// to a different Java method name.
			[global::Android.Runtime.Register ("setGridSpacing", "(Ljava/lang/Integer;)V", "GetSetGridSpacing_Ljava_lang_Integer_Handler")] set {
				const string __id = "setGridSpacing.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMeasureUnit.
		/// </summary>
		static Delegate cb_getMeasureUnit;
#pragma warning disable 0169
		static Delegate GetGetMeasureUnitHandler ()
		{
			if (cb_getMeasureUnit == null)
				cb_getMeasureUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMeasureUnit);
			return cb_getMeasureUnit;
		}

		/// <summary>
		/// Returns the overridden MeasureUnit to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMeasureUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MeasureUnit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMeasureUnit. It is created on first request and then reused.
		/// </summary>
		static Delegate cb_setMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_;
#pragma warning disable 0169
		static Delegate GetSetMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_Handler ()
		{
			if (cb_setMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_ == null)
				cb_setMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_);
			return cb_setMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_;
		}

		/// <summary>
		/// Java-to-managed path for MeasureUnit. It wraps the incoming DateTimeMeasureUnit without
		/// owning it.
		/// </summary>
		static void n_SetMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit value = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.MeasureUnit = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets the unit by which axis range/constant lines and strips are measured.</para>
		/// </summary>
		/// <java-name>
		/// measureUnit
		/// </java-name>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit MeasureUnit {
			// Fetches the unit from Java. The returned local reference is handed to GetObject and
			// released there.
			[global::Android.Runtime.Register ("getMeasureUnit", "()Lcom/devexpress/braroria/DateTimeMeasureUnit;", "GetGetMeasureUnitHandler")] get {
				const string __id = "getMeasureUnit.()Lcom/devexpress/braroria/DateTimeMeasureUnit;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeMeasureUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sends the unit to Java. Null is passed through as a Java null.
			[global::Android.Runtime.Register ("setMeasureUnit", "(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V", "GetSetMeasureUnit_Lcom_devexpress_braroria_DateTimeMeasureUnit_Handler")] set {
				const string __id = "setMeasureUnit.(Lcom/devexpress/braroria/DateTimeMeasureUnit;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getRange.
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
		/// Returns the overridden Range to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRange (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Range);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setRange. Its callback receives the argument as native_range.
		/// </summary>
		static Delegate cb_setRange_Lcom_devexpress_braroria_DateTimeRange_;
#pragma warning disable 0169
		static Delegate GetSetRange_Lcom_devexpress_braroria_DateTimeRange_Handler ()
		{
			if (cb_setRange_Lcom_devexpress_braroria_DateTimeRange_ == null)
				cb_setRange_Lcom_devexpress_braroria_DateTimeRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRange_Lcom_devexpress_braroria_DateTimeRange_);
			return cb_setRange_Lcom_devexpress_braroria_DateTimeRange_;
		}

		/// <summary>
		/// Wraps both the object and the range without taking ownership before assigning through
		/// the virtual Range property.
		/// </summary>
		static void n_SetRange_Lcom_devexpress_braroria_DateTimeRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.DateTimeRange range = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (native_range, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Range = range;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets or sets the axis range.</para>
		/// </summary>
		/// <java-name>
		/// range
		/// </java-name>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.DateTimeRange Range {
			// Reads the axis range object from Java. A null result stays null.
			[global::Android.Runtime.Register ("getRange", "()Lcom/devexpress/braroria/DateTimeRange;", "GetGetRangeHandler")] get {
				const string __id = "getRange.()Lcom/devexpress/braroria/DateTimeRange;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeRange> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Range setter. It is bound to the DateTimeRange signature used in the lookup key
			// below.
			[global::Android.Runtime.Register ("setRange", "(Lcom/devexpress/braroria/DateTimeRange;)V", "GetSetRange_Lcom_devexpress_braroria_DateTimeRange_Handler")] set {
				const string __id = "setRange.(Lcom/devexpress/braroria/DateTimeRange;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Reads the handle from the DateTimeRange directly, without a cast. A null
					// range is still sent as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the addConstantLine callback, used when a managed subclass overrides
		/// AddConstantLine.
		/// </summary>
		static Delegate cb_addConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_;
#pragma warning disable 0169
		static Delegate GetAddConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_Handler ()
		{
			if (cb_addConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_ == null)
				cb_addConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_);
			return cb_addConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_;
		}

		/// <summary>
		/// Java-to-managed path for addConstantLine. It dispatches to the virtual method so an
		/// override runs.
		/// </summary>
		static void n_AddConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.DateTimeConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeConstantLine> (native_line, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddConstantLine (line);
		}
#pragma warning restore 0169

		/// <java-name>
		/// addConstantLine
		/// </java-name>
		[global::Android.Runtime.Register ("addConstantLine", "(Lcom/devexpress/braroria/DateTimeConstantLine;)V", "GetAddConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_Handler")]
		public virtual unsafe void AddConstantLine (global::DevExpress.Xamarin.Android.Charts.DateTimeConstantLine line)
		{
			// Key "addConstantLine.(Lcom/devexpress/braroria/DateTimeConstantLine;)V": one
			// constant line in, nothing returned.
			const string __id = "addConstantLine.(Lcom/devexpress/braroria/DateTimeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null line is sent to Java as null.
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : line.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the line's wrapper alive until Java has received its reference.
				global::System.GC.KeepAlive (line);
			}
		}

		/// <summary>
		/// Cached delegate for the addStrip callback.
		/// </summary>
		static Delegate cb_addStrip_Lcom_devexpress_braroria_DateTimeStrip_;
#pragma warning disable 0169
		static Delegate GetAddStrip_Lcom_devexpress_braroria_DateTimeStrip_Handler ()
		{
			if (cb_addStrip_Lcom_devexpress_braroria_DateTimeStrip_ == null)
				cb_addStrip_Lcom_devexpress_braroria_DateTimeStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStrip_Lcom_devexpress_braroria_DateTimeStrip_);
			return cb_addStrip_Lcom_devexpress_braroria_DateTimeStrip_;
		}

		/// <summary>
		/// Java-to-managed path for addStrip. It wraps the strip without ownership and calls the
		/// virtual method.
		/// </summary>
		static void n_AddStrip_Lcom_devexpress_braroria_DateTimeStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.DateTimeStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeStrip> (native_strip, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddStrip (strip);
		}
#pragma warning restore 0169

		/// <java-name>
		/// addStrip
		/// </java-name>
		[global::Android.Runtime.Register ("addStrip", "(Lcom/devexpress/braroria/DateTimeStrip;)V", "GetAddStrip_Lcom_devexpress_braroria_DateTimeStrip_Handler")]
		public virtual unsafe void AddStrip (global::DevExpress.Xamarin.Android.Charts.DateTimeStrip strip)
		{
			// Selects addStrip by its name and its DateTimeStrip parameter signature.
			const string __id = "addStrip.(Lcom/devexpress/braroria/DateTimeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : strip.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}

		/// <summary>
		/// Cached delegate for the removeConstantLine callback.
		/// </summary>
		static Delegate cb_removeConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_;
#pragma warning disable 0169
		static Delegate GetRemoveConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_Handler ()
		{
			if (cb_removeConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_ == null)
				cb_removeConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_);
			return cb_removeConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_;
		}

		/// <summary>
		/// Dispatches a Java call to removeConstantLine to the managed virtual method. The line is
		/// wrapped through the existing peer lookup.
		/// </summary>
		static void n_RemoveConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_line)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.DateTimeConstantLine line = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeConstantLine> (native_line, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveConstantLine (line);
		}
#pragma warning restore 0169

		/// <java-name>
		/// removeConstantLine
		/// </java-name>
		[global::Android.Runtime.Register ("removeConstantLine", "(Lcom/devexpress/braroria/DateTimeConstantLine;)V", "GetRemoveConstantLine_Lcom_devexpress_braroria_DateTimeConstantLine_Handler")]
		public virtual unsafe void RemoveConstantLine (global::DevExpress.Xamarin.Android.Charts.DateTimeConstantLine line)
		{
			// Removal uses the same parameter signature as AddConstantLine but a different method
			// name in the key.
			const string __id = "removeConstantLine.(Lcom/devexpress/braroria/DateTimeConstantLine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((line == null) ? IntPtr.Zero : line.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (line);
			}
		}

		/// <summary>
		/// Cached delegate for the removeStrip callback.
		/// </summary>
		static Delegate cb_removeStrip_Lcom_devexpress_braroria_DateTimeStrip_;
#pragma warning disable 0169
		static Delegate GetRemoveStrip_Lcom_devexpress_braroria_DateTimeStrip_Handler ()
		{
			if (cb_removeStrip_Lcom_devexpress_braroria_DateTimeStrip_ == null)
				cb_removeStrip_Lcom_devexpress_braroria_DateTimeStrip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveStrip_Lcom_devexpress_braroria_DateTimeStrip_);
			return cb_removeStrip_Lcom_devexpress_braroria_DateTimeStrip_;
		}

		/// <summary>
		/// Java-to-managed path for removeStrip. Its structure matches the path for addStrip.
		/// </summary>
		static void n_RemoveStrip_Lcom_devexpress_braroria_DateTimeStrip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strip)
		{
			global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeAxisX> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.DateTimeStrip strip = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DateTimeStrip> (native_strip, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveStrip (strip);
		}
#pragma warning restore 0169

		/// <java-name>
		/// removeStrip
		/// </java-name>
		[global::Android.Runtime.Register ("removeStrip", "(Lcom/devexpress/braroria/DateTimeStrip;)V", "GetRemoveStrip_Lcom_devexpress_braroria_DateTimeStrip_Handler")]
		public virtual unsafe void RemoveStrip (global::DevExpress.Xamarin.Android.Charts.DateTimeStrip strip)
		{
			// Selects removeStrip, which takes a single DateTimeStrip and returns nothing.
			const string __id = "removeStrip.(Lcom/devexpress/braroria/DateTimeStrip;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((strip == null) ? IntPtr.Zero : strip.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (strip);
			}
		}

		/// <summary>
		/// Member table shared by every accessor in this class. It binds the Java class name to
		/// this managed type, and 'new' hides the parent's table so lookups target this class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/braroria/DateTimeAxisX", typeof (DateTimeAxisX));
	}
}
