/*
 * Loads the app's production-summary pie chart from XAML, binds it to a model that replaces its
 * list, and reads the points the series adapter exposes. The adapter only learns of a new list
 * through PropertyChanged. The test counts its DataChanged events to show that each replacement
 * gives one Reset, and that the points come from the latest list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xunit;

namespace GARVOLIX.Tests.Charts {
    public class PieChartTests {
        public class Row {
            public string NAME { get; set; }
            public int VALUE { get; set; }
        }
        // Plays the app's ProductionSummaryViewModel: the list is replaced, never edited.
        public class SummaryModel : INotifyPropertyChanged {
            /// <summary>
            /// The list starts empty, not null, so the first binding yields zero points.
            /// </summary>
            List<Row> list = new List<Row>();
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// The palette array is created once per model, so Assert.Same can check that the chart
            /// holds this very instance.
            /// </summary>
            public Color[] Palette { get; } = { Color.Orange, Color.Red };
            public List<Row> ProductionSummaryList {
                get { return list; }
                // The setter raises PropertyChanged on every assignment. Editing the list in place
                // raises nothing, so the chart would not notice it.
                set { list = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ProductionSummaryList))); }
            }
        }

        // The chart of the app's Views/ProductionSummaryChartView.xaml.
        internal const string ChartXaml = @"<ContentView xmlns=""http://xamarin.com/schemas/2014/forms"" xmlns:x=""http://schemas.microsoft.com/winfx/2009/xaml""
    xmlns:dxc=""clr-namespace:DevExpress.XamarinForms.Charts;assembly=DevExpress.XamarinForms.Charts"">
  <dxc:PieChartView x:Name=""PieChartGrid"" SelectionBehavior=""Hatch"">
    <dxc:PieChartView.Series>
      <dxc:PieSeries>
        <dxc:PieSeries.Data>
          <dxc:PieSeriesDataAdapter DataSource=""{Binding ProductionSummaryList}"" LabelDataMember=""NAME"" ValueDataMember=""VALUE"" />
        </dxc:PieSeries.Data>
        <dxc:PieSeries.Label>
          <dxc:PieSeriesLabel Indent=""40"" Position=""Outside"" TextPattern=""{}{V}"">
            <dxc:PieSeriesLabel.Style>
              <dxc:PieSeriesLabelStyle ConnectorThickness=""2"">
                <dxc:PieSeriesLabelStyle.TextStyle><dxc:TextStyle Size=""18"" /></dxc:PieSeriesLabelStyle.TextStyle>
              </dxc:PieSeriesLabelStyle>
            </dxc:PieSeriesLabel.Style>
          </dxc:PieSeriesLabel>
        </dxc:PieSeries.Label>
        <dxc:PieSeries.HintOptions><dxc:PieSeriesHintOptions PointTextPattern=""{}{L}: {V}"" /></dxc:PieSeries.HintOptions>
      </dxc:PieSeries>
    </dxc:PieChartView.Series>
    <dxc:PieChartView.Legend><dxc:Legend HorizontalPosition=""Center"" Orientation=""LeftToRight"" VerticalPosition=""BottomOutside"" /></dxc:PieChartView.Legend>
    <dxc:PieChartView.Hint><dxc:PieHint Enabled=""True"" /></dxc:PieChartView.Hint>
    <dxc:PieChartView.ChartStyle><dxc:PieChartStyle Palette=""{Binding Palette}"" /></dxc:PieChartView.ChartStyle>
  </dxc:PieChartView>
</ContentView>";

        public PieChartTests() {
            ChartTestPlatform.Init();
        }

        /// <summary>
        /// Each point is formatted as label=value, so a whole series compares as one string array.
        /// </summary>
        static List<string> Points(IPieSeriesData data) {
            var points = new List<string>();
            for(int i = 0; i < data.GetDataCount(); i++)
                points.Add(data.GetLabel(i) + "=" + data.GetValue(i));
            return points;
        }

        [Fact]
        public void AppChart_ShowsBoundListAndResetsWhenListIsReplaced() {
            var view = new ContentView().LoadFromXaml(ChartXaml);
            var chart = (PieChartView)view.Content;
            var model = new SummaryModel();
            // The context is set after the XAML is loaded, and the bindings pick up the model from
            // there.
            view.BindingContext = model;
            PieSeries series = chart.Series[0];
            Assert.Equal(PieSeriesLabelPosition.Outside, series.Label.Position);
            Assert.Same(model.Palette, chart.ChartStyle.Palette);
            Assert.Empty(Points(series.Data));

            var changes = new List<DataChangedType>();
            ((IChangeableSeriesData)series.Data).DataChanged += (s, e) => changes.Add(e.ChangeType);
            model.ProductionSummaryList = new List<Row> { new Row { NAME = "Done", VALUE = 3 }, new Row { NAME = "Open", VALUE = 5 } };
            Assert.Equal(new[] { "Done=3", "Open=5" }, Points(series.Data));
            // Replacing the list gives exactly one Reset event, not an event per row.
            Assert.Equal(new[] { DataChangedType.Reset }, changes);
            // The point key wraps the source row object itself, so Assert.Same can match it to the
            // model's second row.
            var key = (DataSourceKey)series.Data.GetKey(1);
            Assert.Same(model.ProductionSummaryList[1], key.DataObject);

            model.ProductionSummaryList = new List<Row> { new Row { NAME = "Late", VALUE = 1 } };
            Assert.Equal(new[] { "Late=1" }, Points(series.Data));
            // A second replacement adds one more event, making 2 in total.
            Assert.Equal(2, changes.Count);
        }
    }
}
