using System;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using NativeStock = DevExpress.Xamarin.Android.Charts;

namespace DevExpress.XamarinForms.Charts.Android {
    // Forms values as the native chart takes them; a value left at its default (Color.Default, DefaultBoolean.Default,
    // a negative size or count from DefaultValues,
    // DateTime.MinValue) becomes null, so the native default stays.
    static class Conversions {
        public static Java.Lang.Integer ToNative(this Color color) =>
            color.IsDefault ? null : new Java.Lang.Integer((int)((uint)(color.A * 255) << 24 | (uint)(color.R * 255) << 16 | (uint)(color.G * 255) << 8 | (uint)(color.B * 255)));
        public static Java.Lang.Integer ToNative(this int value) => value < 0 ? null : new Java.Lang.Integer(value);
        public static Java.Lang.Float ToNative(this float value) => value < 0 ? null : new Java.Lang.Float(value);
        public static Java.Lang.Double ToNative(this double value) => new Java.Lang.Double(value);
        public static Java.Lang.Boolean ToNative(this DefaultBoolean value) => value == DefaultBoolean.Default ? null : new Java.Lang.Boolean(value == DefaultBoolean.True);
        public static Java.Util.Date ToNative(this DateTime value) => value == DateTime.MinValue ? null : new Java.Util.Date((long)(value - DateTime.UnixEpoch).TotalMilliseconds);
        public static global::Android.Graphics.Point ToNative(this Point point) => new global::Android.Graphics.Point((int)point.X, (int)point.Y);
        public static NativeStock.ValueLevel ToNative(this ValueLevel value) => value.ToNativeEnum<NativeStock.ValueLevel>();

        // A Forms enum value as the native constant of the same name ("OnLongPress" -> ON_LONG_PRESS).
        public static N ToNativeEnum<N>(this Enum value) where N : Java.Lang.Enum =>
            (N)typeof(N).GetMethod("ValueOf").Invoke(null, new object[] { Regex.Replace(value.ToString(), "(?<=[a-z])(?=[A-Z])", "_").ToUpperInvariant() });

        public static SeriesPointInfo ToPlatform(this NativeStock.SeriesPointInfo info) =>
            info == null ? null : new SeriesPointInfo(info.SeriesIndex, info.GetDataPointIndices());
        public static Point ToPlatform(this global::Android.Graphics.Point point) => new Point(point.X, point.Y);
    }
}
