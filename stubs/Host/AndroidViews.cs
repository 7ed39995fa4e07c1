// Plays the Android side of the phone for the chart views: the chart is created through the renderer that
// [assembly: ExportRenderer] registers for it (Xamarin.Forms.Platform.Android on the Mono.Android stand-in), and the
// screen shows what the native chart holds: its series with their points (labels or arguments, and values) and legend.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using DevExpress.XamarinForms.Charts;
using Java.Interop;
using Xamarin.Forms.Platform.Android;
using N = DevExpress.Xamarin.Android.Charts;

namespace Host
{
    public static class AndroidViews
    {
        static readonly Context context = new Context();

        /// <summary>The native chart of a Forms chart view, created through its registered renderer on first use.</summary>
        public static N.ChartBase NativeChart(ChartBaseView chart)
        {
            DevExpress.XamarinForms.Charts.Android.Initializer.Init();
            var renderer = Platform.GetRenderer(chart);
            if (renderer == null) Platform.SetRenderer(chart, renderer = Platform.CreateRendererWithContext(chart, context));
            return renderer is ViewRenderer<PieChartView, N.ChartBase> pie ? pie.Control : ((ViewRenderer<ChartView, N.ChartBase>)renderer).Control;
        }

        /// <summary>The native chart as text: one line per series ("name: point, point"), then the legend.</summary>
        public static string Describe(ChartBaseView chart)
        {
            var native = NativeChart(chart);
            var lines = new List<string> { $"chart ({native.GetType().Name})" };
            foreach (N.SeriesBase s in JavaHeap.List(native, "Series"))
                lines.Add($"  {s.GetType().Name} {s.DisplayName}: " + string.Join(", ", Points(s)));
            if (native is N.Chart xy && xy.AxisX != null)
                lines.Add("  axis X: " + xy.AxisX.GetType().Name);
            if (native.Legend is N.Legend l)
                lines.Add("  legend: " + string.Join(" ", new Java.Lang.Enum[] { l.HorizontalPosition, l.VerticalPosition, l.Orientation }.Where(x => x != null).Select(x => x.Name())));
            return string.Join(Environment.NewLine, lines);
        }

        static IEnumerable<string> Points(N.SeriesBase series)
        {
            object data = series is N.PieSeries pie ? pie.Data : ((N.Series)series).Data;
            int count = data switch { N.IPieSeriesData p => p.DataCount, N.INumericSeriesData n => n.DataCount, N.IDateTimeSeriesData d => d.DataCount, N.IQualitativeSeriesData q => q.DataCount, _ => 0 };
            for (int i = 0; i < count; i++)
                yield return data switch
                {
                    N.IPieSeriesData p => $"{p.GetLabel(i)} {p.GetValue(i)}",
                    N.INumericSeriesData n => $"{n.GetArgument(i)} {n.GetValue(i)}",
                    N.IDateTimeSeriesData d => $"{DateTime.UnixEpoch.AddMilliseconds(d.GetArgument(i).Time):yyyy-MM-dd} {d.GetValue(i)}",
                    N.IQualitativeSeriesData q => $"{q.GetArgument(i)} {q.GetValue(i)}",
                    _ => "",
                };
        }
    }
}
