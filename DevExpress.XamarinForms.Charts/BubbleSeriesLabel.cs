/*
 * Adds a Position setting that reads Center until set, on top of the Angle and Style that bubble
 * labels inherit from MarkerSeriesLabel.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
    public class BubbleSeriesLabel : MarkerSeriesLabel
    {
        public static readonly Xamarin.Forms.BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<BubbleSeriesLabel, BubbleSeriesLabelPosition>(o => o.Position, BubbleSeriesLabelPosition.Center);
        public BubbleSeriesLabelPosition Position { get { return (BubbleSeriesLabelPosition)GetValue(PositionProperty); } set { SetValue(PositionProperty, value); } }
    }
}
