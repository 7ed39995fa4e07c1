// Stands in for Android.Views.View and Android.Graphics.Typeface.Create of Mono.Android, for the renderers of
// Xamarin.Forms.Platform.Android: a view is a wrapper of an object in the in-memory Java object table (JavaHeap.cs).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		// A managed view (a renderer): creates its Java object.
		public View (Context context) { Context = context; }
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public Context Context { get; }
	}
}

namespace Android.Graphics {
	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	public partial class Typeface {
		// A typeface keeps its family and style in its Java object.
		public static Typeface Create (string familyName, TypefaceStyle style) =>
			new Typeface (Java.Interop.JavaHeap.New ("android/graphics/Typeface", (familyName, style)), JniHandleOwnership.TransferLocalRef);
	}
}
