/*
 * Exposes a bindable Series and raises the internal SeriesChanged event each time the
 * property-changed callback for it runs, so a listener can react to the new series.
 */
namespace DevExpress.XamarinForms.Charts {
    using System;
    using DevExpress.XamarinForms.Core;
    using Xamarin.Forms;

    public class CalculatedSeriesDataAdapter : BindableObject, ICalculatedSeriesData {
        public static readonly BindableProperty SeriesProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<CalculatedSeriesDataAdapter, Series>(o => o.Series, null, BindingMode.OneWay, propertyChanged: OnSeriesChanged);
        static void OnSeriesChanged(BindableObject obj, object oldValue, object newValue) {
            ((CalculatedSeriesDataAdapter)obj).OnDataChanged();
        }

        internal event EventHandler SeriesChanged;
        public Series Series {
            get { return (Series)GetValue(SeriesProperty); }
            set { SetValue(SeriesProperty, value); }
        }

        void OnDataChanged() {
            RaiseDataChanged();
        }
        /// <summary>
        /// The event carries no data, so listeners read Series again to get the new value.
        /// </summary>
        protected void RaiseDataChanged() {
            if(SeriesChanged != null)
                SeriesChanged(this, new EventArgs());
        }
    }
}
