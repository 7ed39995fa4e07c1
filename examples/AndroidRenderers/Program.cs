// Does the Android host's part for a chart the app does not use: a bar and a line series over a date-time axis, built
// in code, rendered through the renderer registered for ChartView on the Android stand-ins; prints the phone's screen,
// which shows what the native chart holds.
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

class Program
{
    public class Sale
    {
        public DateTime Day { get; set; }
        public double Units { get; set; }
        public double Target { get; set; }
    }

    static SeriesDataAdapter Data(List<Sale> sales, string value)
    {
        var data = new SeriesDataAdapter { DataSource = sales, ArgumentDataMember = nameof(Sale.Day) };
        data.ValueDataMembers.Add(new ValueDataMember { Member = value, Type = DevExpress.XamarinForms.Charts.ValueType.Value });
        return data;
    }

    static void Main()
    {
        var sales = new List<Sale>();
        for (int i = 0; i < 5; i++)
            sales.Add(new Sale { Day = new DateTime(2024, 5, 1).AddDays(i), Units = 10 + 3 * i, Target = 15 });
        var chart = new ChartView { AxisX = new DateTimeAxisX { MeasureUnit = DateTimeMeasureUnit.Day }, AxisY = new NumericAxisY() };
        chart.Series.Add(new BarSeries { DisplayName = "Units", Data = Data(sales, nameof(Sale.Units)) });
        chart.Series.Add(new LineSeries { DisplayName = "Target", Data = Data(sales, nameof(Sale.Target)) });
        chart.Legend = new Legend { VerticalPosition = LegendVerticalPosition.BottomOutside };
        var phone = Host.Phone.Start(() => new Application { MainPage = new ContentPage { Title = "Sales", Content = chart } },
            Path.Combine(Path.GetTempPath(), "garvolix-android-renderers"));
        Console.Write(phone.Screen());
        GridExample.Run(phone);
    }
}
