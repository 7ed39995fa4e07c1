/*
 * Tests render DevExpress Forms chart views through the renderer Xamarin.Forms creates for them,
 * take the native Android chart from that renderer, and check what reached it: data, palette,
 * legend, labels, series added or removed, property changes, and default values. xUnit builds a
 * new instance for each test, so the constructor resets the chart test platform, installs a fake
 * screen with scaling factor 2 and runs the DevExpress Android chart initializer before every
 * test. Render picks the native chart out of either renderer type. NativeSeries reads the native
 * series list through JavaHeap. Data builds an adapter over Point rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using DevExpress.XamarinForms.Charts;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Xaml;
using Xunit;
using GARVOLIX.Tests.Charts;
using N = DevExpress.Xamarin.Android.Charts;

namespace GARVOLIX.Tests.AndroidChartControllers {
    // The Android controllers (003) through their public entry, the renderer registered for the Forms chart.
    public class AndroidChartControllerTests {
        /// <summary>
        /// A fake screen with scaling factor 2. The tests expect native sizes at this density:
        /// StrokeThickness 1.5 reads back as 3f, and a connector thickness of 2 reads back as 4f.
        /// </summary>
        class Display : Xamarin.Forms.Internals.DeviceInfo {
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(540, 960);
            public override double ScalingFactor => 2;
        }
        /// <summary>
        /// Row type for XY data. X feeds a numeric argument, Day a date-time argument and Y the
        /// value.
        /// </summary>
        public class Point {
            public double X { get; set; }
            public DateTime Day { get; set; }
            public double Y { get; set; }
        }

        public AndroidChartControllerTests() {
            ChartTestPlatform.Init();
            Device.Info = new Display();
            DevExpress.XamarinForms.Charts.Android.Initializer.Init();
        }

        /// <summary>
        /// The pattern match tries the pie renderer first and casts any other renderer to the
        /// ChartView one. The renderer is returned too, so a test can dispose it.
        /// </summary>
        static (IVisualElementRenderer, N.ChartBase) Render(ChartBaseView chart) {
            var renderer = Platform.CreateRendererWithContext(chart, new Context());
            var native = renderer is ViewRenderer<PieChartView, N.ChartBase> pie ? pie.Control : ((ViewRenderer<ChartView, N.ChartBase>)renderer).Control;
            return (renderer, native);
        }
        /// <summary>
        /// The list is read from the Java side under the name "Series", in the order the native
        /// chart holds it.
        /// </summary>
        static List<N.SeriesBase> NativeSeries(N.ChartBase chart) => JavaHeap.List(chart, "Series").Cast<N.SeriesBase>().ToList();
        /// <summary>
        /// Y is always the value member; the argument member is the named property, "X" for numbers
        /// or "Day" for dates.
        /// </summary>
        static SeriesDataAdapter Data(List<Point> points, string argument) {
            var data = new SeriesDataAdapter { DataSource = points, ArgumentDataMember = argument };
            data.ValueDataMembers.Add(new ValueDataMember { Member = "Y", Type = DevExpress.XamarinForms.Charts.ValueType.Value });
            return data;
        }

        [Fact]
        public void AppPieChart_SlicesPaletteLegendAndLabelReachTheNativePieChart() {
            var view = new ContentView().LoadFromXaml(PieChartTests.ChartXaml);
            var model = new PieChartTests.SummaryModel();
            view.BindingContext = model;
            var (renderer, native) = Render((PieChartView)view.Content);
            var pie = Assert.IsType<N.PieChart>(native);
            var series = Assert.IsType<N.PieSeries>(Assert.Single(NativeSeries(pie)));
            // No rows are bound yet, so the native series starts with no data.
            Assert.Equal(0, series.Data.DataCount);

            // Setting the model's list after rendering must still reach the native data, with
            // labels from NAME and values from VALUE.
            model.ProductionSummaryList = new List<PieChartTests.Row> { new PieChartTests.Row { NAME = "Done", VALUE = 3 }, new PieChartTests.Row { NAME = "Open", VALUE = 5 } };
            Assert.Equal(new[] { "Done 3", "Open 5" }, Enumerable.Range(0, series.Data.DataCount).Select(i => series.Data.GetLabel(i) + " " + series.Data.GetValue(i)));
            // The palette reads back as signed ARGB ints, so the expected values are cast with
            // unchecked.
            Assert.Equal(new object[] { unchecked((int)0xFFFFA500), unchecked((int)0xFFFF0000) }, (object[])JavaHeap.Value((Java.Lang.Object)JavaHeap.Get(pie.Style, "Palette")));
            Assert.Equal(new[] { "CENTER", "BOTTOM_OUTSIDE", "LEFT_TO_RIGHT" }, new[] { pie.Legend.HorizontalPosition.Name(), pie.Legend.VerticalPosition.Name(), pie.Legend.Orientation.Name() });
            Assert.Equal("HATCH", pie.SelectionBehavior.Name());
            Assert.Equal("TWO_COLUMNS", series.Label.Position.Name()); // Forms Outside
            Assert.Equal("{L}: {V}", series.HintOptions.PointTextPattern);
            Assert.Equal(4f, JavaHeap.Value(series.Label.Style.ConnectorThickness)); // 2 at density 2
            Assert.Equal(36f, JavaHeap.Value(series.Label.Style.TextStyle.Size));
        }

        [Fact]
        public void XYChart_SeriesAddedRemovedAndChangesForwardedUntilTheRendererIsDisposed() {
            var points = new List<Point> { new Point { X = 1, Day = new DateTime(2024, 5, 1), Y = 10 }, new Point { X = 2, Day = new DateTime(2024, 5, 2), Y = 20 } };
            var bar = new BarSeries { DisplayName = "bars", Data = Data(points, "X") };
            var chart = new ChartView { AxisX = new NumericAxisX() };
            chart.Series.Add(bar);
            var (renderer, native) = Render(chart);
            var nativeChart = Assert.IsType<N.Chart>(native);
            Assert.IsType<N.NumericAxisX>(nativeChart.AxisX);
            var nativeBar = Assert.IsType<N.BarSeries>(Assert.Single(NativeSeries(nativeChart)));
            var data = Assert.IsAssignableFrom<N.INumericSeriesData>(nativeBar.Data);
            Assert.Equal(new[] { "1 10", "2 20" }, Enumerable.Range(0, data.DataCount).Select(i => data.GetArgument(i) + " " + data.GetValue(i)));

            var line = new LineSeries { Data = Data(points, "Day") };
            chart.Series.Add(line);
            // The new series is appended after the bar series, so it sits at index 1.
            var nativeLine = Assert.IsType<N.LineSeries>(NativeSeries(nativeChart)[1]);
            var days = Assert.IsAssignableFrom<N.IDateTimeSeriesData>(nativeLine.Data);
            // Date-time arguments come back as milliseconds since the Unix epoch, so adding Time
            // to the epoch must give back the second point's Day.
            Assert.Equal(new DateTime(2024, 5, 2), DateTime.UnixEpoch.AddMilliseconds(days.GetArgument(1).Time));

            chart.Series.Remove(bar);
            // The line keeps the same native object after the bar is removed, so the remaining
            // series are not rebuilt.
            Assert.Same(nativeLine, Assert.Single(NativeSeries(nativeChart)));
            line.DisplayName = "line";
            chart.Rotated = true;
            Assert.Equal("line", nativeLine.DisplayName);
            Assert.True(nativeChart.Rotated);

            // disposed: the native chart is released and later changes no longer reach it (they would throw on it)
            renderer.Dispose();
            Assert.Equal(IntPtr.Zero, nativeChart.Handle);
            // The check here is that these calls return without an exception, which means the
            // controller has stopped forwarding to the released chart.
            chart.Rotated = false;
            chart.Series.Clear();
        }

        [Fact]
        public void Conversions_ColoursSizesEnumsAndDefaultsKeepingTheNativeDefault() {
            var style = new PieSeriesStyle { Stroke = Color.FromRgba(0, 0, 255, 128), StrokeThickness = 1.5f };
            var hint = new PieHint { ShowMode = HintShowMode.OnLongPress };
            var chart = new PieChartView { Hint = hint };
            chart.Series.Add(new DonutSeries { Style = style });
            var (renderer, native) = Render(chart);
            var pie = (N.PieChart)native;
            var series = Assert.IsType<N.DonutSeries>(Assert.Single(NativeSeries(pie)));
            // Alpha 128 becomes 0x80 and blue 255 becomes 0xFF, giving ARGB 0x800000FF. The signed
            // native int is cast through uint so it can be compared.
            Assert.Equal(0x800000FF, unchecked((uint)(int)series.Style.Stroke));
            // 1.5 at scaling factor 2 gives 3f.
            Assert.Equal(3f, JavaHeap.Value(series.Style.StrokeThickness));
            Assert.Equal("ON_LONG_PRESS", pie.Hint.ShowMode.Name());

            // Resetting each value to its Forms default must leave the native stroke and thickness
            // null, so the native defaults apply. The hint enum maps to DEFAULT.
            style.Stroke = Color.Default;
            style.StrokeThickness = -1; // DefaultValues.DefaultFloat
            hint.ShowMode = HintShowMode.Default;
            Assert.Null(series.Style.Stroke);
            Assert.Null(series.Style.StrokeThickness);
            Assert.Equal("DEFAULT", pie.Hint.ShowMode.Name());
        }
    }
}
