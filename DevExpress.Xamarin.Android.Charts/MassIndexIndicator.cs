/*
 * Binds the Java mass index indicator series, exposing its moving-average point count, sum point
 * count and line style as managed properties. Each property accessor calls the Java getter or
 * setter through _members. Each matching static n_ method is the reverse path: it lets Java call
 * into a managed override by finding the managed peer for the Java handle and reading or writing
 * the property. The Register attribute on each accessor names the handler method that lazily
 * builds and caches that callback delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[global::Android.Runtime.RegisterAttribute ("com/devexpress/braroria/MassIndexIndicator", DoNotGenerateAcw=true)]
	public partial class MassIndexIndicator : global::DevExpress.Xamarin.Android.Charts.CalculatedSeries {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java object rather than creating one; the transfer flag decides
		/// whether the wrapper takes ownership of the incoming reference.
		/// </summary>
		protected MassIndexIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MassIndexIndicator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this peer is already bound to a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java class. The
			// handle is set before FinishCreateInstance runs the Java constructor, so the Java
			// object is already tied to this peer when that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getMovingAveragePointsCount;
#pragma warning disable 0169
		static Delegate GetGetMovingAveragePointsCountHandler ()
		{
			if (cb_getMovingAveragePointsCount == null)
				cb_getMovingAveragePointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMovingAveragePointsCount);
			return cb_getMovingAveragePointsCount;
		}

		static int n_GetMovingAveragePointsCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer applies because the handle belongs to the calling Java frame, so the
			// wrapper finds or creates the peer without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MassIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MovingAveragePointsCount;
		}
#pragma warning restore 0169

		static Delegate cb_setMovingAveragePointsCount_I;
#pragma warning disable 0169
		static Delegate GetSetMovingAveragePointsCount_IHandler ()
		{
			if (cb_setMovingAveragePointsCount_I == null)
				cb_setMovingAveragePointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMovingAveragePointsCount_I);
			return cb_setMovingAveragePointsCount_I;
		}

		static void n_SetMovingAveragePointsCount_I (IntPtr jnienv, IntPtr native__this, int movingAveragePointsCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MassIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MovingAveragePointsCount = movingAveragePointsCount;
		}
#pragma warning restore 0169

		public virtual unsafe int MovingAveragePointsCount {
			[Register ("getMovingAveragePointsCount", "()I", "GetGetMovingAveragePointsCountHandler")]
			get {
				const string __id = "getMovingAveragePointsCount.()I";
				
				// Calls getMovingAveragePointsCount with no arguments (signature "()I"); the value
				// is whatever the Java object holds and is not checked here.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMovingAveragePointsCount", "(I)V", "GetSetMovingAveragePointsCount_IHandler")]
			set {
				const string __id = "setMovingAveragePointsCount.(I)V";
				// The new count is the only JNI argument, passed in a one-slot stack buffer; any
				// validation of the value happens on the Java side, not here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} 
		}

		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MassIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the style's Java object as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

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
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MassIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The style argument is wrapped without transfer, since the Java caller keeps
			// ownership of its reference.
			var style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.Style = style;
		}
#pragma warning restore 0169

		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/LineIndicatorStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/LineIndicatorStyle;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper own the local reference from the
				// call.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.LineIndicatorStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/LineIndicatorStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_LineIndicatorStyle_Handler")]
			set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/LineIndicatorStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null style is passed to Java as a null reference (IntPtr.Zero), not skipped.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the managed style wrapper reachable until the Java call returns, so
				// finalization cannot release its handle while Java is still using it.
				GC.KeepAlive (value);
			} 
		}

		static Delegate cb_getSumPointsCount;
#pragma warning disable 0169
		static Delegate GetGetSumPointsCountHandler ()
		{
			if (cb_getSumPointsCount == null)
				cb_getSumPointsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSumPointsCount);
			return cb_getSumPointsCount;
		}

		static int n_GetSumPointsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MassIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SumPointsCount;
		}
#pragma warning restore 0169

		static Delegate cb_setSumPointsCount_I;
#pragma warning disable 0169
		static Delegate GetSetSumPointsCount_IHandler ()
		{
			if (cb_setSumPointsCount_I == null)
				cb_setSumPointsCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSumPointsCount_I);
			return cb_setSumPointsCount_I;
		}

		static void n_SetSumPointsCount_I (IntPtr jnienv, IntPtr native__this, int sumPointsCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MassIndexIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SumPointsCount = sumPointsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as MovingAveragePointsCount, resolving getSumPointsCount and
		/// setSumPointsCount by their JNI signatures.
		/// </summary>
		public virtual unsafe int SumPointsCount {
			[Register ("getSumPointsCount", "()I", "GetGetSumPointsCountHandler")]
			get {
				const string __id = "getSumPointsCount.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSumPointsCount", "(I)V", "GetSetSumPointsCount_IHandler")]
			set {
				const string __id = "setSumPointsCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} 
		}

		/// <summary>
		/// One table per type: all instance calls above look up their method IDs here by their
		/// "name.signature" strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/MassIndexIndicator", typeof (MassIndexIndicator));
	}
}
