/*
 * Wraps a Java donut series, a PieSeries subclass that adds a float hole radius. The HoleRadius
 * property calls the Java getter and setter through the shared _members table on each access.
 * n_GetHoleRadius and n_SetHoleRadius_F are the Java-to-managed entry points used when a managed
 * subclass overrides the property. Each handler method creates its delegate once and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='DonutSeries']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/DonutSeries", DoNotGenerateAcw=true)]
	public class DonutSeries : global::DevExpress.Xamarin.Android.Charts.PieSeries {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='DonutSeries']/field[@name='class_ref']"
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this type's own table so the inherited helpers resolve methods against the
			// donut series Java class rather than the pie series one.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper owns the reference
		/// or only borrows it.
		/// </summary>
		protected DonutSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type; the "getHoleRadius.()F" and "setHoleRadius.(F)V" ids below are
		/// looked up in this table and must match the Java methods exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/DonutSeries", typeof (DonutSeries));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='DonutSeries']/constructor[@name='DonutSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DonutSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set Handle means this object is being bound to a Java instance that already
			// exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass create its own Java counterpart, so its overrides
			// are visible from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);

			// This wrapper owns the new reference from here on, and setting it before construction
			// finishes lets callbacks during the Java constructor find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getHoleRadius;
#pragma warning disable 0169
		static Delegate GetGetHoleRadiusHandler ()
		{
			if (cb_getHoleRadius == null)
				cb_getHoleRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHoleRadius);
			return cb_getHoleRadius;
		}

		/// <summary>
		/// Java passes a borrowed reference; DoNotTransfer keeps it owned by the caller while the
		/// virtual HoleRadius getter runs.
		/// </summary>
		static float n_GetHoleRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.DonutSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DonutSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HoleRadius;
		}
#pragma warning restore 0169

		static Delegate cb_setHoleRadius_F;
#pragma warning disable 0169
		static Delegate GetSetHoleRadius_FHandler ()
		{
			if (cb_setHoleRadius_F == null)
				cb_setHoleRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetHoleRadius_F);
			return cb_setHoleRadius_F;
		}

		/// <summary>
		/// Forwards Java's float argument to the virtual setter, so a managed override handles it.
		/// </summary>
		static void n_SetHoleRadius_F (IntPtr jnienv, IntPtr native__this, float radius)
		{
			global::DevExpress.Xamarin.Android.Charts.DonutSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.DonutSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HoleRadius = radius;
		}
#pragma warning restore 0169

		/// <summary>
		/// A float, not a double like the bubble series sizes; it is passed to Java unchanged, with
		/// no range check on the managed side.
		/// </summary>
		public virtual unsafe float HoleRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='DonutSeries']/method[@name='getHoleRadius' and count(parameter)=0]"
			[Register ("getHoleRadius", "()F", "GetGetHoleRadiusHandler")]
			get {
				const string __id = "getHoleRadius.()F";

				// InvokeVirtualSingleMethod is the float variant of the invoke helpers, matching
				// the "F" return type in the id.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='DonutSeries']/method[@name='setHoleRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHoleRadius", "(F)V", "GetSetHoleRadius_FHandler")]
			set {
				const string __id = "setHoleRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
