using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='Drawable']"
	[Register ("com/devexpress/braroria/Drawable", "", "DevExpress.Xamarin.Android.Charts.IDrawableInvoker")]
	public interface IDrawable : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='Drawable']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler:DevExpress.Xamarin.Android.Charts.IDrawableInvoker, DevExpress.Xamarin.Android.Charts")]
		void OnDraw (global::Android.Graphics.Canvas p0);

	}
}
