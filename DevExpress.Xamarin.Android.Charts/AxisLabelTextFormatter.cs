using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='AxisLabelTextFormatter']"
	[Register ("com/devexpress/braroria/AxisLabelTextFormatter", "", "DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatterInvoker")]
	public interface IAxisLabelTextFormatter : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='AxisLabelTextFormatter']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("format", "(Ljava/lang/Object;)Ljava/lang/String;", "GetFormat_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Charts.IAxisLabelTextFormatterInvoker, DevExpress.Xamarin.Android.Charts")]
		string Format (global::Java.Lang.Object p0);

	}
}
