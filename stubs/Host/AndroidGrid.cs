// Plays the Android side of the phone for the data grids: a grid is created through the renderer that
// [assembly: ExportRenderer] registers for it (004's GridControlRenderer on the Mono.Android stand-in), attached to an
// activity's window, and the screen shows what the native grid draws: column headers, rows (group rows "> ...") and totals.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.DataGrid.Android;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

namespace Host
{
    public static class AndroidGrid
    {
        /// <summary>The native grid of a Forms grid, created through its registered renderer and attached on first use.</summary>
        public static GridControl NativeGrid(DataGridView grid)
        {
            var renderer = Platform.GetRenderer(grid);
            if (renderer == null)
            {
                var activity = new Activity();
                Platform.SetRenderer(grid, renderer = Platform.CreateRendererWithContext(grid, activity));
                activity.SetContentView(renderer.View);
            }
            return ((GridControlRenderer)renderer).Control;
        }

        /// <summary>The grid's line: its column headers and totals (when it has any) as the native grid draws them.</summary>
        public static string Describe(DataGridView grid)
        {
            var native = NativeGrid(grid);
            var lines = native.Draw(Text);
            var totals = native.Model.IsGridFooterVisible && lines[^1].Trim('=', '|', ' ').Length > 0 ? " " + lines[^1] : "";
            return "grid: " + (native.Model.IsGridHeaderVisible ? lines[0] : "") + totals;
        }

        /// <summary>The grid's rows as the native grid draws them, one label each.</summary>
        public static IEnumerable<Element> Rows(DataGridView grid)
        {
            var native = NativeGrid(grid);
            var lines = native.Draw(Text);
            return lines.Skip(native.Model.IsGridHeaderVisible ? 1 : 0).Take(native.Model.DataProvider.RowCount).Select(l => new Label { Text = l });
        }

        // A template view's text: the labels of the Forms content its renderer shows.
        public static string Text(AView view) => Text(((RendererContainer)view).Renderer.Element);
        static string Text(Element e) => e is Label l ? l.Text : string.Join(" ", ((IElementController)e).LogicalChildren.Select(Text).Where(t => !string.IsNullOrEmpty(t)));
    }
}
