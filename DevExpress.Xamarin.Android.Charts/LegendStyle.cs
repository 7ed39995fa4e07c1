/*
 * Lets C# code read and change a chart legend's style by forwarding every property access to a
 * Java LegendStyle object, and lets Java code call back into C# subclasses that override those
 * properties. Calls out to Java go through _members with a "name.signature" key per method; the
 * Java objects returned come back wrapped and owned by the caller. Calls in from Java arrive at
 * static n_ methods, which are wired up through the handler methods named in each Register
 * attribute and cached in the cb_ fields. The four margins from the diagram and the four padding
 * sides have C# getters only, and are written in one call through SetIndentFromDiagram or
 * SetPadding. Every value is a boxed Java Integer or Float, so null is a possible value on both
 * the get and the set side.
 */
namespace DevExpress.Xamarin.Android.Charts
{
    using System;
using global::Android.Runtime;

    [global::Android.Runtime.Register ("com/devexpress/braroria/LegendStyle", DoNotGenerateAcw = true)]
    public class LegendStyle : TextElementStyleBase {
        /// <summary>
        /// Resolves and caches the Java class and its method IDs by the JNI name given here. Every
        /// getter, setter and the constructor looks methods up through it with a "name.signature"
        /// key, so that key must match the Java method exactly or the call fails when it runs.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/LegendStyle", typeof (LegendStyle));

        /// <summary>
        /// Cached delegates for the Java-to-C# direction, one per Java method a C# subclass may
        /// override. Each stays null until its handler method is first asked for it, then holds the
        /// wrapper for the life of the process. Holding it in a static field also keeps the
        /// delegate from being collected while native code can still call it.
        /// </summary>
        static Delegate cb_getBackgroundColor;
        static Delegate cb_setBackgroundColor_Ljava_lang_Integer_;
        static Delegate cb_getBorderColor;
        static Delegate cb_setBorderColor_Ljava_lang_Integer_;
        static Delegate cb_getBorderThickness;
        static Delegate cb_setBorderThickness_Ljava_lang_Float_;
        static Delegate cb_getBottomIndentFromDiagram;
        static Delegate cb_getItemsHorizontalIndent;
        static Delegate cb_setItemsHorizontalIndent_Ljava_lang_Integer_;
        static Delegate cb_getItemsVerticalIndent;
        static Delegate cb_setItemsVerticalIndent_Ljava_lang_Integer_;
        static Delegate cb_getLeftIndentFromDiagram;
        static Delegate cb_getMarkerSize;
        static Delegate cb_setMarkerSize_Ljava_lang_Integer_;
        static Delegate cb_getPaddingBottom;
        static Delegate cb_getPaddingLeft;
        static Delegate cb_getPaddingRight;
        static Delegate cb_getPaddingTop;
        static Delegate cb_getRightIndentFromDiagram;
        static Delegate cb_getTextIndent;
        static Delegate cb_setTextIndent_Ljava_lang_Integer_;
        static Delegate cb_getTopIndentFromDiagram;
        /// <summary>
        /// The two four-argument entries take the JNI environment, the Java object and then left,
        /// top, right and bottom, which is why their delegates are typed with six IntPtr
        /// parameters.
        /// </summary>
        static Delegate cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
        static Delegate cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same peer type that _members resolved,
        /// so it names the same class used for every call in this type.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes this type's own member table, so the base class's calls resolve against
        /// com/devexpress/braroria/LegendStyle and not against the class of TextElementStyleBase.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class at which this binding stops; the runtime compares it with the object's
        /// real class to tell this type apart from C# subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The C# type matching ThresholdClass; for a C# subclass of LegendStyle, GetType() differs
        /// from this, which is how a subclass is recognised.
        /// </summary>
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The runtime uses it when a Java LegendStyle
        /// reaches C# with no wrapper yet, and the transfer argument says whether this wrapper
        /// takes over the given reference.
        /// </summary>
        protected LegendStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds to the Java no-argument constructor, whose JNI signature "()V" takes nothing and
        /// returns void.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe LegendStyle() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when Java created the object first and the runtime is only
            // building the C# side, so a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for GetType(), which is either this class or the Java
            // counterpart of a C# subclass; the constructor has not run yet at this point.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Takes ownership of the returned local reference before the Java constructor runs, so
            // any call back into C# during construction finds this wrapper with a valid handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object allocated above; this must come after
            // SetHandle and not before.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Named as the connector in the getBackgroundColor Register attribute and found by that
        /// name, so renaming it breaks the Java-to-C# link for this property.
        /// </summary>
        static Delegate GetGetBackgroundColorHandler ()
        {
            // Built on first request only and reused afterwards; the cast picks the shape the JNI
            // call has: environment, object, return handle.
            if (cb_getBackgroundColor == null)
                cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundColor);
            return cb_getBackgroundColor;
        }

        /// <summary>
        /// Entry point when Java calls getBackgroundColor on an object whose C# type overrides
        /// BackgroundColor; it reads the C# property and hands the result back to Java.
        /// </summary>
        static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference to the Java object belongs to the JNI call frame
            // and is freed by Java on return.
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference for Java to own; a null C# value gives a zero handle,
            // which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.BackgroundColor);
        }

        /// <summary>
        /// Connector for setBackgroundColor, built lazily in the same way as the getter's handler;
        /// the Action shape has no return value to match the void Java method.
        /// </summary>
        static Delegate GetSetBackgroundColor_Ljava_lang_Integer_Handler ()
        {
            if (cb_setBackgroundColor_Ljava_lang_Integer_ == null)
                cb_setBackgroundColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundColor_Ljava_lang_Integer_);
            return cb_setBackgroundColor_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Entry point when Java calls setBackgroundColor on a C# subclass; it unwraps both the
        /// object and the Integer and then runs the C# setter, which may be overridden.
        /// </summary>
        static void n_SetBackgroundColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundColor)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero handle from Java comes out as a null Integer here, so an override must accept
            // null.
            var backgroundColor = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_backgroundColor, JniHandleOwnership.DoNotTransfer);
            __this.BackgroundColor = backgroundColor;
        }

        /// <summary>
        /// Background colour as a boxed Java Integer; null passes through both ways, and no C#
        /// conversion to or from a colour type takes place here.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer BackgroundColor {
            // Maps the getter to the Java method and names the handler that lets Java reach a C#
            // override of it.
            [Register ("getBackgroundColor", "()Ljava/lang/Integer;", "GetGetBackgroundColorHandler")]
            get {
                // Calls getBackgroundColor with virtual dispatch, so an override in a Java
                // subclass runs; the result is a local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBackgroundColor.()Ljava/lang/Integer;", this, null);
                // TransferLocalRef makes the returned wrapper own that reference and frees the
                // local slot; a null Java result yields null here.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setBackgroundColor", "(Ljava/lang/Integer;)V", "GetSetBackgroundColor_Ljava_lang_Integer_Handler")]
            set {
                // Room for the single argument on the stack, so no heap allocation is made for the
                // call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null value is sent as a zero handle, which Java receives as a null Integer;
                // otherwise the wrapper's current handle is passed.
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // The key "setBackgroundColor.(Ljava/lang/Integer;)V" is the method name, a dot,
                // then one Integer parameter and a void return.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setBackgroundColor.(Ljava/lang/Integer;)V", this, __args);
                // Keeps the wrapper alive until the Java call has returned; otherwise it could be
                // collected and its handle released while the call still uses the raw handle taken
                // above.
                GC.KeepAlive (value);
            }
        }

        static Delegate GetGetBorderColorHandler ()
        {
            if (cb_getBorderColor == null)
                cb_getBorderColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderColor);
            return cb_getBorderColor;
        }

        static IntPtr n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BorderColor);
        }

        static Delegate GetSetBorderColor_Ljava_lang_Integer_Handler ()
        {
            if (cb_setBorderColor_Ljava_lang_Integer_ == null)
                cb_setBorderColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderColor_Ljava_lang_Integer_);
            return cb_setBorderColor_Ljava_lang_Integer_;
        }

        static void n_SetBorderColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderColor)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var borderColor = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_borderColor, JniHandleOwnership.DoNotTransfer);
            __this.BorderColor = borderColor;
        }

        /// <summary>
        /// Border colour as a boxed Java Integer; it works exactly like BackgroundColor, with null
        /// allowed in both directions.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer BorderColor {
            [Register ("getBorderColor", "()Ljava/lang/Integer;", "GetGetBorderColorHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBorderColor.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setBorderColor", "(Ljava/lang/Integer;)V", "GetSetBorderColor_Ljava_lang_Integer_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderColor.(Ljava/lang/Integer;)V", this, __args);
                GC.KeepAlive (value);
            }
        }

        static Delegate GetGetBorderThicknessHandler ()
        {
            if (cb_getBorderThickness == null)
                cb_getBorderThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderThickness);
            return cb_getBorderThickness;
        }

        static IntPtr n_GetBorderThickness (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The border thickness reaches Java as a new local reference, or zero for a null
            // value.
            return JNIEnv.ToLocalJniHandle (__this.BorderThickness);
        }

        static Delegate GetSetBorderThickness_Ljava_lang_Float_Handler ()
        {
            if (cb_setBorderThickness_Ljava_lang_Float_ == null)
                cb_setBorderThickness_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderThickness_Ljava_lang_Float_);
            return cb_setBorderThickness_Ljava_lang_Float_;
        }

        static void n_SetBorderThickness_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderThickness)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This callback unwraps a Float, not an Integer, to match the "(Ljava/lang/Float;)V"
            // signature of setBorderThickness.
            var borderThickness = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_borderThickness, JniHandleOwnership.DoNotTransfer);
            __this.BorderThickness = borderThickness;
        }

        /// <summary>
        /// The only member here typed as a Java Float, so fractional values such as 1.5 can be
        /// passed; the keys below use Ljava/lang/Float; and must stay in step with this type.
        /// </summary>
        public virtual unsafe global::Java.Lang.Float BorderThickness {
            [Register ("getBorderThickness", "()Ljava/lang/Float;", "GetGetBorderThicknessHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBorderThickness.()Ljava/lang/Float;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setBorderThickness", "(Ljava/lang/Float;)V", "GetSetBorderThickness_Ljava_lang_Float_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // As with the Integer setters, null becomes a zero handle and reaches Java as a
                // null Float.
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setBorderThickness.(Ljava/lang/Float;)V", this, __args);
                GC.KeepAlive (value);
            }
        }

        static Delegate GetGetBottomIndentFromDiagramHandler ()
        {
            if (cb_getBottomIndentFromDiagram == null)
                cb_getBottomIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBottomIndentFromDiagram);
            return cb_getBottomIndentFromDiagram;
        }

        static IntPtr n_GetBottomIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.BottomIndentFromDiagram);
        }

        /// <summary>
        /// Read-only in C#: the bottom margin from the diagram has no setter here and is written
        /// only through SetIndentFromDiagram, together with the other three sides.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer BottomIndentFromDiagram {
            [Register ("getBottomIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetBottomIndentFromDiagramHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBottomIndentFromDiagram.()Ljava/lang/Integer;", this, null);
                // A null result from Java comes back as null, not zero, so callers must check
                // before unboxing.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetItemsHorizontalIndentHandler ()
        {
            if (cb_getItemsHorizontalIndent == null)
                cb_getItemsHorizontalIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemsHorizontalIndent);
            return cb_getItemsHorizontalIndent;
        }

        static IntPtr n_GetItemsHorizontalIndent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ItemsHorizontalIndent);
        }

        static Delegate GetSetItemsHorizontalIndent_Ljava_lang_Integer_Handler ()
        {
            if (cb_setItemsHorizontalIndent_Ljava_lang_Integer_ == null)
                cb_setItemsHorizontalIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemsHorizontalIndent_Ljava_lang_Integer_);
            return cb_setItemsHorizontalIndent_Ljava_lang_Integer_;
        }

        static void n_SetItemsHorizontalIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemsHorizontalIndent)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var itemsHorizontalIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_itemsHorizontalIndent, JniHandleOwnership.DoNotTransfer);
            __this.ItemsHorizontalIndent = itemsHorizontalIndent;
        }

        /// <summary>
        /// Horizontal spacing between legend items as a boxed Integer; both directions follow the
        /// BackgroundColor pattern.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer ItemsHorizontalIndent {
            [Register ("getItemsHorizontalIndent", "()Ljava/lang/Integer;", "GetGetItemsHorizontalIndentHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getItemsHorizontalIndent.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setItemsHorizontalIndent", "(Ljava/lang/Integer;)V", "GetSetItemsHorizontalIndent_Ljava_lang_Integer_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // The key must keep the exact Java name and signature; a typo is not caught at
                // build time and fails only when the setter first runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setItemsHorizontalIndent.(Ljava/lang/Integer;)V", this, __args);
                GC.KeepAlive (value);
            }
        }

        static Delegate GetGetItemsVerticalIndentHandler ()
        {
            if (cb_getItemsVerticalIndent == null)
                cb_getItemsVerticalIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemsVerticalIndent);
            return cb_getItemsVerticalIndent;
        }

        static IntPtr n_GetItemsVerticalIndent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ItemsVerticalIndent);
        }

        static Delegate GetSetItemsVerticalIndent_Ljava_lang_Integer_Handler ()
        {
            if (cb_setItemsVerticalIndent_Ljava_lang_Integer_ == null)
                cb_setItemsVerticalIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemsVerticalIndent_Ljava_lang_Integer_);
            return cb_setItemsVerticalIndent_Ljava_lang_Integer_;
        }

        static void n_SetItemsVerticalIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemsVerticalIndent)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var itemsVerticalIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_itemsVerticalIndent, JniHandleOwnership.DoNotTransfer);
            __this.ItemsVerticalIndent = itemsVerticalIndent;
        }

        /// <summary>
        /// Vertical spacing between legend items, with the same get and set path and the same null
        /// handling as ItemsHorizontalIndent.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer ItemsVerticalIndent {
            [Register ("getItemsVerticalIndent", "()Ljava/lang/Integer;", "GetGetItemsVerticalIndentHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getItemsVerticalIndent.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setItemsVerticalIndent", "(Ljava/lang/Integer;)V", "GetSetItemsVerticalIndent_Ljava_lang_Integer_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Forwards the boxed value to setItemsVerticalIndent with virtual dispatch.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setItemsVerticalIndent.(Ljava/lang/Integer;)V", this, __args);
                GC.KeepAlive (value);
            }
        }

        static Delegate GetGetLeftIndentFromDiagramHandler ()
        {
            if (cb_getLeftIndentFromDiagram == null)
                cb_getLeftIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeftIndentFromDiagram);
            return cb_getLeftIndentFromDiagram;
        }

        static IntPtr n_GetLeftIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LeftIndentFromDiagram);
        }

        /// <summary>
        /// Read-only left margin from the diagram; only SetIndentFromDiagram writes it, as its
        /// first argument.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer LeftIndentFromDiagram {
            [Register ("getLeftIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetLeftIndentFromDiagramHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLeftIndentFromDiagram.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetMarkerSizeHandler ()
        {
            if (cb_getMarkerSize == null)
                cb_getMarkerSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerSize);
            return cb_getMarkerSize;
        }

        static IntPtr n_GetMarkerSize (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MarkerSize);
        }

        static Delegate GetSetMarkerSize_Ljava_lang_Integer_Handler ()
        {
            if (cb_setMarkerSize_Ljava_lang_Integer_ == null)
                cb_setMarkerSize_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerSize_Ljava_lang_Integer_);
            return cb_setMarkerSize_Ljava_lang_Integer_;
        }

        static void n_SetMarkerSize_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerSize)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var markerSize = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_markerSize, JniHandleOwnership.DoNotTransfer);
            __this.MarkerSize = markerSize;
        }

        /// <summary>
        /// Legend marker size as a boxed Integer; it can be both read and set, unlike the indent
        /// and padding values.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer MarkerSize {
            [Register ("getMarkerSize", "()Ljava/lang/Integer;", "GetGetMarkerSizeHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMarkerSize.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMarkerSize", "(Ljava/lang/Integer;)V", "GetSetMarkerSize_Ljava_lang_Integer_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null marker size is passed on as a Java null; this class does not check the
                // range of any value.
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setMarkerSize.(Ljava/lang/Integer;)V", this, __args);
                GC.KeepAlive (value);
            }
        }

        static Delegate GetGetPaddingBottomHandler ()
        {
            if (cb_getPaddingBottom == null)
                cb_getPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingBottom);
            return cb_getPaddingBottom;
        }

        static IntPtr n_GetPaddingBottom (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PaddingBottom);
        }

        /// <summary>
        /// Read-only bottom padding; it is written only through SetPadding, as its last argument.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer PaddingBottom {
            [Register ("getPaddingBottom", "()Ljava/lang/Integer;", "GetGetPaddingBottomHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPaddingBottom.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPaddingLeftHandler ()
        {
            if (cb_getPaddingLeft == null)
                cb_getPaddingLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingLeft);
            return cb_getPaddingLeft;
        }

        static IntPtr n_GetPaddingLeft (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PaddingLeft);
        }

        /// <summary>
        /// Read-only left padding, written only as the first argument of SetPadding.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer PaddingLeft {
            [Register ("getPaddingLeft", "()Ljava/lang/Integer;", "GetGetPaddingLeftHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPaddingLeft.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPaddingRightHandler ()
        {
            if (cb_getPaddingRight == null)
                cb_getPaddingRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingRight);
            return cb_getPaddingRight;
        }

        static IntPtr n_GetPaddingRight (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PaddingRight);
        }

        /// <summary>
        /// Read-only right padding, written only as the third argument of SetPadding.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer PaddingRight {
            [Register ("getPaddingRight", "()Ljava/lang/Integer;", "GetGetPaddingRightHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPaddingRight.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPaddingTopHandler ()
        {
            if (cb_getPaddingTop == null)
                cb_getPaddingTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPaddingTop);
            return cb_getPaddingTop;
        }

        static IntPtr n_GetPaddingTop (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PaddingTop);
        }

        /// <summary>
        /// Read-only top padding, written only as the second argument of SetPadding.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer PaddingTop {
            [Register ("getPaddingTop", "()Ljava/lang/Integer;", "GetGetPaddingTopHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPaddingTop.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetRightIndentFromDiagramHandler ()
        {
            if (cb_getRightIndentFromDiagram == null)
                cb_getRightIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRightIndentFromDiagram);
            return cb_getRightIndentFromDiagram;
        }

        static IntPtr n_GetRightIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.RightIndentFromDiagram);
        }

        /// <summary>
        /// Read-only right margin from the diagram, written only as the third argument of
        /// SetIndentFromDiagram.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer RightIndentFromDiagram {
            [Register ("getRightIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetRightIndentFromDiagramHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRightIndentFromDiagram.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetTextIndentHandler ()
        {
            if (cb_getTextIndent == null)
                cb_getTextIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextIndent);
            return cb_getTextIndent;
        }

        static IntPtr n_GetTextIndent (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TextIndent);
        }

        static Delegate GetSetTextIndent_Ljava_lang_Integer_Handler ()
        {
            if (cb_setTextIndent_Ljava_lang_Integer_ == null)
                cb_setTextIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextIndent_Ljava_lang_Integer_);
            return cb_setTextIndent_Ljava_lang_Integer_;
        }

        static void n_SetTextIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textIndent)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var textIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_textIndent, JniHandleOwnership.DoNotTransfer);
            __this.TextIndent = textIndent;
        }

        /// <summary>
        /// Spacing for legend item text as a boxed Integer, with the same read, write and callback
        /// path as the other Integer properties.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer TextIndent {
            [Register ("getTextIndent", "()Ljava/lang/Integer;", "GetGetTextIndentHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTextIndent.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setTextIndent", "(Ljava/lang/Integer;)V", "GetSetTextIndent_Ljava_lang_Integer_Handler")]
            set {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                // Forwards the value to setTextIndent; GC.KeepAlive below holds the wrapper until
                // the call returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setTextIndent.(Ljava/lang/Integer;)V", this, __args);
                GC.KeepAlive (value);
            }
        }

        static Delegate GetGetTopIndentFromDiagramHandler ()
        {
            if (cb_getTopIndentFromDiagram == null)
                cb_getTopIndentFromDiagram = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopIndentFromDiagram);
            return cb_getTopIndentFromDiagram;
        }

        static IntPtr n_GetTopIndentFromDiagram (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TopIndentFromDiagram);
        }

        /// <summary>
        /// Read-only top margin from the diagram, written only as the second argument of
        /// SetIndentFromDiagram.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer TopIndentFromDiagram {
            [Register ("getTopIndentFromDiagram", "()Ljava/lang/Integer;", "GetGetTopIndentFromDiagramHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopIndentFromDiagram.()Ljava/lang/Integer;", this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for the four-argument setIndentFromDiagram; its long name must match the one
        /// in the Register attribute on SetIndentFromDiagram, character for character.
        /// </summary>
        static Delegate GetSetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
        {
            if (cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
                cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
            return cb_setIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Java passes the four sides in left, top, right, bottom order; each is unwrapped on its
        /// own, so any one of them may be null.
        /// </summary>
        static void n_SetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_left, IntPtr native_top, IntPtr native_right, IntPtr native_bottom)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var left = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_left, JniHandleOwnership.DoNotTransfer);
            var top = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_top, JniHandleOwnership.DoNotTransfer);
            var right = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_right, JniHandleOwnership.DoNotTransfer);
            var bottom = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_bottom, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual C# method, so a C# override receives the call that started in
            // Java.
            __this.SetIndentFromDiagram (left, top, right, bottom);
        }

        /// <summary>
        /// Sets all four margins from the diagram in one Java call; the signature lists four
        /// Integer parameters and a void return.
        /// </summary>
        [Register ("setIndentFromDiagram", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetIndentFromDiagram_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
        public virtual unsafe void SetIndentFromDiagram (global::Java.Lang.Integer left, global::Java.Lang.Integer top, global::Java.Lang.Integer right, global::Java.Lang.Integer bottom)
        {
            // Four argument slots on the stack, filled in the order the Java method declares:
            // left, top, right, bottom.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
            // Each side maps null to a zero handle on its own, so for example
            // SetIndentFromDiagram(null, 10, null, 10) sends Java null for left and right and 10
            // for top and bottom.
            __args [0] = new global::Java.Interop.JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
            __args [2] = new global::Java.Interop.JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
            __args [3] = new global::Java.Interop.JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
            // Swapping the order of the slots above would silently move values to the wrong sides,
            // because every slot has the same Integer type.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setIndentFromDiagram.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
            // All four wrappers are kept alive until after the call, since their raw handles were
            // taken before the call was made.
            GC.KeepAlive (left);
            GC.KeepAlive (top);
            GC.KeepAlive (right);
            GC.KeepAlive (bottom);
        }

        /// <summary>
        /// Connector for the four-argument setPadding, cached in its own field in the same lazy
        /// way.
        /// </summary>
        static Delegate GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
        {
            if (cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
                cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
            return cb_setPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
        }

        /// <summary>
        /// Mirrors the setIndentFromDiagram callback: the same left, top, right, bottom order and
        /// the same per-side null handling.
        /// </summary>
        static void n_SetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_left, IntPtr native_top, IntPtr native_right, IntPtr native_bottom)
        {
            var __this = global::Java.Lang.Object.GetObject<LegendStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var left = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_left, JniHandleOwnership.DoNotTransfer);
            var top = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_top, JniHandleOwnership.DoNotTransfer);
            var right = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_right, JniHandleOwnership.DoNotTransfer);
            var bottom = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_bottom, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the virtual SetPadding so a C# override runs.
            __this.SetPadding (left, top, right, bottom);
        }

        /// <summary>
        /// Sets all four inner padding sides in one Java call; it is the only C# path that writes
        /// PaddingLeft, PaddingTop, PaddingRight and PaddingBottom.
        /// </summary>
        [Register ("setPadding", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
        public virtual unsafe void SetPadding (global::Java.Lang.Integer left, global::Java.Lang.Integer top, global::Java.Lang.Integer right, global::Java.Lang.Integer bottom)
        {
            // The slot order must follow the Java parameter order: left, top, right, bottom.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
            __args [0] = new global::Java.Interop.JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
            __args [2] = new global::Java.Interop.JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
            __args [3] = new global::Java.Interop.JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
            // The key "setPadding." followed by four Integer parameters and V resolves to the Java
            // method; it is invoked virtually, so Java overrides still run.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setPadding.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
            // Each argument is kept alive separately because any of the four may be a different
            // object or null.
            GC.KeepAlive (left);
            GC.KeepAlive (top);
            GC.KeepAlive (right);
            GC.KeepAlive (bottom);
        }
    }
}
