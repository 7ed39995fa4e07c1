/*
 * Declares a managed view of a Java interface for XY series data whose points each have a Java
 * Date argument and a double value, read by int position, with DataCount giving the number of
 * points. Managed classes can implement it, and Java implementations are called through the
 * invoker type that the Register attribute names.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DateTimeSeriesData']"
	[Register ("com/devexpress/braroria/DateTimeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker")]
	public interface IDateTimeSeriesData : global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DateTimeSeriesData']/method[@name='getDataCount' and count(parameter)=0]"
		int DataCount {
			// The "()I" signature binds this read-only getter to a Java getDataCount method that
			// returns an int; GetArgument and GetValue likewise take a JNI int position.
			[Register ("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DateTimeSeriesData']/method[@name='getArgument' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getArgument", "(I)Ljava/util/Date;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		global::Java.Util.Date GetArgument (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DateTimeSeriesData']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.IDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);

	}
}
