/*
 * Wraps a Java hint-info object, giving read-only access to a screen point and an array of series
 * point infos. There is no public constructor, so instances always arrive from Java through the
 * protected wrapping constructor. Each getter also has a cached callback delegate, so Java-side
 * calls can reach managed overrides.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintInfo']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintInfo", DoNotGenerateAcw=true)]
	public class HintInfo : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintInfo", typeof (HintInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The only constructor. It wraps a Java object that already exists, and `transfer` decides
		/// whether the reference is taken over or borrowed.
		/// </summary>
		protected HintInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getScreenPoint; it is created on first use.
		/// </summary>
		static Delegate cb_getScreenPoint;
#pragma warning disable 0169
		static Delegate GetGetScreenPointHandler ()
		{
			if (cb_getScreenPoint == null)
				cb_getScreenPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScreenPoint);
			return cb_getScreenPoint;
		}
		
		/// <summary>
		/// Borrows the JNI pointers and returns the point as a new local reference owned by Java.
		/// </summary>
		static IntPtr n_GetScreenPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ScreenPoint);
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintInfo']/method[@name='getScreenPoint' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getScreenPoint", "()Landroid/graphics/Point;", "GetGetScreenPointHandler")]
		public virtual unsafe global::Android.Graphics.Point ScreenPoint {
			get {
							const string __id = "getScreenPoint.()Landroid/graphics/Point;";
			
			
			// The point is an Android.Graphics.Point wrapper around the Java object. The local
			// reference is released by GetObject.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getSeriesPointInfos;
#pragma warning disable 0169
		static Delegate GetGetSeriesPointInfosHandler ()
		{
			if (cb_getSeriesPointInfos == null)
				cb_getSeriesPointInfos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeriesPointInfos);
			return cb_getSeriesPointInfos;
		}
		
		/// <summary>
		/// Java-to-managed path for getSeriesPointInfos, which calls the virtual method so an
		/// override can supply the array.
		/// </summary>
		static IntPtr n_GetSeriesPointInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintInfo __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java array from the managed array returned by the method, so Java gets
			// a Java array object rather than a managed one.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSeriesPointInfos ());
		}
#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintInfo']/method[@name='getSeriesPointInfos' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSeriesPointInfos", "()[Lcom/devexpress/braroria/SeriesPointInfo;", "GetGetSeriesPointInfosHandler")]
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo[] GetSeriesPointInfos ()
		{
			const string __id = "getSeriesPointInfos.()[Lcom/devexpress/braroria/SeriesPointInfo;";
			// The result is one local reference to a Java object array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray turns the Java array into a managed SeriesPointInfo[] and wraps each
			// element. TransferLocalRef releases the array's local reference afterwards.
			return (global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DevExpress.Xamarin.Android.Charts.SeriesPointInfo));
		}
	}
}
