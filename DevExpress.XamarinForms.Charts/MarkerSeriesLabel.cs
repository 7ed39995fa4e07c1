/*
 * Label settings for marker-based series: an Angle that reads -90 until set, and an optional
 * Style. BubbleSeriesLabel derives from it and adds Position.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
    public class MarkerSeriesLabel : SeriesLabel
    {
        public static readonly Xamarin.Forms.BindableProperty AngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerSeriesLabel, float>(o => o.Angle, -90f);
        public static readonly Xamarin.Forms.BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MarkerSeriesLabel, SeriesLabelStyle>(o => o.Style);
        /// <summary>
        /// The getter and setter go straight to the BindableProperty store, so a value that a
        /// binding or style sets on AngleProperty is exactly what this getter returns.
        /// </summary>
        public float Angle { get { return (float)GetValue(AngleProperty); } set { SetValue(AngleProperty, value); } }
        public SeriesLabelStyle Style { get { return (SeriesLabelStyle)GetValue(StyleProperty); } set { SetValue(StyleProperty, value); } }
    }
}
