/*
 * Wraps a Java area series so managed code can create one and get or set its per-point colouring,
 * its marker label, marker visibility and style. The constructor creates the Java object in three
 * ordered steps, and every property accessor forwards to the matching Java getter or setter
 * through the shared _members lookup. The reverse path serves Java: each Get…Handler method named
 * in a Register attribute builds its n_ callback delegate on the first request and caches it in a
 * static field. Each callback finds the managed AreaSeries peer without taking ownership and goes
 * through the same property, so a managed subclass's override decides what Java sees.
 * Reference-typed setters keep their argument alive across the Java call.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']"
    [global::Android.Runtime.Register("com/devexpress/braroria/AreaSeries", DoNotGenerateAcw=true)]
    public class AreaSeries : global::DevExpress.Xamarin.Android.Charts.Series
    {

        /// <summary>
        /// Hides Series.class_ref with the handle of this class's own Java class, read from
        /// _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle; } }
        /// <summary>
        /// All four members read _members. Base-class lookups and virtual dispatch therefore
        /// resolve against AreaSeries, not Series.
        /// </summary>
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
        /// Wraps an existing Java reference. The transfer value says whether this wrapper now owns
        /// it or only borrows it.
        /// </summary>
        protected AreaSeries(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']/constructor[@name='AreaSeries' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe AreaSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer. Returning here
            // avoids creating and binding a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The ()V signature selects the no-argument Java constructor. GetType() lets a
                // managed subclass get its matching Java class.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // SetHandle must precede FinishCreateInstance, so the peer owns the new reference
                // before the Java constructor runs on it.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

#pragma warning disable 0169
        static Delegate cb_isColorEach;
        static Delegate GetIsColorEachHandler ()
        {
            // The first request creates the delegate for isColorEach; later requests return the
            // cached one.
            if (cb_isColorEach == null)
                cb_isColorEach = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsColorEach);
            return cb_isColorEach;
        }

        /// <summary>
        /// Called from Java; borrows the incoming this reference and returns ColorEach from the
        /// managed peer.
        /// </summary>
        static bool n_IsColorEach (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ColorEach;
        }
#pragma warning restore 0169

        static Delegate cb_setColorEach_Z;
#pragma warning disable 0169
        static Delegate GetSetColorEach_ZHandler ()
        {
            // Lazily creates and caches the setColorEach callback delegate.
            if (cb_setColorEach_Z == null)
                cb_setColorEach_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetColorEach_Z);
            return cb_setColorEach_Z;
        }

        /// <summary>
        /// Assigns through ColorEach, so a managed override of the setter runs even when Java
        /// starts the call.
        /// </summary>
        static void n_SetColorEach_Z (IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ColorEach = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Names the Java class and managed type that every method lookup in this class is resolved
        /// against. class_ref and the threshold properties also read it.
        /// </summary>
        internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/braroria/AreaSeries", typeof (global::DevExpress.Xamarin.Android.Charts.AreaSeries));
        public virtual unsafe bool ColorEach {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']/method[@name='isColorEach' and count(parameter)=0]"
            [Register ("isColorEach", "()Z", "GetIsColorEachHandler")]
            get {
                // The Java boolean is returned directly.
                var __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isColorEach.()Z", this, null);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']/method[@name='setColorEach' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setColorEach", "(Z)V", "GetSetColorEach_ZHandler")]
            set {
                // A bool argument needs one stack slot and no reference management.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setColorEach.(Z)V", this, __args);
            }
        }

#pragma warning disable 0169
        static Delegate cb_getLabel;
        static Delegate GetGetLabelHandler ()
        {
            // Cached after the first request, like the other handler factories.
            if (cb_getLabel == null)
                cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
            return cb_getLabel;
        }

        /// <summary>
        /// Reads Label through the managed peer and hands it to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Label);
        }
#pragma warning restore 0169

        static Delegate cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_;
#pragma warning disable 0169
        static Delegate GetSetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_Handler ()
        {
            // Lazily creates and caches the setLabel callback delegate.
            if (cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ == null)
                cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_);
            return cb_setLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_;
        }

        /// <summary>
        /// The incoming label reference is wrapped with DoNotTransfer, leaving it owned by Java,
        /// then assigned through Label.
        /// </summary>
        static void n_SetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_seriesLabel)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel seriesLabel = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel> (native_seriesLabel, JniHandleOwnership.DoNotTransfer);
            __this.Label = seriesLabel;
        }
#pragma warning restore 0169

        public virtual unsafe global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel Label {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.MarkerSeriesLabel']]"
            [Register ("getLabel", "()Lcom/devexpress/braroria/MarkerSeriesLabel;", "GetGetLabelHandler")]
            get {
                // Wraps the returned MarkerSeriesLabel and takes ownership of the local reference.
                // A null result gives null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.MarkerSeriesLabel> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLabel.()Lcom/devexpress/braroria/MarkerSeriesLabel;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setLabel", "(Lcom/devexpress/braroria/MarkerSeriesLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_MarkerSeriesLabel_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null label is sent as a null Java reference; otherwise the label's handle is
                // sent.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setLabel.(Lcom/devexpress/braroria/MarkerSeriesLabel;)V", this, __args);
                // Only the raw handle sits in the argument slot, so value is kept reachable until
                // setLabel has returned.
                GC.KeepAlive (value);
            }
        }

#pragma warning disable 0169
        static Delegate cb_isMarkersVisible;
        static Delegate GetIsMarkersVisibleHandler ()
        {
            // Cached on the first request for isMarkersVisible.
            if (cb_isMarkersVisible == null)
                cb_isMarkersVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMarkersVisible);
            return cb_isMarkersVisible;
        }

        /// <summary>
        /// Called from Java; returns MarkersVisible from the managed peer.
        /// </summary>
        static bool n_IsMarkersVisible (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MarkersVisible;
        }
#pragma warning restore 0169

        static Delegate cb_setMarkersVisible_Z;
#pragma warning disable 0169
        static Delegate GetSetMarkersVisible_ZHandler ()
        {
            // Lazily creates and caches the setMarkersVisible callback delegate.
            if (cb_setMarkersVisible_Z == null)
                cb_setMarkersVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMarkersVisible_Z);
            return cb_setMarkersVisible_Z;
        }

        /// <summary>
        /// The value arrives as showMarkers and is assigned through MarkersVisible.
        /// </summary>
        static void n_SetMarkersVisible_Z (IntPtr jnienv, IntPtr native__this, bool showMarkers)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MarkersVisible = showMarkers;
        }
#pragma warning restore 0169

        public virtual unsafe bool MarkersVisible {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']/method[@name='isMarkersVisible' and count(parameter)=0]"
            [Register ("isMarkersVisible", "()Z", "GetIsMarkersVisibleHandler")]
            get {
                // The Java boolean is returned unchanged.
                var __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMarkersVisible.()Z", this, null);
                return __ret;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']/method[@name='setMarkersVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setMarkersVisible", "(Z)V", "GetSetMarkersVisible_ZHandler")]
            set {
                // The bool goes straight into the single argument slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setMarkersVisible.(Z)V", this, __args);
            }
        }

#pragma warning disable 0169
        static Delegate cb_getStyle;
        static Delegate GetGetStyleHandler ()
        {
            // Created on the first request for getStyle and reused afterwards.
            if (cb_getStyle == null)
                cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStyle);
            return cb_getStyle;
        }

        /// <summary>
        /// Reads Style from the managed peer and returns it to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Style);
        }
#pragma warning restore 0169

        static Delegate cb_setStyle_Lcom_devexpress_braroria_AreaSeriesStyle_;
#pragma warning disable 0169
        static Delegate GetSetStyle_Lcom_devexpress_braroria_AreaSeriesStyle_Handler ()
        {
            // Lazily creates and caches the setStyle callback delegate.
            if (cb_setStyle_Lcom_devexpress_braroria_AreaSeriesStyle_ == null)
                cb_setStyle_Lcom_devexpress_braroria_AreaSeriesStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_devexpress_braroria_AreaSeriesStyle_);
            return cb_setStyle_Lcom_devexpress_braroria_AreaSeriesStyle_;
        }

        /// <summary>
        /// Wraps both incoming references without taking ownership, then assigns the style through
        /// Style.
        /// </summary>
        static void n_SetStyle_Lcom_devexpress_braroria_AreaSeriesStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
        {
            global::DevExpress.Xamarin.Android.Charts.AreaSeries __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle> (native_style, JniHandleOwnership.DoNotTransfer);
            __this.Style = style;
        }
#pragma warning restore 0169

        public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle Style {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='AreaSeries']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.AreaSeriesStyle']]"
            [Register ("getStyle", "()Lcom/devexpress/braroria/AreaSeriesStyle;", "GetGetStyleHandler")]
            get {
                // Takes ownership of the returned local reference while wrapping it as an
                // AreaSeriesStyle. A null result gives null.
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AreaSeriesStyle> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStyle.()Lcom/devexpress/braroria/AreaSeriesStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setStyle", "(Lcom/devexpress/braroria/AreaSeriesStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_AreaSeriesStyle_Handler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null style is sent as a null Java reference; otherwise the style's handle is
                // sent.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setStyle.(Lcom/devexpress/braroria/AreaSeriesStyle;)V", this, __args);
                // Keeps value reachable until setStyle has returned, since only its raw handle was
                // passed.
                GC.KeepAlive (value);
            }
        }

    }
}
