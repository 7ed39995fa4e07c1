/*
 * Synchronizes a Forms CommodityChannelIndexIndicator with the native Android indicator built by
 * CreateNativeElement. After the base handler processes a property change, a matching name copies
 * either Style or PointsCount to NativeElement. Style is converted by the owned
 * LineIndicatorStyleController.
 */
using System.ComponentModel;
using Android.Content;
using NCommodityChannelIndexIndicator = DevExpress.Xamarin.Android.Charts.CommodityChannelIndexIndicator;
using NLineIndicatorStyle = DevExpress.Xamarin.Android.Charts.LineIndicatorStyle;

namespace DevExpress.XamarinForms.Charts.Android {

    class CommodityChannelIndexIndicatorController : CalculatedSeriesController {

        readonly LineIndicatorStyleController styleController;

        public new CommodityChannelIndexIndicator Element {
            get { return (CommodityChannelIndexIndicator)base.Element; }
        }

        /// <summary>
        /// Narrows the base native element to the type that CreateNativeElement builds, so the cast
        /// holds only while both refer to the same native class.
        /// </summary>
        public new NCommodityChannelIndexIndicator NativeElement {
            get { return (NCommodityChannelIndexIndicator)base.NativeElement; }
        }

        public CommodityChannelIndexIndicatorController(INativeSeriesProvider nativeSeriesProvider, AxisControllerRepository axisControllerRepository, Context context)
            : base(nativeSeriesProvider, axisControllerRepository, context) {
            this.styleController = new LineIndicatorStyleController(context);
        }

        protected override void ElementPropertyChanged(object sender, PropertyChangedEventArgs e) {
            base.ElementPropertyChanged(sender, e);
            switch (e.PropertyName) {
                case "Style":
                    NativeElement.Style = (NLineIndicatorStyle)this.styleController.UpdateElement(Element.Style);
                    break;
                case "PointsCount":
                    // Copied without any conversion call or validation in this class.
                    NativeElement.PointsCount = Element.PointsCount;
                    break;
            }
        }

        protected override DevExpress.Xamarin.Android.Charts.ChartElement CreateNativeElement() {
            return new NCommodityChannelIndexIndicator();
        }

        /// <summary>
        /// Disposal runs in a fixed order: the base first, then the owned style controller unless
        /// it already reports IsDisposed.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            if (!styleController.IsDisposed)
                styleController.Dispose();
        }

    }
}
