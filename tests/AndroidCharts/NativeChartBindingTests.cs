/*
 * Tests exercise the DevExpress Android chart bindings without a device: TestChart gives ChartBase
 * a Context to be built on, and PieData serves series data from a tuple array. The checks cover
 * several behaviours. Getters return the same wrapper that was set. Unset values read as Java
 * defaults. Enum constants act as singletons, with Values and ValueOf. A handle maps back to a
 * wrapper of the concrete class. Add and remove keep the axis lists. The Show and Hide events
 * share one Java listener. JavaHeap reads state held on the Java side by name (lists, fields).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using DevExpress.Xamarin.Android.Charts;
using Java.Interop;
using Xunit;

namespace GARVOLIX.Tests.AndroidCharts {
    // 001's bindings on the Mono.Android stand-in: what is set through them reads back through them.
    public class NativeChartBindingTests {
        /// <summary>
        /// ChartBase needs a Context, so this subclass passes a new one so the base can be built in
        /// tests.
        /// </summary>
        class TestChart : ChartBase {
            public TestChart() : base(new Context()) { }
        }

        /// <summary>
        /// The data is a Java.Lang.Object so it can be handed to the series. GetLabel and GetValue
        /// index the array directly, so an index at or past DataCount throws
        /// IndexOutOfRangeException.
        /// </summary>
        class PieData : Java.Lang.Object, IPieSeriesData {
            readonly (string Label, double Value)[] points;
            public PieData(params (string, double)[] points) { this.points = points; }
            public int DataCount => points.Length;
            public string GetLabel(int p0) => points[p0].Label;
            public double GetValue(int p0) => points[p0].Value;
        }

        [Fact]
        public void ChartGraph_ReadsBackWhatWasSet() {
            var chart = new TestChart();
            var legend = new Legend {
                HorizontalPosition = LegendHorizontalPosition.Center,
                VerticalPosition = LegendVerticalPosition.BottomOutside,
                Orientation = LegendOrientation.LeftToRight,
                Visible = true,
            };
            chart.Legend = legend;
            chart.SelectionMode = SelectionMode.Single;

            var data = new PieData(("Cut", 12), ("Weld", 30));
            var label = new PieSeriesLabel { Position = PieSeriesLabelPosition.TwoColumns };
            var series = new PieSeries { Data = data, Label = label, Style = new PieSeriesStyle(), StartAngle = 90f };

            var range = new NumericRange(0, 120) { VisualMax = 100 };
            var axis = new NumericAxisX { Range = range };

            // Assert.Same rather than Equal: each getter must return the very wrapper that was
            // set, not a new peer for the same Java object.
            Assert.Same(legend, chart.Legend);
            Assert.Same(LegendHorizontalPosition.Center, chart.Legend.HorizontalPosition);
            Assert.Same(LegendVerticalPosition.BottomOutside, chart.Legend.VerticalPosition);
            Assert.Same(LegendOrientation.LeftToRight, chart.Legend.Orientation);
            Assert.True(chart.Legend.Visible);
            Assert.Same(SelectionMode.Single, chart.SelectionMode);

            Assert.Same(data, series.Data);
            Assert.Equal(2, series.Data.DataCount);
            Assert.Equal("Weld", series.Data.GetLabel(1));
            Assert.Equal(30, series.Data.GetValue(1));
            Assert.Same(PieSeriesLabelPosition.TwoColumns, series.Label.Position);
            Assert.IsType<PieSeriesStyle>(series.Style);
            Assert.Equal(90f, series.StartAngle);

            Assert.Same(range, axis.Range);
            // Min 0 and Max 120 come from the constructor; VisualMax 100 comes from the
            // initializer.
            Assert.Equal((0d, 120d, 100d), (axis.Range.Min, axis.Range.Max, axis.Range.VisualMax));
        }

        [Fact]
        public void UnsetValues_ReadAsJavaDefaults_AndMultiValueSettersFillEachProperty() {
            // With nothing set, a Java boolean reads false, object references read null and a
            // double reads 0.
            var legend = new Legend();
            Assert.False(legend.Visible);
            Assert.Null(legend.HorizontalPosition);
            Assert.Null(legend.Style);
            Assert.Equal(0d, new NumericRange().Max);
            Assert.Null(new TestChart().CalcHitInfo(1, 2));

            var style = new TextStyle();
            Java.Lang.Float radius = new Java.Lang.Float(2), dx = new Java.Lang.Float(1), dy = new Java.Lang.Float(3);
            var color = new Java.Lang.Integer(unchecked((int)0xFF112233));
            // One call fills four separate properties, and each returns the same Java object that
            // was passed in.
            style.SetShadowLayer(radius, dx, dy, color);
            Assert.Same(radius, style.ShadowRadius);
            Assert.Same(dx, style.ShadowDx);
            Assert.Same(dy, style.ShadowDy);
            Assert.Same(color, style.ShadowColor);
            // The constructor argument becomes AxisValue. A qualitative range keeps its two
            // strings as Min and Max.
            Assert.Equal(7d, new NumericConstantLine(7).AxisValue);
            var letters = new QualitativeRange("A", "F");
            Assert.Equal(("A", "F"), (letters.Min, letters.Max));
        }

        [Fact]
        public void EnumConstants_AreSingletons_WithValuesAndValueOf() {
            Assert.Same(LegendOrientation.TopToBottom, LegendOrientation.TopToBottom);
            Assert.Same(LegendOrientation.TopToBottom, LegendOrientation.ValueOf("TOP_TO_BOTTOM"));
            Assert.Equal("TOP_TO_BOTTOM", LegendOrientation.TopToBottom.Name());
            // Values returns the constants in a fixed order, with LeftToRight before TopToBottom.
            Assert.Equal(new[] { LegendOrientation.LeftToRight, LegendOrientation.TopToBottom }, LegendOrientation.Values());
            Assert.Equal(5, LegendVerticalPosition.Values().Length);
            // The distinct count of nine means no two DateTimeMeasureUnit constants compare equal.
            Assert.Equal(9, DateTimeMeasureUnit.Values().Distinct().Count());

            // The same constant name in two enum classes names two objects.
            Assert.NotSame((object)LegendHorizontalPosition.Center, LegendVerticalPosition.Center);
            // The Java handles differ as well, so a lookup by handle can tell the two constants
            // apart.
            Assert.NotEqual(LegendHorizontalPosition.Center.Handle, LegendVerticalPosition.Center.Handle);

            // ValueOf throws for an unknown name, and also for a name that belongs only to another
            // enum class: CENTER exists in the position enums, not here.
            Assert.Throws<ArgumentException>(() => LegendOrientation.ValueOf("DIAGONAL"));
            Assert.Throws<ArgumentException>(() => LegendOrientation.ValueOf("CENTER"));
        }

        [Fact]
        public void Handles_MapBackToTheRightWrapper() {
            // A released wrapper: the Java object lives on and comes back as its own class, not the declared base.
            var behavior = new CrosshairHintBehavior { LabelPosition = new StaticCrosshairLabelPosition() };
            var position = behavior.LabelPosition;
            var handle = position.Handle;
            position.Dispose();
            var again = behavior.LabelPosition;
            Assert.IsType<StaticCrosshairLabelPosition>(again);
            Assert.NotSame(position, again);
            // The rebuilt wrapper carries the same handle as the disposed one.
            Assert.Equal(handle, again.Handle);
            // Once rebuilt, the wrapper is kept, so a second read returns the same object.
            Assert.Same(again, behavior.LabelPosition);

            // A zero handle maps to null rather than to a wrapper.
            Assert.Null(Java.Lang.Object.GetObject<Legend>(IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void ConstantLinesAndStrips_AddAndRemoveKeepTheirLists() {
            var axis = new NumericAxisX();
            NumericConstantLine first = new NumericConstantLine(1), second = new NumericConstantLine(2);
            var strip = new NumericStrip();
            axis.AddConstantLine(first);
            axis.AddConstantLine(second);
            axis.AddStrip(strip);
            axis.RemoveConstantLine(first);
            // Removing a line that was never added leaves the list unchanged and does not throw.
            axis.RemoveConstantLine(new NumericConstantLine(3));
            // Only the second line remains after the first one is removed. The strip list is kept
            // separately.
            Assert.Equal(new object[] { second }, JavaHeap.List(axis, "ConstantLine"));
            Assert.Equal(new object[] { strip }, JavaHeap.List(axis, "Strip"));

            axis.RemoveStrip(strip);
            // Removing the only strip leaves an empty list, not a null one.
            Assert.Empty(JavaHeap.List(axis, "Strip"));
        }

        [Fact]
        public void HintEvents_ShareOneJavaListener_UntilTheLastHandlerGoes() {
            var chart = new TestChart();
            var shown = new List<HintInfo>();
            var hidden = 0;
            EventHandler<ShowEventArgs> onShow = (s, e) => shown.Add(e.P0);
            EventHandler onHide = (s, e) => hidden++;

            // The first handler on either event creates the Java listener, and the Hide handler
            // added next reuses it.
            chart.Show += onShow;
            var listener = (IHintListener)JavaHeap.Get(chart, "HintListener");
            chart.Hide += onHide;
            Assert.Same(listener, JavaHeap.Get(chart, "HintListener"));

            // The Java chart reports a hint through its listener.
            listener.OnShow(null);
            listener.OnHide();
            // OnShow(null) still raises Show, so the list holds one null HintInfo.
            Assert.Single(shown);
            Assert.Equal(1, hidden);

            // Removing one handler keeps the listener while the other event still has a handler.
            // Removing the last handler clears it to null.
            chart.Show -= onShow;
            Assert.Same(listener, JavaHeap.Get(chart, "HintListener"));
            chart.Hide -= onHide;
            Assert.Null(JavaHeap.Get(chart, "HintListener"));

            chart.Hide += onHide;
            // Subscribing again after that creates a new listener instead of reviving the old one.
            Assert.NotSame(listener, JavaHeap.Get(chart, "HintListener"));
        }
    }
}
