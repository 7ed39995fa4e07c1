using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DrawingListener']"
	[Register ("com/devexpress/braroria/DrawingListener", "", "DevExpress.Xamarin.Android.Charts.IDrawingListenerInvoker")]
	public interface IDrawingListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DrawingListener']/method[@name='onDrawingFinished' and count(parameter)=0]"
		[Register ("onDrawingFinished", "()V", "GetOnDrawingFinishedHandler:DevExpress.Xamarin.Android.Charts.IDrawingListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnDrawingFinished ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='DrawingListener']/method[@name='onDrawingStarted' and count(parameter)=0]"
		[Register ("onDrawingStarted", "()V", "GetOnDrawingStartedHandler:DevExpress.Xamarin.Android.Charts.IDrawingListenerInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnDrawingStarted ();

	}
}
