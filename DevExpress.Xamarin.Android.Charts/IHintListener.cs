using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='HintListener']"
	[Register ("com/devexpress/braroria/HintListener", "", "DevExpress.Xamarin.Android.Charts.IHintListenerInvoker")]
	public interface IHintListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='HintListener']/method[@name='onHide' and count(parameter)=0]"
		[Register ("onHide", "()V", "GetOnHideHandler:DevExpress.Xamarin.Android.Charts.IHintListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnHide ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='HintListener']/method[@name='onShow' and count(parameter)=1 and parameter[1][@type='com.devexpress.braroria.HintInfo']]"
		[Register ("onShow", "(Lcom/devexpress/braroria/HintInfo;)V", "GetOnShow_Lcom_devexpress_braroria_HintInfo_Handler:DevExpress.Xamarin.Android.Charts.IHintListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnShow (global::DevExpress.Xamarin.Android.Charts.HintInfo p0);

	}
}
