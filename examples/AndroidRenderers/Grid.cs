// Does the Android host's part for a data grid the app does not use: rows grouped by a column with a group caption
// template, swipe items and the edit form, rendered through the renderers 004 registers on the Android stand-ins;
// prints the phone's screen (the native grid), the buttons a swipe on a row reveals and the edit form of a row.
using System;
using System.Collections.Generic;
using Android.App;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.DataGrid.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SwipeItem = DevExpress.XamarinForms.DataGrid.SwipeItem;

static class GridExample
{
    public class Job
    {
        public string Site { get; set; }
        public string Name { get; set; }
        public double Hours { get; set; }
    }

    static DataTemplate Text(string path, string format) =>
        new DataTemplate(() => { var label = new Label(); label.SetBinding(Label.TextProperty, path, stringFormat: format); return label; });

    public static void Run(Host.Phone phone)
    {
        var jobs = new List<Job>
        {
            new Job { Site = "North", Name = "Wiring", Hours = 6 },
            new Job { Site = "South", Name = "Tiling", Hours = 3.5 },
            new Job { Site = "North", Name = "Painting", Hours = 4 },
        };
        var grid = new DataGridView { ItemsSource = jobs, FullSwipeMode = FullSwipeMode.EndToStart };
        grid.Columns.Add(new TextColumn { FieldName = nameof(Job.Site), IsGrouped = true, GroupCaptionTemplate = Text("Value", "Site {0}") });
        grid.Columns.Add(new TextColumn { FieldName = nameof(Job.Name), Caption = "Job" });
        grid.Columns.Add(new NumberColumn { FieldName = nameof(Job.Hours), Caption = "Hours" });
        grid.TotalSummaries.Add(new GridColumnSummary { FieldName = nameof(Job.Hours), Type = SummaryType.Sum });
        grid.StartSwipeItems.Add(new SwipeItem { Template = Text("Item.Name", "Done: {0}") });
        grid.EndSwipeItems.Add(new SwipeItem { Template = Text("Item.Name", "Delete {0}") });
        phone.App.MainPage = new ContentPage { Title = "Jobs", Content = grid };
        Console.WriteLine();
        Console.Write(phone.Screen());

        var native = Host.AndroidGrid.NativeGrid(grid);
        Console.WriteLine("swipe on row 2 from the start: " + string.Join(" ", native.Swipe(1, true, Host.AndroidGrid.Text)));
        Console.WriteLine("swipe on row 2 from the end: " + string.Join(" ", native.Swipe(1, false, Host.AndroidGrid.Text)));
        var form = (EditFormRenderer)Platform.CreateRendererWithContext(new EditFormView { DataGridView = grid, Item = jobs[2] }, new Activity());
        Console.WriteLine("edit form of \"Painting\":");
        foreach (var line in form.Control.Draw(Host.AndroidGrid.Text))
            Console.WriteLine("  " + line);
    }
}
