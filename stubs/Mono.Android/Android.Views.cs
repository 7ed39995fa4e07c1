// Stands in for the parts of Mono.Android that Xamarin.Forms' Android platform and the chart controllers call:
// Android.Views.View, Typeface.Create, Point(x, y), Date(ms), the conversions of boxed Java values. Each object
// lives in the in-memory Java object table (JavaHeap.cs).
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object {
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
			new Typeface (JavaHeap.New ("android/graphics/Typeface", (familyName, style)), JniHandleOwnership.TransferLocalRef);
	}

	public partial class Point {
		public Point (int x, int y) : base (JavaHeap.New ("android/graphics/Point", (x, y)), JniHandleOwnership.TransferLocalRef) {}
		public int X => (((int, int)) JavaHeap.Find (Handle).Value).Item1;
		public int Y => (((int, int)) JavaHeap.Find (Handle).Value).Item2;
	}
}

namespace Java.Util {
	public partial class Date {
		// Milliseconds since 1970-01-01 (UTC), as java.util.Date keeps them.
		public Date (long date) : base (JavaHeap.New ("java/util/Date", date), JniHandleOwnership.TransferLocalRef) {}
		public long Time => (long) JavaHeap.Find (Handle).Value;
	}
}

namespace Java.Lang {
	public partial class Object {
		public static explicit operator int (Object value) => Convert.ToInt32 (JavaHeap.Value (value));
	}
}

namespace Java.Interop {
	public static partial class JavaHeap {
		/// <summary>The value a boxed Java object holds (Integer, Double, String, Date…); null for others.</summary>
		public static object Value (IJavaObject obj) => obj == null ? null : Find (obj.Handle).Value;
	}
}
