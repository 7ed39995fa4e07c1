/*
 * Managed wrapper for a Java series class with four settings: a display name and a legend text
 * pattern as strings, and two visibility flags as booleans. Property reads and writes from .NET
 * call the Java accessors through _members. Java calls on a managed subclass come back through the
 * static n_ callbacks, whose delegates are built on first request by the Get...Handler methods
 * named in each Register attribute. The class is abstract; SeriesBaseInvoker provides a concrete
 * type for wrapping an existing handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace DevExpress.Xamarin.Android.Charts
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is produced for this type itself. The
    /// registered name must match the class name given to _members and to SeriesBaseInvoker.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/devexpress/braroria/SeriesBase", DoNotGenerateAcw = true)]
    public abstract class SeriesBase : global::DevExpress.Xamarin.Android.Charts.StyledElement
    {
        /// <summary>
        /// Stays null until GetGetDisplayNameHandler first runs, and is reused after that.
        /// </summary>
        static Delegate cb_getDisplayName;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the DisplayName getter, and looked up by that name to
        /// bind the Java method to n_GetDisplayName.
        /// </summary>
        static Delegate GetGetDisplayNameHandler()
        {
            // This check-then-assign is not locked, so concurrent first calls can each build a
            // delegate, and the last one stored is kept.
            if (cb_getDisplayName == null)
                cb_getDisplayName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDisplayName);
            return cb_getDisplayName;
        }

        /// <summary>
        /// Runs when Java calls getDisplayName on a managed subclass. It finds the managed peer
        /// without owning the reference, reads the possibly overridden DisplayName, and copies it
        /// into a new Java string that is returned as a local reference.
        /// </summary>
        static IntPtr n_GetDisplayName(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.DisplayName);
        }
#pragma warning restore 0169

        static Delegate cb_setDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Resolved by name from the DisplayName setter's Register attribute.
        /// </summary>
        static Delegate GetSetDisplayName_Ljava_lang_String_Handler()
        {
            if (cb_setDisplayName_Ljava_lang_String_ == null)
                cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDisplayName_Ljava_lang_String_);
            return cb_setDisplayName_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string argument is borrowed, so its text is copied into a .NET string without
        /// releasing the reference, and then assigned to the property.
        /// </summary>
        static void n_SetDisplayName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            __this.DisplayName = name;
        }
#pragma warning restore 0169

        /// <summary>
        /// Nothing is cached on the managed side. Every get and set crosses to Java, and every read
        /// copies the text into a new .NET string.
        /// </summary>
        public virtual unsafe string DisplayName
        {
            [Register("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
            get
            {
                // TransferLocalRef lets GetString release the returned local reference once the
                // text has been copied.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getDisplayName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler")]
            set
            {
                // A Java string is created before the call, and its local reference is deleted in
                // the finally block. This keeps repeated sets from piling up local references,
                // even when the Java call throws.
                IntPtr native_name = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_name);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setDisplayName.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the legend text pattern getter, filled on first request.
        /// </summary>
        static Delegate cb_getLegendTextPattern;
#pragma warning disable 0169
        static Delegate GetGetLegendTextPatternHandler()
        {
            if (cb_getLegendTextPattern == null)
                cb_getLegendTextPattern = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetLegendTextPattern);
            return cb_getLegendTextPattern;
        }

        /// <summary>
        /// Same flow as n_GetDisplayName, but it reads LegendTextPattern.
        /// </summary>
        static IntPtr n_GetLegendTextPattern(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.LegendTextPattern);
        }
#pragma warning restore 0169

        static Delegate cb_setLegendTextPattern_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetLegendTextPattern_Ljava_lang_String_Handler()
        {
            if (cb_setLegendTextPattern_Ljava_lang_String_ == null)
                cb_setLegendTextPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetLegendTextPattern_Ljava_lang_String_);
            return cb_setLegendTextPattern_Ljava_lang_String_;
        }

        /// <summary>
        /// Same marshalling as n_SetDisplayName_Ljava_lang_String_: the borrowed Java string is
        /// copied and then assigned.
        /// </summary>
        static void n_SetLegendTextPattern_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string pattern = JNIEnv.GetString(native_pattern, JniHandleOwnership.DoNotTransfer);
            __this.LegendTextPattern = pattern;
        }
#pragma warning restore 0169

        /// <summary>
        /// Marshalled exactly like DisplayName: a fresh string copy on each read, and a temporary
        /// Java string on each write.
        /// </summary>
        public virtual unsafe string LegendTextPattern
        {
            [Register("getLegendTextPattern", "()Ljava/lang/String;", "GetGetLegendTextPatternHandler")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLegendTextPattern.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setLegendTextPattern", "(Ljava/lang/String;)V", "GetSetLegendTextPattern_Ljava_lang_String_Handler")]
            set
            {
                // Same create, call and delete sequence as the DisplayName setter.
                IntPtr native_pattern = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue(native_pattern);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setLegendTextPattern.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_pattern);
                }
            }
        }

        /// <summary>
        /// Delegate cache for the isVisible callback.
        /// </summary>
        static Delegate cb_isVisible;
#pragma warning disable 0169
        static Delegate GetIsVisibleHandler()
        {
            if (cb_isVisible == null)
                cb_isVisible = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsVisible);
            return cb_isVisible;
        }

        /// <summary>
        /// A JNI boolean maps straight to bool, so there is no handle to create or release on the
        /// return path.
        /// </summary>
        static bool n_IsVisible(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Visible;
        }
#pragma warning restore 0169

        static Delegate cb_setVisible_Z;
#pragma warning disable 0169
        static Delegate GetSetVisible_ZHandler()
        {
            if (cb_setVisible_Z == null)
                cb_setVisible_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetVisible_Z);
            return cb_setVisible_Z;
        }

        /// <summary>
        /// The Java boolean argument arrives as bool and is assigned directly to the possibly
        /// overridden Visible.
        /// </summary>
        static void n_SetVisible_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Visible = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each read is a boolean JNI call to the Java object, so the value always reflects the
        /// Java side's current state.
        /// </summary>
        public virtual unsafe bool Visible
        {
            [Register("isVisible", "()Z", "GetIsVisibleHandler")]
            get
            {
                bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("isVisible.()Z", this, null);
                return __ret;
            }
            [Register("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
            set
            {
                // The bool is passed by value in the single argument slot, so no reference has to
                // be created, deleted or kept alive.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setVisible.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the isVisibleInLegend callback, filled on first request.
        /// </summary>
        static Delegate cb_isVisibleInLegend;
#pragma warning disable 0169
        static Delegate GetIsVisibleInLegendHandler()
        {
            if (cb_isVisibleInLegend == null)
                cb_isVisibleInLegend = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsVisibleInLegend);
            return cb_isVisibleInLegend;
        }

        /// <summary>
        /// Same as n_IsVisible, but it reads VisibleInLegend.
        /// </summary>
        static bool n_IsVisibleInLegend(IntPtr jnienv, IntPtr native__this)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.VisibleInLegend;
        }
#pragma warning restore 0169

        static Delegate cb_setVisibleInLegend_Z;
#pragma warning disable 0169
        static Delegate GetSetVisibleInLegend_ZHandler()
        {
            if (cb_setVisibleInLegend_Z == null)
                cb_setVisibleInLegend_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetVisibleInLegend_Z);
            return cb_setVisibleInLegend_Z;
        }

        /// <summary>
        /// Same as n_SetVisible_Z, but it assigns VisibleInLegend.
        /// </summary>
        static void n_SetVisibleInLegend_Z(IntPtr jnienv, IntPtr native__this, bool value)
        {
            global::DevExpress.Xamarin.Android.Charts.SeriesBase __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesBase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.VisibleInLegend = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// Kept separately from Visible and read the same way, through a boolean JNI call on every
        /// access.
        /// </summary>
        public virtual unsafe bool VisibleInLegend
        {
            [Register("isVisibleInLegend", "()Z", "GetIsVisibleInLegendHandler")]
            get
            {
                bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod("isVisibleInLegend.()Z", this, null);
                return __ret;
            }
            [Register("setVisibleInLegend", "(Z)V", "GetSetVisibleInLegend_ZHandler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setVisibleInLegend.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Binds SeriesBase to its Java class. Its method keys are the name-and-signature strings
        /// used in the accessors above.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/SeriesBase", typeof(SeriesBase));

        /// <summary>
        /// The raw JNI class reference for this Java class, taken from _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType identify this class level to the binding base class;
        /// both come from the same _members.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer decides whether this wrapper takes over the
        /// passed reference.
        /// </summary>
        protected SeriesBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// SeriesBase is abstract, so this constructor runs only as part of a subclass's
        /// constructor, and GetType() names that subclass. If Handle is already set, the method
        /// returns early so that no second Java object is created. Otherwise it starts the Java
        /// instance, stores the handle with TransferLocalRef, and then runs the Java no-argument
        /// constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe SeriesBase() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            SetHandle(
                    _members.InstanceMethods.StartCreateInstance("()V", GetType(), null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
