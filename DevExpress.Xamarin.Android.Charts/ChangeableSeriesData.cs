using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='ChangeableSeriesData']"
	[Register ("com/devexpress/braroria/ChangeableSeriesData", "", "DevExpress.Xamarin.Android.Charts.IChangeableSeriesDataInvoker")]
	public interface IChangeableSeriesData : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='ChangeableSeriesData']/method[@name='addChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SeriesDataChangedListener']]"
		[Register ("addChangedListener", "(Lcom/devexpress/braroria/SeriesDataChangedListener;)V", "GetAddChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_Handler:DevExpress.Xamarin.Android.Charts.IChangeableSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		void AddChangedListener (global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='ChangeableSeriesData']/method[@name='removeChangedListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.SeriesDataChangedListener']]"
		[Register ("removeChangedListener", "(Lcom/devexpress/braroria/SeriesDataChangedListener;)V", "GetRemoveChangedListener_Lcom_devexpress_braroria_SeriesDataChangedListener_Handler:DevExpress.Xamarin.Android.Charts.IChangeableSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		void RemoveChangedListener (global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener p0);

	}
}
