/*
 * Checks how chart elements from the Xamarin.Forms chart library inherit and lose the chart's
 * binding context, and how XAML-built series read bound data. Each test instance installs the
 * minimal platform services first, because the bound objects call into Device.PlatformServices.
 */
using System.Collections.Generic;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xunit;

namespace GARVOLIX.Tests.Charts {
    // The binding-context hand-down of CreateBindableProperty (ChildChanged) and what the chart XAML
    // needs of the registered properties.
    public class ChartBindingTests {
        public ChartBindingTests() {
            // This has to run before any chart object is built; the constructor runs once for each
            // test.
            ChartTestPlatform.Init();
        }

        [Fact]
        public void ChildElements_FollowTheChartsBindingContext() {
            var chart = new PieChartView();
            var oldLegend = new Legend();
            // Setting the legend before the context shows that a child added earlier still
            // receives later context changes.
            chart.Legend = oldLegend;
            chart.BindingContext = "first";
            Assert.Equal("first", oldLegend.BindingContext);

            var newLegend = new Legend();
            chart.Legend = newLegend;
            var adapter = new PieSeriesDataAdapter();
            var series = new PieSeries { Data = adapter };
            chart.Series.Add(series);
            chart.BindingContext = "second";
            Assert.Equal("second", newLegend.BindingContext);
            Assert.Equal("second", series.BindingContext);
            Assert.Equal("second", adapter.BindingContext);
            // A replaced child no longer hears of the chart's context.
            Assert.Equal("first", oldLegend.BindingContext);

            // Swapping the data adapter detaches the old one in the same way, so the next context
            // change leaves it at "second".
            series.Data = new PieSeriesDataAdapter();
            chart.BindingContext = "third";
            Assert.Equal("second", adapter.BindingContext);
        }

        [Fact]
        public void XySeriesXaml_BindsValueMemberAndReadsTypedPoints() {
            // DataSource binds to the whole binding context (the list), and the value member is
            // taken from the rows' VALUE property.
            var view = new ContentView().LoadFromXaml(@"<ContentView xmlns=""http://xamarin.com/schemas/2014/forms""
    xmlns:dxc=""clr-namespace:DevExpress.XamarinForms.Charts;assembly=DevExpress.XamarinForms.Charts"">
  <dxc:ChartView>
    <dxc:ChartView.Series>
      <dxc:LineSeries>
        <dxc:LineSeries.Data>
          <dxc:SeriesDataAdapter DataSource=""{Binding}"" ArgumentDataMember=""NAME"">
            <dxc:ValueDataMember Type=""Value"" Member=""{Binding Source=VALUE}"" />
          </dxc:SeriesDataAdapter>
        </dxc:LineSeries.Data>
      </dxc:LineSeries>
    </dxc:ChartView.Series>
  </dxc:ChartView>
</ContentView>");
            view.BindingContext = new List<PieChartTests.Row> { new PieChartTests.Row { NAME = "A", VALUE = 7 } };
            var data = (IXYSeriesData)((LineSeries)((ChartView)view.Content).Series[0]).Data;
            // NAME is a string, so the argument data is qualitative and is read with
            // GetQualitativeArgument.
            Assert.Equal(SeriesDataType.Qualitative, data.GetDataType());
            Assert.Equal(1, data.GetDataCount());
            Assert.Equal("A", data.GetQualitativeArgument(0));
            // VALUE is an int on the row, but GetValue returns it as 7d.
            Assert.Equal(7d, data.GetValue(ValueType.Value, 0));
            // An int default registered for a double property reads back as a double.
            Assert.Equal(1d, new NumericConstantLine().AxisValue);
        }
    }
}
