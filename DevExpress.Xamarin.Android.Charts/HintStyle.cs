using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {

	/// <summary>
	///   <para>HintStyle controls the look and formatting of chart hints as well as the position of crosshair lines.</para>
	/// </summary>
	/// <remarks>
	///   <para>HintStyle controls the look and formatting of chart hints as well as the position of crosshair lines.</para>
	///   <para>The Chart Hint is a popup window used to display the details of the point closest to the mouse cursor.</para>
	///   <para>Changing the colors of separators, fonts of hint texts, etc, is available through corresponding properties. In addition, using <see cref="DevExpress.Xamarin.Android.Charts.HintStyle" />, it is possible to adjust the placement and position of the hint tooltips. Crosshair lines are enabled for easy reading, they help you focus on the corresponding hint.</para>
	///    
	/// 		<format type="text/html"><![CDATA[<h4>Examples</h4>]]></format>
	///   <para>The following example demonstrates how to access the <see cref="DevExpress.Xamarin.Android.Charts.HintStyle" /> from the <see cref="DevExpress.Xamarin.Android.Charts.ChartView" />.</para>
	///   <code lang="C#">
	/// public void CreateChart() {
	///   ChartView chart = new ChartView(this);
	///   var xyDiagram = new XYDiagram2D();
	///   chart.Diagram = xyDiagram;
	///   SetContentView(chart);
	///   chart.Hinted += new EventHandler&lt;ChartView.HintedEventArgs&gt;(ChartView_Hinted);
	///   HintStyle hintSyle = new HintStyle();
	///   chart.HintStyle = hintSyle;
	///   hintSyle.HideDelay = 2000;
	/// }
	///   </code>
	/// </remarks>
	[global::Android.Runtime.Register ("com/devexpress/braroria/HintStyle", DoNotGenerateAcw=true)]
	public partial class HintStyle : global::DevExpress.Xamarin.Android.Charts.HintStyleBase {
		internal static new IntPtr class_ref {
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

		protected HintStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/braroria/HintStyle", typeof (HintStyle));

		/// <summary>
		///   <para>Initializes a new instance of the HintStyle class.</para>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HintStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			try {

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getArgumentLineStyle;
#pragma warning disable 0169
		static Delegate GetGetArgumentLineStyleHandler ()
		{
			if (cb_getArgumentLineStyle == null)
				cb_getArgumentLineStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetArgumentLineStyle);
			return cb_getArgumentLineStyle;
		}

		static IntPtr n_GetArgumentLineStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ArgumentLineStyle);
		}
#pragma warning restore 0169

		static Delegate cb_setArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_;
#pragma warning disable 0169
		static Delegate GetSetArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_Handler ()
		{
			if (cb_setArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_ == null)
				cb_setArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_);
			return cb_setArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_;
		}

		static void n_SetArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.ArgumentLineStyle = style;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyle']/method[@name='getArgumentLineStyle' and count(parameter)=0]"
		/// <summary>
		/// <para>Gets or sets the style of the argument crosshair line.</para>
		/// 		</summary>
		/// 		<value> A <see cref="DevExpress.Xamarin.Android.Charts.CrosshairLineStyle" />object containing formatting parameters like Brush, StrokeWidth, etc. applied to the argument crosshair line.</value>
		/// 		<remarks>
		/// <para>The <see cref="DevExpress.Xamarin.Android.Charts.HintStyle" /> with required properties can be either created or received from <see cref="DevExpress.Xamarin.Android.Charts.HintStyleBase" />.</para>
		/// 		 
		/// 		<format type="text/html"><![CDATA[<h4>Examples</h4>]]></format>
		/// <para>The following example demonstrates how to set HintStyle with required properties.</para>
		/// 		<code lang="C#">
		/// public void CreateChart() {
		/// 	ChartView chart = new ChartView(this);
		/// 	var xyDiagram = new XYDiagram2D();
		/// 	chart.Diagram = xyDiagram;
		/// 	SetContentView(chart);
		/// 	chart.Hinted += new EventHandler&lt;ChartView.HintedEventArgs&gt;(ChartView_Hinted);
		/// 	HintStyle hintSyle = new HintStyle();
		/// 	chart.HintStyle = hintSyle;
		/// 	hintSyle.HideDelay = 2000;
		/// 	CrosshairLineStyle crosshairLineStyle = new CrosshairLineStyle();
		/// 	crosshairLineStyle.Brush = Color.LightGreen;
		/// 	crosshairLineStyle.StrokeWidth = 5;
		/// 	crosshairLineStyle.LineStyle = LineStyle.Dash;
		/// 	hintSyle.ArgumentLineStyle = crosshairLineStyle;
		/// 	hintSyle.ItemsIndent = new Java.Lang.Integer(10);
		/// 	ValueLineStyle valueLineStyle = new ValueLineStyle();
		/// 	valueLineStyle.ShowForAllValues = true;
		/// 	valueLineStyle.StrokeWidth = 2;
		/// 	valueLineStyle.Brush = Color.DeepPink;
		/// 	valueLineStyle.LineStyle = LineStyle.Dot;
		/// 	hintSyle.ValueLineStyle = valueLineStyle;
		/// }
		/// 		</code>
		/// 	</remarks>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle ArgumentLineStyle {
			[Register ("getArgumentLineStyle", "()Lcom/devexpress/braroria/CrosshairLineStyle;", "GetGetArgumentLineStyleHandler")]
			get {
				const string __id = "getArgumentLineStyle.()Lcom/devexpress/braroria/CrosshairLineStyle;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setArgumentLineStyle", "(Lcom/devexpress/braroria/CrosshairLineStyle;)V", "GetSetArgumentLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_Handler")]
			set {
				const string __id = "setArgumentLineStyle.(Lcom/devexpress/braroria/CrosshairLineStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getItemsIndent;
#pragma warning disable 0169
		static Delegate GetGetItemsIndentHandler ()
		{
			if (cb_getItemsIndent == null)
				cb_getItemsIndent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemsIndent);
			return cb_getItemsIndent;
		}

		static IntPtr n_GetItemsIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ItemsIndent);
		}
#pragma warning restore 0169

		static Delegate cb_setItemsIndent_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetSetItemsIndent_Ljava_lang_Integer_Handler ()
		{
			if (cb_setItemsIndent_Ljava_lang_Integer_ == null)
				cb_setItemsIndent_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetItemsIndent_Ljava_lang_Integer_);
			return cb_setItemsIndent_Ljava_lang_Integer_;
		}

		static void n_SetItemsIndent_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemsIndent)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer itemsIndent = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_itemsIndent, JniHandleOwnership.DoNotTransfer);
			__this.ItemsIndent = itemsIndent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyle']/method[@name='getItemsIndent' and count(parameter)=0]"
		/// <summary>
		/// <para>Gets or sets the margin applied to each item in the hint.</para>
		/// 		</summary>
		/// 		<value> An integer value specifying the items indent.</value>
		/// 		<remarks>
		/// <para>The <see cref="DevExpress.Xamarin.Android.Charts.HintStyle" /> with required properties can be either created or received from <see cref="DevExpress.Xamarin.Android.Charts.HintStyleBase" />.</para>
		/// 		 
		/// 		<format type="text/html"><![CDATA[<h4>Examples</h4>]]></format>
		/// <para>The following example demonstrates how to set HintStyle with required properties.</para>
		/// 		<code lang="C#">
		/// public void CreateChart() {
		/// 	ChartView chart = new ChartView(this);
		/// 	var xyDiagram = new XYDiagram2D();
		/// 	chart.Diagram = xyDiagram;
		/// 	SetContentView(chart);
		/// 	chart.Hinted += new EventHandler&lt;ChartView.HintedEventArgs&gt;(ChartView_Hinted);
		/// 	HintStyle hintSyle = new HintStyle();
		/// 	chart.HintStyle = hintSyle;
		/// 	hintSyle.HideDelay = 2000;
		/// 	CrosshairLineStyle crosshairLineStyle = new CrosshairLineStyle();
		/// 	crosshairLineStyle.Brush = Color.LightGreen;
		/// 	crosshairLineStyle.StrokeWidth = 5;
		/// 	crosshairLineStyle.LineStyle = LineStyle.Dash;
		/// 	hintSyle.ArgumentLineStyle = crosshairLineStyle;
		/// 	hintSyle.ItemsIndent = new Java.Lang.Integer(10);
		/// 	ValueLineStyle valueLineStyle = new ValueLineStyle();
		/// 	valueLineStyle.ShowForAllValues = true;
		/// 	valueLineStyle.StrokeWidth = 2;
		/// 	valueLineStyle.Brush = Color.DeepPink;
		/// 	valueLineStyle.LineStyle = LineStyle.Dot;
		/// 	hintSyle.ValueLineStyle = valueLineStyle;
		/// }
		/// 		</code>
		/// 	</remarks>
		public virtual unsafe global::Java.Lang.Integer ItemsIndent {
			[Register ("getItemsIndent", "()Ljava/lang/Integer;", "GetGetItemsIndentHandler")]
			get {
				const string __id = "getItemsIndent.()Ljava/lang/Integer;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setItemsIndent", "(Ljava/lang/Integer;)V", "GetSetItemsIndent_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setItemsIndent.(Ljava/lang/Integer;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getValueLineStyle;
#pragma warning disable 0169
		static Delegate GetGetValueLineStyleHandler ()
		{
			if (cb_getValueLineStyle == null)
				cb_getValueLineStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueLineStyle);
			return cb_getValueLineStyle;
		}

		static IntPtr n_GetValueLineStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueLineStyle);
		}
#pragma warning restore 0169

		static Delegate cb_setValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_;
#pragma warning disable 0169
		static Delegate GetSetValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_Handler ()
		{
			if (cb_setValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_ == null)
				cb_setValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_);
			return cb_setValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_;
		}

		static void n_SetValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			global::DevExpress.Xamarin.Android.Charts.HintStyle __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.HintStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle style = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.ValueLineStyle = style;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/class[@name='HintStyle']/method[@name='getValueLineStyle' and count(parameter)=0]"
		/// <summary>
		/// <para>Gets or sets the  style of the value crosshair line.</para>
		/// 		</summary>
		/// 		<value> A <see cref="DevExpress.Xamarin.Android.Charts.CrosshairLineStyle" />object containing formatting parameters applied to the value crosshair line.</value>
		/// 		<remarks>
		/// <para>The <see cref="DevExpress.Xamarin.Android.Charts.HintStyle" /> with required properties can be either created or received from <see cref="DevExpress.Xamarin.Android.Charts.HintStyleBase" />.</para>
		/// 		 
		/// 		<format type="text/html"><![CDATA[<h4>Examples</h4>]]></format>
		/// <para>The following example demonstrates how to set HintStyle with required properties.</para>
		/// 		<code lang="C#">
		/// public void CreateChart() {
		/// 	ChartView chart = new ChartView(this);
		/// 	var xyDiagram = new XYDiagram2D();
		/// 	chart.Diagram = xyDiagram;
		/// 	SetContentView(chart);
		/// 	chart.Hinted += new EventHandler&lt;ChartView.HintedEventArgs&gt;(ChartView_Hinted);
		/// 	HintStyle hintSyle = new HintStyle();
		/// 	chart.HintStyle = hintSyle;
		/// 	hintSyle.HideDelay = 2000;
		/// 	CrosshairLineStyle crosshairLineStyle = new CrosshairLineStyle();
		/// 	crosshairLineStyle.Brush = Color.LightGreen;
		/// 	crosshairLineStyle.StrokeWidth = 5;
		/// 	crosshairLineStyle.LineStyle = LineStyle.Dash;
		/// 	hintSyle.ArgumentLineStyle = crosshairLineStyle;
		/// 	hintSyle.ItemsIndent = new Java.Lang.Integer(10);
		/// 	ValueLineStyle valueLineStyle = new ValueLineStyle();
		/// 	valueLineStyle.ShowForAllValues = true;
		/// 	valueLineStyle.StrokeWidth = 2;
		/// 	valueLineStyle.Brush = Color.DeepPink;
		/// 	valueLineStyle.LineStyle = LineStyle.Dot;
		/// 	hintSyle.ValueLineStyle = valueLineStyle;
		/// }
		/// 		</code>
		/// 	</remarks>
		public virtual unsafe global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle ValueLineStyle {
			[Register ("getValueLineStyle", "()Lcom/devexpress/braroria/CrosshairLineStyle;", "GetGetValueLineStyleHandler")]
			get {
				const string __id = "getValueLineStyle.()Lcom/devexpress/braroria/CrosshairLineStyle;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Charts.CrosshairLineStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueLineStyle", "(Lcom/devexpress/braroria/CrosshairLineStyle;)V", "GetSetValueLineStyle_Lcom_devexpress_braroria_CrosshairLineStyle_Handler")]
			set {
				const string __id = "setValueLineStyle.(Lcom/devexpress/braroria/CrosshairLineStyle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

	}
}
