using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']"
	[Register ("com/devexpress/braroria/FinancialSeriesData", "", "DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker")]
	public interface IFinancialSeriesData : global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']/method[@name='getDataCount' and count(parameter)=0]"
		int DataCount {
			[Register ("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']/method[@name='getArgument' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getArgument", "(I)Ljava/util/Date;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		global::Java.Util.Date GetArgument (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']/method[@name='getCloseValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCloseValue", "(I)D", "GetGetCloseValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetCloseValue (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']/method[@name='getHighValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getHighValue", "(I)D", "GetGetHighValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetHighValue (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']/method[@name='getLowValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getLowValue", "(I)D", "GetGetLowValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetLowValue (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FinancialSeriesData']/method[@name='getOpenValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getOpenValue", "(I)D", "GetGetOpenValue_IHandler:DevExpress.Xamarin.Android.Charts.IFinancialSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetOpenValue (int p0);

	}
}
