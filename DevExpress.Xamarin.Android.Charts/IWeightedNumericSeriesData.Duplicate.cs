// Second declaration of IWeightedNumericSeriesData, moved here from IWeightedNumericSeriesData.cs and left out of the
// build: the interface is built from DevExpress.Xamarin.Android.Charts.10.cs (see README, "Left out of the build").
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedNumericSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedNumericSeriesData", DoNotGenerateAcw=true)]
	public partial interface IWeightedNumericSeriesData : INumericSeriesData {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedNumericSeriesData']/method[@name='getWeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getWeight", "(I)D", "GetGetWeight_IHandler:DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetWeight (int p0);

	}
}
