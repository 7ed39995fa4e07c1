// Stands in for the context and font extensions of Xamarin.Forms.Platform.Android.
using System;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android {
	public static class ContextExtensions {
		// Device-independent units to pixels at the display density (Device.Info.ScalingFactor on Android).
		public static float ToPixels (this Context self, double dp) => (float) Math.Ceiling (dp * Device.Info.ScalingFactor);
	}

	public static class FontExtensions {
		// FontAttributes and TypefaceStyle share their flags (Bold 1, Italic 2).
		public static Typeface ToTypeface (this Font self) => Typeface.Create (self.FontFamily, (TypefaceStyle) (int) self.FontAttributes);
	}
}
