using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;


namespace DevExpress.Xamarin.Android.Charts {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FastXYData']"
	[Register ("com/devexpress/braroria/FastXYData", "", "DevExpress.Xamarin.Android.Charts.IFastXYDataInvoker")]
	public interface IFastXYData : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='FastXYData']/method[@name='load' and count(parameter)=3 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int']]"
		[Register ("load", "(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V", "GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler:DevExpress.Xamarin.Android.Charts.IFastXYDataInvoker, DevExpress.Xamarin.Android.Charts")]
		void Load (global::Java.Nio.ByteBuffer p0, global::Java.Nio.ByteBuffer p1, int p2);

	}
}
