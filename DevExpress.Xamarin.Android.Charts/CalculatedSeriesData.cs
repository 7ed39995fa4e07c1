/*
 * Declares a managed view of a Java interface for XY series data that exposes a Series through a
 * read-only Source property; the invoker type named in the Register attribute handles Java objects
 * that implement it.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='CalculatedSeriesData']"
	[Register ("com/devexpress/braroria/CalculatedSeriesData", "", "DevExpress.Xamarin.Android.Charts.ICalculatedSeriesDataInvoker")]
	public interface ICalculatedSeriesData : global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='CalculatedSeriesData']/method[@name='getSource' and count(parameter)=0]"
		global::DevExpress.Xamarin.Android.Charts.Series Source {
			// Only a getter is bound, matching the Java getSource method with no parameters that
			// returns a Series.
			[Register ("getSource", "()Lcom/devexpress/braroria/Series;", "GetGetSourceHandler:DevExpress.Xamarin.Android.Charts.ICalculatedSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")] get;
		}

	}
}
