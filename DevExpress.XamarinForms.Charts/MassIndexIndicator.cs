/*
 * Defines a CalculatedSeries with two separate integer counts and a line style. The moving-average
 * count defaults to 9, the sum count defaults to 25 and the style defaults to null. Each is stored
 * as a bindable property and reached through a CLR wrapper.
 */
using System.Linq.Expressions;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
    public class MassIndexIndicator : CalculatedSeries {
        public static readonly BindableProperty MovingAveragePointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, int>(o => o.MovingAveragePointsCount, 9, BindingMode.OneWay, null, null, null, null, null);
        /// <summary>
        /// This count is independent of MovingAveragePointsCount, and setting one leaves the other
        /// at its own value or default.
        /// </summary>
        public static readonly BindableProperty SumPointsCountProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, int>(o => o.SumPointsCount, 25, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<MassIndexIndicator, LineIndicatorStyle>(o => o.Style, null, BindingMode.OneWay, null, null, null, null, null);
        public int MovingAveragePointsCount { get => (int)GetValue(MovingAveragePointsCountProperty); set => SetValue(MovingAveragePointsCountProperty, value); }
        public int SumPointsCount { get => (int)GetValue(SumPointsCountProperty); set => SetValue(SumPointsCountProperty, value); }
        public LineIndicatorStyle Style { get => (LineIndicatorStyle)GetValue(StyleProperty); set => SetValue(StyleProperty, value); } }
}
