// Members the Android controllers (003) call on the base classes, styles and elements that BindingBases.cs, BindingElements.cs and BindingStyles.cs declare.
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	public partial class AxisBase {

		/// <summary>
		/// Holds no managed state: each read and each write crosses JNI to the Java peer object, so
		/// two reads in a row can return different wrappers if the Java side replaced its hint
		/// options in between. The getter and the setter reach two separate Java methods, and each
		/// is found by its own id string.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisHintOptions HintOptions {
			// The Register attribute ties this getter to the Java method name and JNI signature.
			// It also names the handler-lookup method the runtime uses, so a managed subclass that
			// overrides the property is called when Java code invokes getHintOptions.
			[Register ("getHintOptions", "()Lcom/devexpress/braroria/AxisHintOptions;", "GetGetHintOptionsHandler")] get {
				// The id is the Java method name, a dot, and the full JNI signature. "()" means no
				// parameters, and the trailing L…; type is the object the method returns. The
				// method lookup matches this string exactly, so a change to the name, parameters
				// or return type on the Java side makes the call fail at run time rather than at
				// compile time.
				const string __id = "getHintOptions.()Lcom/devexpress/braroria/AxisHintOptions;";
				try {
					// Passes null for the argument pointer because the signature takes no
					// parameters. The result is a JNI local reference to whatever object the Java
					// getter returned.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to GetObject, which releases it
					// once it has a managed peer for the object. GetObject reuses an existing peer
					// for that Java object, or creates a new wrapper of the requested type if
					// there is none. If the Java getter returned null, the handle is zero and the
					// property yields null.
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisHintOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter is registered separately from the getter, with a void return ("V" in the
			// signature) and one object parameter of the hint options type.
			[Register ("setHintOptions", "(Lcom/devexpress/braroria/AxisHintOptions;)V", "GetSetHintOptions_Lcom_devexpress_braroria_AxisHintOptions_Handler")] set {
				const string __id = "setHintOptions.(Lcom/devexpress/braroria/AxisHintOptions;)V";
				try {
					// The argument buffer lives on the stack and is freed when the accessor
					// returns, so no heap allocation is made per call. Its length, one slot here,
					// must equal the number of parameters in the JNI signature on the line above.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, so the Java setter receives a Java null.
					// Any other value is read through its Java.Lang.Object handle, so the Java
					// method gets a reference to the same Java object the wrapper holds, not a
					// copy.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Calls the void Java setter on this object's peer. Any Java exception thrown
					// there surfaces in managed code once the call returns.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle sits in the argument buffer. Without this KeepAlive, the
					// wrapper could become unreachable during the JNI call, and its finalization
					// could release the Java reference while the Java setter is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each read returns the managed wrapper for the Java label object. Settings changed
		/// through that wrapper act on the same Java object the axis holds, unless the Java getter
		/// hands out a fresh object.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisLabel Label {
			[Register ("getLabel", "()Lcom/devexpress/braroria/AxisLabel;", "GetGetLabelHandler")] get {
				const string __id = "getLabel.()Lcom/devexpress/braroria/AxisLabel;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLabel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// A null label reaches Java as null, through the same null-to-zero-handle rule the
			// hint options setter uses.
			[Register ("setLabel", "(Lcom/devexpress/braroria/AxisLabel;)V", "GetSetLabel_Lcom_devexpress_braroria_AxisLabel_Handler")] set {
				const string __id = "setLabel.(Lcom/devexpress/braroria/AxisLabel;)V";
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
		/// This property has only a setter, so managed code can hand a formatter to Java but has no
		/// way to read the current one back through this member.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatter LabelTextFormatter {
			[Register ("setLabelTextFormatter", "(Lcom/devexpress/braroria/IAxisLabelTextFormatter;)V", "GetSetLabelTextFormatter_Lcom_devexpress_braroria_IAxisLabelTextFormatter_Handler")] set {
				const string __id = "setLabelTextFormatter.(Lcom/devexpress/braroria/IAxisLabelTextFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast to Java.Lang.Object throws InvalidCastException when a non-null
					// formatter implements the interface without deriving from Java.Lang.Object. A
					// formatter passed here must therefore be a Java-backed object with a real
					// handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the axis layout object on the Java side. As with the other object
		/// properties, null is passed through as a Java null in both directions.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisLayout Layout {
			[Register ("getLayout", "()Lcom/devexpress/braroria/AxisLayout;", "GetGetLayoutHandler")] get {
				const string __id = "getLayout.()Lcom/devexpress/braroria/AxisLayout;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLayout", "(Lcom/devexpress/braroria/AxisLayout;)V", "GetSetLayout_Lcom_devexpress_braroria_AxisLayout_Handler")] set {
				const string __id = "setLayout.(Lcom/devexpress/braroria/AxisLayout;)V";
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
		/// This Position is matched by its full signature, returning the axis position type. It is
		/// therefore a different Java method from the BubbleSeriesLabel Position further down,
		/// which returns a label position type under the same method name.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisPosition Position {
			[Register ("getPosition", "()Lcom/devexpress/braroria/AxisPosition;", "GetGetPositionHandler")] get {
				const string __id = "getPosition.()Lcom/devexpress/braroria/AxisPosition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPosition", "(Lcom/devexpress/braroria/AxisPosition;)V", "GetSetPosition_Lcom_devexpress_braroria_AxisPosition_Handler")] set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/AxisPosition;)V";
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
		/// The getStyle id here carries the axis style return type. TitleBase and MarkerSeriesLabel
		/// look up their own getStyle methods with different return types, so each class binds only
		/// to its own signature.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/AxisStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/AxisStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/AxisStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_AxisStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/AxisStyle;)V";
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
		/// Reads or replaces the synchronizer object attached to this axis. Passing null sends a
		/// Java null, and what that does is up to the Java setSynchronizer method.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.ChartSynchronizer Synchronizer {
			[Register ("getSynchronizer", "()Lcom/devexpress/braroria/ChartSynchronizer;", "GetGetSynchronizerHandler")] get {
				const string __id = "getSynchronizer.()Lcom/devexpress/braroria/ChartSynchronizer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.ChartSynchronizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSynchronizer", "(Lcom/devexpress/braroria/ChartSynchronizer;)V", "GetSetSynchronizer_Lcom_devexpress_braroria_ChartSynchronizer_Handler")] set {
				const string __id = "setSynchronizer.(Lcom/devexpress/braroria/ChartSynchronizer;)V";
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
		/// Wraps the Java axis title. Its Text and Visible members are reached through the
		/// TitleBase accessors below, when the returned object is of that family.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.AxisTitle Title {
			[Register ("getTitle", "()Lcom/devexpress/braroria/AxisTitle;", "GetGetTitleHandler")] get {
				const string __id = "getTitle.()Lcom/devexpress/braroria/AxisTitle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.AxisTitle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTitle", "(Lcom/devexpress/braroria/AxisTitle;)V", "GetSetTitle_Lcom_devexpress_braroria_AxisTitle_Handler")] set {
				const string __id = "setTitle.(Lcom/devexpress/braroria/AxisTitle;)V";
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
		/// A primitive boolean property: no wrapper object is created, and nothing needs to be kept
		/// alive. The getter uses the Java is-prefix name that the "()Z" signature pairs with.
		/// </summary>
		public virtual unsafe bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")] get {
				const string __id = "isVisible.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the Java boolean already converted to a
					// C# bool, so no handle has to be released.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")] set {
				const string __id = "setVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored in the argument slot by value. Nothing refers back to a
					// managed object, which is why this setter has no KeepAlive, unlike the object
					// setters.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the Java method with no arguments and no result. Any constant lines the axis holds
		/// are dropped on the Java side, and the managed side keeps no list that would need to be
		/// cleared as well.
		/// </summary>
		[Register ("removeAllConstantLines", "()V", "GetRemoveAllConstantLinesHandler")]
		public virtual unsafe void RemoveAllConstantLines ()
		{
			const string __id = "removeAllConstantLines.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Works like RemoveAllConstantLines but targets the strip collection. Managed
		/// DateTimeStrip wrappers that still refer to removed strips remain valid objects; they are
		/// simply no longer attached, as far as this call is concerned.
		/// </summary>
		[Register ("removeAllStrips", "()V", "GetRemoveAllStripsHandler")]
		public virtual unsafe void RemoveAllStrips ()
		{
			const string __id = "removeAllStrips.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	public partial class TitleBase {

		/// <summary>
		/// Matched to the getStyle overload that returns the title style type. This keeps it
		/// distinct from AxisBase.Style, even though both Java methods share the name.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.TitleStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/TitleStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/TitleStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.TitleStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/TitleStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_TitleStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/TitleStyle;)V";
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
		/// A string property. Unlike the object properties, the value is converted between a Java
		/// string and a managed string on every access, so each read returns a new managed string.
		/// </summary>
		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")] get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// JNIEnv.GetString copies the Java characters into a managed string and,
					// because of TransferLocalRef, frees the local reference. A Java null returns
					// a managed null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")] set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// The Java string is created before the try block, so the finally block that
				// deletes it runs only once a reference exists. NewString returns IntPtr.Zero for
				// a null value, and the setter then receives a Java null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted even when the Java call throws. Without this,
					// every assignment would leave one Java string reference alive until the
					// current JNI frame ends, which matters in loops that set text repeatedly.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same shape as AxisBase.Visible. Its id is resolved against this class's own members, so
		/// the two properties call their own classes' isVisible and setVisible.
		/// </summary>
		public virtual unsafe bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")] get {
				const string __id = "isVisible.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")] set {
				const string __id = "setVisible.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}

	public partial class SeriesPointInfo {

		/// <summary>
		/// Read-only: only the Java getter is bound. The int comes back by value through
		/// InvokeVirtualInt32Method, with no handle to manage.
		/// </summary>
		public virtual unsafe int SeriesIndex {
			[Register ("getSeriesIndex", "()I", "GetGetSeriesIndexHandler")] get {
				const string __id = "getSeriesIndex.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Exposed as a method rather than a property, and each call returns a separate array. For
		/// example, two calls produce two distinct int[] objects with equal contents if the Java
		/// side has not changed.
		/// </summary>
		[Register ("getDataPointIndices", "()[I", "GetGetDataPointIndicesHandler")]
		public virtual unsafe int[] GetDataPointIndices ()
		{
			const string __id = "getDataPointIndices.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JNIEnv.GetArray copies the Java int[] into a new managed int[] of element type
				// int and frees the local reference. Writing to the returned array therefore has
				// no effect on the Java object. A null Java array comes back as null.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}
	}

	public partial class ChartStyleBase {

		/// <summary>
		/// The color is a boxed Java Integer rather than an int, so the property can carry a Java
		/// null as well as a number. Reading it returns a Java.Lang.Integer wrapper, which must be
		/// converted by the caller, for example with IntValue(), before managed arithmetic.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BackgroundColor {
			[Register ("getBackgroundColor", "()Ljava/lang/Integer;", "GetGetBackgroundColorHandler")] get {
				const string __id = "getBackgroundColor.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// To pass a color, wrap it as new Java.Lang.Integer(value). Assigning null sends a
			// Java null to setBackgroundColor instead of any number.
			[Register ("setBackgroundColor", "(Ljava/lang/Integer;)V", "GetSetBackgroundColor_Ljava_lang_Integer_Handler")] set {
				const string __id = "setBackgroundColor.(Ljava/lang/Integer;)V";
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
		/// Same boxed-Integer pattern as BackgroundColor, bound to the border color getter and
		/// setter on the Java side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer BorderColor {
			[Register ("getBorderColor", "()Ljava/lang/Integer;", "GetGetBorderColorHandler")] get {
				const string __id = "getBorderColor.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBorderColor", "(Ljava/lang/Integer;)V", "GetSetBorderColor_Ljava_lang_Integer_Handler")] set {
				const string __id = "setBorderColor.(Ljava/lang/Integer;)V";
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
		/// Thickness is a boxed Java Float, so null is expressible here too. A managed float has to
		/// be wrapped as Java.Lang.Float before assignment.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float BorderThickness {
			[Register ("getBorderThickness", "()Ljava/lang/Float;", "GetGetBorderThicknessHandler")] get {
				const string __id = "getBorderThickness.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBorderThickness", "(Ljava/lang/Float;)V", "GetSetBorderThickness_Ljava_lang_Float_Handler")] set {
				const string __id = "setBorderThickness.(Ljava/lang/Float;)V";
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
		/// Sets four padding values in one Java call, with no matching getter bound. Each argument
		/// is a boxed Integer, and any of them may be null.
		/// </summary>
		[Register ("setPadding", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetSetPadding_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler")]
		public virtual unsafe void SetPadding (global::Java.Lang.Integer left, global::Java.Lang.Integer top, global::Java.Lang.Integer right, global::Java.Lang.Integer bottom)
		{
			const string __id = "setPadding.(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V";
			try {
				// Four stack slots, filled in the order left, top, right, bottom. That order must
				// stay aligned with the four Integer parameters in the JNI signature, because JNI
				// passes arguments by position only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each side is converted on its own. For example, SetPadding(a, null, c, d) fills
				// slots 0, 2 and 3 with the handles of a, c and d and slot 1 with IntPtr.Zero, so
				// Java receives null for top only.
				__args [0] = new JniArgumentValue ((left == null) ? IntPtr.Zero : ((global::Java.Lang.Object) left).Handle);
				__args [1] = new JniArgumentValue ((top == null) ? IntPtr.Zero : ((global::Java.Lang.Object) top).Handle);
				__args [2] = new JniArgumentValue ((right == null) ? IntPtr.Zero : ((global::Java.Lang.Object) right).Handle);
				__args [3] = new JniArgumentValue ((bottom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottom).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All four wrappers are kept alive past the call, for the same reason as in the
				// single-value setters. Each slot holds only a raw handle that the wrapper owns.
				global::System.GC.KeepAlive (left);
				global::System.GC.KeepAlive (top);
				global::System.GC.KeepAlive (right);
				global::System.GC.KeepAlive (bottom);
			}
		}

		/// <summary>
		/// Sends a whole int array to Java in one call; no getter for the palette is bound.
		/// </summary>
		[Register ("setPalette", "([I)V", "GetSetPalette_arrIHandler")]
		public virtual unsafe void SetPalette (int[] palette)
		{
			const string __id = "setPalette.([I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JNIEnv.NewArray builds a new Java int[] and copies the managed elements into it.
				// Later changes to the managed palette array are not seen by Java unless
				// SetPalette is called again.
				__args [0] = new JniArgumentValue (JNIEnv.NewArray (palette));
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (palette);
			}
		}
	}

	public partial class HintBase {

		/// <summary>
		/// A primitive boolean pair, like Visible: it is passed and returned by value, with no
		/// wrapper or KeepAlive involved.
		/// </summary>
		public virtual unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get {
				const string __id = "isEnabled.()Z";
				try {
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")] set {
				const string __id = "setEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The show mode is passed as a Java object handle, not as an int, so the value must be an
		/// instance of the Java show-mode type, obtained from its Java side. A null is forwarded as
		/// a Java null.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.HintShowMode ShowMode {
			[Register ("getShowMode", "()Lcom/devexpress/braroria/HintShowMode;", "GetGetShowModeHandler")] get {
				const string __id = "getShowMode.()Lcom/devexpress/braroria/HintShowMode;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintShowMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setShowMode", "(Lcom/devexpress/braroria/HintShowMode;)V", "GetSetShowMode_Lcom_devexpress_braroria_HintShowMode_Handler")] set {
				const string __id = "setShowMode.(Lcom/devexpress/braroria/HintShowMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class DateTimeStrip {

		/// <summary>
		/// Dates cross as java.util.Date objects, not as System.DateTime. Callers convert to and
		/// from Java.Util.Date themselves, and a null is passed through unchanged.
		/// </summary>
		public virtual unsafe global::Java.Util.Date MinLimit {
			[Register ("getMinLimit", "()Ljava/util/Date;", "GetGetMinLimitHandler")] get {
				const string __id = "getMinLimit.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMinLimit", "(Ljava/util/Date;)V", "GetSetMinLimit_Ljava_util_Date_Handler")] set {
				const string __id = "setMinLimit.(Ljava/util/Date;)V";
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
		/// Bound independently of MinLimit. Nothing in this accessor compares the two limits, so
		/// any ordering between them is enforced, if at all, by the Java methods.
		/// </summary>
		public virtual unsafe global::Java.Util.Date MaxLimit {
			[Register ("getMaxLimit", "()Ljava/util/Date;", "GetGetMaxLimitHandler")] get {
				const string __id = "getMaxLimit.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setMaxLimit", "(Ljava/util/Date;)V", "GetSetMaxLimit_Ljava_util_Date_Handler")] set {
				const string __id = "setMaxLimit.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class DateTimeConstantLine {

		/// <summary>
		/// Same Date-object pattern as the strip limits, bound to the constant line's getAxisValue
		/// and setAxisValue methods.
		/// </summary>
		public virtual unsafe global::Java.Util.Date AxisValue {
			[Register ("getAxisValue", "()Ljava/util/Date;", "GetGetAxisValueHandler")] get {
				const string __id = "getAxisValue.()Ljava/util/Date;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAxisValue", "(Ljava/util/Date;)V", "GetSetAxisValue_Ljava_util_Date_Handler")] set {
				const string __id = "setAxisValue.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class StripAxisLabel {

		/// <summary>
		/// Mirrors TitleBase.Text: each read copies a new managed string. Each write creates a
		/// temporary Java string and deletes its local reference afterwards.
		/// </summary>
		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")] get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")] set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// A null Text produces a zero handle here, so setText receives a Java null rather
				// than an empty string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}

	public partial class MarkerSeriesLabel {

		/// <summary>
		/// A primitive float, passed by value through InvokeVirtualSingleMethod ("F" in the JNI
		/// signature). No boxing is needed, unlike the Float-typed style properties, so this value
		/// cannot be null.
		/// </summary>
		public virtual unsafe float Angle {
			[Register ("getAngle", "()F", "GetGetAngleHandler")] get {
				const string __id = "getAngle.()F";
				try {
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				} finally {
				}
			}
			[Register ("setAngle", "(F)V", "GetSetAngle_FHandler")] set {
				const string __id = "setAngle.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The JniArgumentValue(float) overload stores the value as a Java float,
					// matching the "(F)V" signature of setAngle.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Matched to the getStyle method that returns the series label style type. The wrapper is
		/// shared with whatever else refers to the same Java style object.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/braroria/SeriesLabelStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/devexpress/braroria/SeriesLabelStyle;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.SeriesLabelStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStyle", "(Lcom/devexpress/braroria/SeriesLabelStyle;)V", "GetSetStyle_Lcom_devexpress_braroria_SeriesLabelStyle_Handler")] set {
				const string __id = "setStyle.(Lcom/devexpress/braroria/SeriesLabelStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class BubbleSeriesLabel {

		/// <summary>
		/// The signature names the bubble label position type. The method name getPosition
		/// therefore binds to this overload only, and not to the axis position accessor in
		/// AxisBase.
		/// </summary>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition Position {
			[Register ("getPosition", "()Lcom/devexpress/braroria/BubbleSeriesLabelPosition;", "GetGetPositionHandler")] get {
				const string __id = "getPosition.()Lcom/devexpress/braroria/BubbleSeriesLabelPosition;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.BubbleSeriesLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPosition", "(Lcom/devexpress/braroria/BubbleSeriesLabelPosition;)V", "GetSetPosition_Lcom_devexpress_braroria_BubbleSeriesLabelPosition_Handler")] set {
				const string __id = "setPosition.(Lcom/devexpress/braroria/BubbleSeriesLabelPosition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class LineIndicatorStyle {

		/// <summary>
		/// Stroke is a boxed Java Integer, so the indicator's stroke can be set to a Java null
		/// through this property. The accessor passes the value through unchanged and does not
		/// check it.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("getStroke", "()Ljava/lang/Integer;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "GetSetStroke_Ljava_lang_Integer_Handler")] set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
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
		/// Float-typed thickness, wrapped as Java.Lang.Float. It is a separate Java method from
		/// Stroke, so setting one leaves the other as it was, as far as this code is concerned.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float StrokeThickness {
			[Register ("getStrokeThickness", "()Ljava/lang/Float;", "GetGetStrokeThicknessHandler")] get {
				const string __id = "getStrokeThickness.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStrokeThickness", "(Ljava/lang/Float;)V", "GetSetStrokeThickness_Ljava_lang_Float_Handler")] set {
				const string __id = "setStrokeThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class ConstantLineStyle {

		/// <summary>
		/// Same boxed-Integer stroke pattern as in the indicator style, resolved against this
		/// class's own getStroke and setStroke.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("getStroke", "()Ljava/lang/Integer;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "GetSetStroke_Ljava_lang_Integer_Handler")] set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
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
		/// This class binds getThickness and setThickness, not StrokeThickness as the marker, bar,
		/// line and pie styles do, so code that copies values between styles must map the member
		/// names.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float Thickness {
			[Register ("getThickness", "()Ljava/lang/Float;", "GetGetThicknessHandler")] get {
				const string __id = "getThickness.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setThickness", "(Ljava/lang/Float;)V", "GetSetThickness_Ljava_lang_Float_Handler")] set {
				const string __id = "setThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class CrosshairLineStyle {

		/// <summary>
		/// A separate boxed-Integer color for the crosshair label background. It is bound on its
		/// own, so changing Stroke leaves it as it was.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer LabelBackgroundColor {
			[Register ("getLabelBackgroundColor", "()Ljava/lang/Integer;", "GetGetLabelBackgroundColorHandler")] get {
				const string __id = "getLabelBackgroundColor.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLabelBackgroundColor", "(Ljava/lang/Integer;)V", "GetSetLabelBackgroundColor_Ljava_lang_Integer_Handler")] set {
				const string __id = "setLabelBackgroundColor.(Ljava/lang/Integer;)V";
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
		/// Stroke for crosshair lines, with the same null-passing behavior as the other Integer
		/// style properties.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("getStroke", "()Ljava/lang/Integer;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "GetSetStroke_Ljava_lang_Integer_Handler")] set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class MarkerStyle {

		/// <summary>
		/// Fill and Stroke are two independent Java properties on the marker style; each accessor
		/// below calls only its own getter or setter.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Fill {
			[Register ("getFill", "()Ljava/lang/Integer;", "GetGetFillHandler")] get {
				const string __id = "getFill.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFill", "(Ljava/lang/Integer;)V", "GetSetFill_Ljava_lang_Integer_Handler")] set {
				const string __id = "setFill.(Ljava/lang/Integer;)V";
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
		/// Wraps the marker's stroke color as a boxed Integer. Assigning null sends a Java null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("getStroke", "()Ljava/lang/Integer;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "GetSetStroke_Ljava_lang_Integer_Handler")] set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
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
		/// The marker's stroke thickness, as a boxed Float; a managed float has to be wrapped
		/// before assignment.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float StrokeThickness {
			[Register ("getStrokeThickness", "()Ljava/lang/Float;", "GetGetStrokeThicknessHandler")] get {
				const string __id = "getStrokeThickness.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStrokeThickness", "(Ljava/lang/Float;)V", "GetSetStrokeThickness_Ljava_lang_Float_Handler")] set {
				const string __id = "setStrokeThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class BarSeriesStyle {

		/// <summary>
		/// Same fill/stroke/thickness trio as MarkerStyle, bound here to the Java methods on the
		/// bar series style class.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Fill {
			[Register ("getFill", "()Ljava/lang/Integer;", "GetGetFillHandler")] get {
				const string __id = "getFill.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFill", "(Ljava/lang/Integer;)V", "GetSetFill_Ljava_lang_Integer_Handler")] set {
				const string __id = "setFill.(Ljava/lang/Integer;)V";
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
		/// Bar stroke color; null passes through to Java unchanged.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("getStroke", "()Ljava/lang/Integer;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "GetSetStroke_Ljava_lang_Integer_Handler")] set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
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
		/// Bar stroke thickness; the Float wrapper is kept alive until setStrokeThickness returns.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float StrokeThickness {
			[Register ("getStrokeThickness", "()Ljava/lang/Float;", "GetGetStrokeThicknessHandler")] get {
				const string __id = "getStrokeThickness.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStrokeThickness", "(Ljava/lang/Float;)V", "GetSetStrokeThickness_Ljava_lang_Float_Handler")] set {
				const string __id = "setStrokeThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class LineSeriesStyle {

		/// <summary>
		/// The line series style binds a stroke color and a thickness but no fill property.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("getStroke", "()Ljava/lang/Integer;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "GetSetStroke_Ljava_lang_Integer_Handler")] set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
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
		/// Line thickness as a boxed Float. The value is read from Java on each access and never
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float StrokeThickness {
			[Register ("getStrokeThickness", "()Ljava/lang/Float;", "GetGetStrokeThicknessHandler")] get {
				const string __id = "getStrokeThickness.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStrokeThickness", "(Ljava/lang/Float;)V", "GetSetStrokeThickness_Ljava_lang_Float_Handler")] set {
				const string __id = "setStrokeThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}

	public partial class PieSeriesStyle {

		/// <summary>
		/// The distance is a boxed Java Float like the other style thicknesses, so it can be read
		/// back as null if the Java getter returns null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float ExplodedDistance {
			[Register ("getExplodedDistance", "()Ljava/lang/Float;", "GetGetExplodedDistanceHandler")] get {
				const string __id = "getExplodedDistance.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExplodedDistance", "(Ljava/lang/Float;)V", "GetSetExplodedDistance_Ljava_lang_Float_Handler")] set {
				const string __id = "setExplodedDistance.(Ljava/lang/Float;)V";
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
		/// Pie stroke color, using the same boxed-Integer pattern as the other series styles.
		/// </summary>
		public virtual unsafe global::Java.Lang.Integer Stroke {
			[Register ("getStroke", "()Ljava/lang/Integer;", "GetGetStrokeHandler")] get {
				const string __id = "getStroke.()Ljava/lang/Integer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStroke", "(Ljava/lang/Integer;)V", "GetSetStroke_Ljava_lang_Integer_Handler")] set {
				const string __id = "setStroke.(Ljava/lang/Integer;)V";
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
		/// Pie stroke thickness. This is the last accessor in the class, and it follows the same
		/// get-wrap and set-keep-alive sequence as the earlier Float properties.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float StrokeThickness {
			[Register ("getStrokeThickness", "()Ljava/lang/Float;", "GetGetStrokeThicknessHandler")] get {
				const string __id = "getStrokeThickness.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setStrokeThickness", "(Ljava/lang/Float;)V", "GetSetStrokeThickness_Ljava_lang_Float_Handler")] set {
				const string __id = "setStrokeThickness.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
