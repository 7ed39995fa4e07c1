using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeSeriesData']"
	[Register ("com/devexpress/braroria/BatchDateTimeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IBatchDateTimeSeriesDataInvoker")]
	public interface IBatchDateTimeSeriesData : global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData, global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeSeriesData']/method[@name='fillArguments' and count(parameter)=3 and parameter[1][@type='java.util.Date[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("fillArguments", "([Ljava/util/Date;II)I", "GetFillArguments_arrayLjava_util_Date_IIHandler:DevExpress.Xamarin.Android.Charts.IBatchDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		int FillArguments (global::Java.Util.Date[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='BatchDateTimeSeriesData']/method[@name='fillValues' and count(parameter)=3 and parameter[1][@type='double[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("fillValues", "([DII)I", "GetFillValues_arrayDIIHandler:DevExpress.Xamarin.Android.Charts.IBatchDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		int FillValues (double[] p0, int p1, int p2);

	}
}
