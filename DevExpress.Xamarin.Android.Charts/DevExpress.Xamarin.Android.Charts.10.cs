/*
 * Declares the managed C# interfaces that stand for Java interfaces in the com/devexpress/braroria
 * package, so chart series data sources, selection and data-change listeners and label text
 * providers can pass between .NET and Java code. Each interface extends IJavaObject and
 * IDisposable, so every implementation is a managed peer tied to a Java object. Each member's
 * Register attribute gives the Java method name, its JNI signature, and a connector string naming
 * the Invoker type and static handler getter used to route calls. The weighted interfaces layer a
 * GetWeight method over the date-time, numeric and qualitative data interfaces, and those extend
 * IXYSeriesData.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='NumericSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/NumericSeriesData", "", "DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker")]
	public interface INumericSeriesData : global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='NumericSeriesData']/method[@name='getArgument' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getArgument", "(I)D", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetArgument (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='NumericSeriesData']/method[@name='getDataCount' and count(parameter)=0]"
		int DataCount {
			// The registration sits on the get accessor rather than on the property, because JNI
			// binds methods and this getter is the method mapped to Java getDataCount. The
			// signature "()I" means no arguments and an int result, matching the int property
			// type. The handler name GetGetDataCountHandler follows the connector pattern seen
			// throughout this file: "Get", then the Java method name with a capital first letter,
			// then one code per parameter, then "Handler". With no parameters nothing is inserted,
			// while getArgument(int) yields GetGetArgument_IHandler. Renaming the property or the
			// Java method without updating this string breaks the binding.
			[global::Android.Runtime.Register ("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='NumericSeriesData']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.INumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='PieSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/PieSeriesData", "", "DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker")]
	public interface IPieSeriesData : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='PieSeriesData']/method[@name='getLabel' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getLabel", "(I)Ljava/lang/String;", "GetGetLabel_IHandler:DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		string GetLabel (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='PieSeriesData']/method[@name='getDataCount' and count(parameter)=0]"
		int DataCount {
			// IPieSeriesData does not extend IXYSeriesData, so DataCount is declared here on its
			// own. Its connector names IPieSeriesDataInvoker rather than the numeric or
			// qualitative invoker, even though the Java name and the "()I" signature are
			// identical. Each interface therefore resolves its own handler for getDataCount.
			// Within this interface, GetLabel returns a string ("(I)Ljava/lang/String;") while
			// GetValue returns a double ("(I)D"), and both take a single int argument.
			[global::Android.Runtime.Register ("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='PieSeriesData']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.IPieSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='QualitativeSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/QualitativeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker")]
	public interface IQualitativeSeriesData : global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='QualitativeSeriesData']/method[@name='getArgument' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getArgument", "(I)Ljava/lang/String;", "GetGetArgument_IHandler:DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		string GetArgument (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='QualitativeSeriesData']/method[@name='getDataCount' and count(parameter)=0]"
		int DataCount {
			// Here DataCount is redeclared with the same "()I" signature, and GetArgument returns
			// a string, registered as "(I)Ljava/lang/String;", where INumericSeriesData's
			// GetArgument returns a double, registered as "(I)D". The descriptor must match the
			// Java method's actual parameter and return types exactly, because JNI looks a method
			// up by both name and signature. If C# and Java disagree, for example a double
			// declared against a String-returning Java method, the lookup fails at run time rather
			// than at compile time.
			[global::Android.Runtime.Register ("getDataCount", "()I", "GetGetDataCountHandler:DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='QualitativeSeriesData']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getValue", "(I)D", "GetGetValue_IHandler:DevExpress.Xamarin.Android.Charts.IQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetValue (int p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SelectionChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SelectionChangedListener", "", "DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerInvoker")]
	public interface ISelectionChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SelectionChangedListener']/method[@name='onSelectionChanged' and count(parameter)=1 and parameter[1][@type='SelectionChangedInfo']]"
		[global::Android.Runtime.Register ("onSelectionChanged", "(Lcom/devexpress/braroria/SelectionChangedInfo;)V", "GetOnSelectionChanged_Lcom_devexpress_braroria_SelectionChangedInfo_Handler:DevExpress.Xamarin.Android.Charts.ISelectionChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnSelectionChanged (global::DevExpress.Xamarin.Android.Charts.SelectionChangedInfo p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesDataChangedListener", "", "DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker")]
	public interface ISeriesDataChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onItemAdded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onItemAdded", "()V", "GetOnItemAddedHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemAdded ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onItemChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onItemChanged", "(I)V", "GetOnItemChanged_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemChanged (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onItemInserted' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onItemInserted", "(I)V", "GetOnItemInserted_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemInserted (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onItemRemoved' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onItemRemoved", "(I)V", "GetOnItemRemoved_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemRemoved (int p0);

		/// <summary>
		/// The descriptor "(I)V" means one int argument and no return value, which is why the
		/// handler name carries a single "_I", giving GetOnItemsAdded_IHandler. Compare
		/// OnItemAdded, registered as "()V" with no suffix, and OnItemsChanged, OnItemsInserted and
		/// OnItemsRemoved, each registered as "(II)V" with handlers ending in "_IIHandler". Adding
		/// or removing a parameter here means changing the C# signature, the JNI descriptor and the
		/// handler name together, because all three must stay consistent for the binding to
		/// connect.
		/// </summary>
		[global::Android.Runtime.Register ("onItemsAdded", "(I)V", "GetOnItemsAdded_IHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsAdded (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onItemsChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onItemsChanged", "(II)V", "GetOnItemsChanged_IIHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsChanged (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onItemsInserted' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onItemsInserted", "(II)V", "GetOnItemsInserted_IIHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsInserted (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onItemsRemoved' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onItemsRemoved", "(II)V", "GetOnItemsRemoved_IIHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnItemsRemoved (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesDataChangedListener']/method[@name='onReloaded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onReloaded", "()V", "GetOnReloadedHandler:DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnReloaded ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesLabelTextProvider']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/SeriesLabelTextProvider", "", "DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProviderInvoker")]
	public interface ISeriesLabelTextProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='SeriesLabelTextProvider']/method[@name='getText' and count(parameter)=1 and parameter[1][@type='SeriesLabelValuesBase']]"
		[global::Android.Runtime.Register ("getText", "(Lcom/devexpress/braroria/SeriesLabelValuesBase;)Ljava/lang/String;", "GetGetText_Lcom_devexpress_braroria_SeriesLabelValuesBase_Handler:DevExpress.Xamarin.Android.Charts.ISeriesLabelTextProviderInvoker, DevExpress.Xamarin.Android.Charts")]
		string GetText (global::DevExpress.Xamarin.Android.Charts.SeriesLabelValuesBase p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedDateTimeSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedDateTimeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesDataInvoker")]
	public interface IWeightedDateTimeSeriesData : global::DevExpress.Xamarin.Android.Charts.IDateTimeSeriesData, global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedDateTimeSeriesData']/method[@name='getWeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getWeight", "(I)D", "GetGetWeight_IHandler:DevExpress.Xamarin.Android.Charts.IWeightedDateTimeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetWeight (int p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedNumericSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedNumericSeriesData", "", "DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesDataInvoker")]
	public interface IWeightedNumericSeriesData : global::DevExpress.Xamarin.Android.Charts.INumericSeriesData, global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedNumericSeriesData']/method[@name='getWeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getWeight", "(I)D", "GetGetWeight_IHandler:DevExpress.Xamarin.Android.Charts.IWeightedNumericSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetWeight (int p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedQualitativeSeriesData']"
	[global::Android.Runtime.Register ("com/devexpress/braroria/WeightedQualitativeSeriesData", "", "DevExpress.Xamarin.Android.Charts.IWeightedQualitativeSeriesDataInvoker")]
	public interface IWeightedQualitativeSeriesData : global::DevExpress.Xamarin.Android.Charts.IQualitativeSeriesData, global::DevExpress.Xamarin.Android.Charts.IXYSeriesData, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='WeightedQualitativeSeriesData']/method[@name='getWeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getWeight", "(I)D", "GetGetWeight_IHandler:DevExpress.Xamarin.Android.Charts.IWeightedQualitativeSeriesDataInvoker, DevExpress.Xamarin.Android.Charts")]
		double GetWeight (int p0);
	}
}
