/*
 * Tests build a DataGridView over three Row items, render it through its registered renderer onto
 * one shared Activity, and read back the native GridControl. They check its column models, drawn
 * lines, swipe items and updated rows, and also drive the group-row provider and the edit form
 * renderer directly. Before each test the constructor resets the chart test platform, installs a
 * screen at scaling factor 2 and clears Application.Current. Describe turns a native template view
 * into text: it takes the Forms element that the view's renderer shows and joins that element's
 * Label texts. This lets each drawn line be compared as a plain string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using DevExpress.XamarinAndroid.Grid;
using DevExpress.XamarinForms.DataGrid;
using DevExpress.XamarinForms.DataGrid.Android;
using DevExpress.XamarinForms.DataGrid.Android.Internal;
using Com.Devexpress.Dxgrid.Editform;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;
using AView = Android.Views.View;
using SwipeItem = DevExpress.XamarinForms.DataGrid.SwipeItem;

namespace GARVOLIX.Tests.DataGridAndroid {
    // The data grid's Android renderer (004) on the stand-ins: the Forms grid is rendered through the registered
    // renderer on an activity, and the native grid's model and drawing are read back.
    public class GridRendererTests {
        public class Row {
            public string Project { get; set; }
            public string Module { get; set; }
            public int Done { get; set; }
        }

        /// <summary>
        /// One activity is shared by every test, and Render replaces its content view each time.
        /// </summary>
        static readonly Activity activity = new Activity();

        // A bare platform for each test (no app, so no app styles, left by another test).
        public GridRendererTests() {
            Charts.ChartTestPlatform.Init();
            Device.Info = new Display();
            Application.Current = null;
        }

        /// <summary>
        /// Factor 2 doubles Forms widths, so MinWidth 50 reads back as a native Width of 100.
        /// </summary>
        class Display : DeviceInfo {
            public override Size PixelScreenSize => new Size(720, 1280);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 2;
        }

        /// <summary>
        /// The path is resolved against whatever binding context the grid gives the template, for
        /// example Item.Done for a cell or Value for a group row.
        /// </summary>
        static DataTemplate LabelTemplate(string path, string format = "{0}") =>
            new DataTemplate(() => { var label = new Label(); label.SetBinding(Label.TextProperty, path, stringFormat: format); return label; });

        // A template view's text: the labels of the content its renderer shows.
        static string Describe(AView view) => Texts(((RendererContainer)view).Renderer.Element);
        /// <summary>
        /// A Label gives its own text. Any other element joins its logical children's texts with
        /// spaces, so nested layouts flatten into one line.
        /// </summary>
        static string Texts(Element e) => e is Label l ? l.Text : string.Join(" ", ((IElementController)e).LogicalChildren.Select(Texts));

        /// <summary>
        /// The rows are B, A, B, so grouping by Project has to reorder them. Their Done values 2, 3
        /// and 4 sum to 9.
        /// </summary>
        static DataGridView Grid(params GridColumn[] columns) {
            var grid = new DataGridView {
                ItemsSource = new List<Row> {
                    new Row { Project = "B", Module = "M1", Done = 2 },
                    new Row { Project = "A", Module = "M2", Done = 3 },
                    new Row { Project = "B", Module = "M3", Done = 4 },
                },
            };
            foreach(var c in columns) grid.Columns.Add(c);
            return grid;
        }

        /// <summary>
        /// The renderer is cast to GridControlRenderer, whose Control is the native grid.
        /// </summary>
        static GridControl Render(DataGridView grid) {
            var renderer = Platform.CreateRendererWithContext(grid, activity);
            activity.SetContentView(renderer.View);
            return ((GridControlRenderer)renderer).Control;
        }

        [Fact]
        public void ColumnModelsRowsAndTotalsComeFromTheFormsGrid() {
            var grid = Grid(new NumberColumn { FieldName = "Module", Caption = "MODULE", MinWidth = 50 },
                new TemplateColumn { FieldName = "Done", DisplayTemplate = LabelTemplate("Item.Done", "<{0}>") });
            grid.TotalSummaries.Add(new GridColumnSummary { FieldName = "Module", Type = SummaryType.Custom });
            grid.TotalSummaries.Add(new GridColumnSummary { FieldName = "Done", Type = SummaryType.Sum });
            // The custom summary sets a value only in the Finalize step, so the Module total draws
            // as Total.
            grid.CalculateCustomSummary += (s, e) => { if(e.SummaryProcess == CustomSummaryProcess.Finalize) e.TotalValue = "Total"; };

            GridControl native = Render(grid);

            // A TemplateColumn with no Caption falls back to its FieldName.
            Assert.Collection(native.Model.Columns,
                c => { Assert.IsType<NumberColumnModel>(c); Assert.Equal(("Module", "MODULE", 100), (c.FieldName, c.Caption, c.Width)); },
                c => { Assert.IsType<TemplateColumnModel>(c); Assert.Equal(("Done", "Done"), (c.FieldName, c.Caption)); });
            // The drawn lines are the header, one line per row with cells joined by " | ", and a
            // total line starting with "= ". Done's Sum of 2 + 3 + 4 gives 9.
            Assert.Equal(new[] { "MODULE | Done", "M1 | <2>", "M2 | <3>", "M3 | <4>", "= Total | 9" }, native.Draw(Describe));
            // Clearing the content stops this grid's view from staying on the shared activity.
            activity.SetContentView(null);
        }

        [Fact]
        public void GroupRowsShowTheirTemplatesOrTheGroupText() {
            var grid = Grid(new NumberColumn { FieldName = "Project", IsGrouped = true }, new NumberColumn { FieldName = "Module" });
            grid.IsTotalSummaryVisible = false;
            // Group A, with one row, draws before group B, with two rows. Each group row draws as
            // "> Field: value".
            Assert.Equal(new[] { "Project | Module", "> Project: A", "A | M2", "> Project: B", "B | M1", "B | M3" }, Render(grid).Draw(Describe));

            grid.Columns[0].GroupCaptionTemplate = LabelTemplate("Value", "group {0}");
            grid.GroupSummaryTemplate = LabelTemplate("Column.FieldName", "by {0}");
            // With both a caption template and a group summary template set, the group row shows
            // the two texts joined: "group A", then "by Project".
            Assert.Equal("> group A by Project", Render(grid).Draw(Describe)[1]);

            grid.GroupRowTemplate = LabelTemplate("GroupText", "[{0}]");
            // A whole-row template replaces the caption and summary templates, and its GroupText
            // is the default "Project: A" text.
            Assert.Equal(new[] { "> [Project: A]", "> [Project: B]" }, Render(grid).Draw(Describe).Where(l => l.StartsWith(">")));
        }

        /// <summary>
        /// This selector gives a template only for group A and null for every other group.
        /// </summary>
        class FirstGroupOnly : DataTemplateSelector {
            protected override DataTemplate OnSelectTemplate(object item, BindableObject container) =>
                ((DevExpress.XamarinForms.DataGrid.Internal.GroupRowData)item).Value as string == "A" ? LabelTemplate("Value", "only {0}") : null;
        }

        [Fact]
        public void GroupRowProviderShowsTheGroupTextWhenTheSelectorGivesNoTemplate() {
            var grid = Grid(new NumberColumn { FieldName = "Project", IsGrouped = true });
            grid.GroupRowTemplate = new FirstGroupOnly();
            // Position 0 is group A's row and position 2 is group B's row, because A's single data
            // row sits at 1. For B the selector returns null, so the provider falls back to the
            // group text.
            var provider = new GroupRowViewProvider(grid, null);
            AView view = provider.GetView(activity, 0);
            Assert.Equal("only A", Describe(view));
            provider.UpdateView(activity, view, 2);
            Assert.Equal("Project: B", Describe(view));
        }

        [Fact]
        public void HeaderTotalAndSwipeProvidersShowTheirTemplatesContent() {
            var grid = Grid(new NumberColumn { FieldName = "Module", Caption = "Mod", TotalSummaryTemplate = LabelTemplate("DisplayText", "n={0}") },
                new NumberColumn { FieldName = "Done", HeaderContentTemplate = LabelTemplate("FieldName", "*{0}") });
            grid.ColumnHeaderContentTemplate = LabelTemplate("ActualCaption", "({0})");
            grid.TotalSummaries.Add(new GridColumnSummary { FieldName = "Module", Type = SummaryType.Count });
            grid.TotalSummaries.Add(new GridColumnSummary { FieldName = "Done", Type = SummaryType.Max });
            grid.EndSwipeItems.Add(new SwipeItem { Template = LabelTemplate("Item.Module", "delete {0}") });
            grid.StartSwipeItems.Add(new SwipeItem());

            GridControl native = Render(grid);

            List<string> lines = native.Draw(Describe);
            // The header uses the column's own HeaderContentTemplate (*Done) where one is set;
            // otherwise the grid-wide template applies with the caption (Mod). In the total line,
            // the Count of three rows gives n=3 and the Max of Done gives 4.
            Assert.Equal(("(Mod) | *Done", "= n=3 | 4"), (lines[0], lines[^1]));
            // Row 1 is the second item, whose Module is M2.
            Assert.Equal(new[] { "delete M2" }, native.Swipe(1, false, Describe));
            // A swipe item with no template gives null text.
            Assert.Equal(new string[] { null }, native.Swipe(1, true, Describe));
        }

        [Fact]
        public void TemplateSizeChangeLaysTheRowOutAgain() {
            var grid = Grid(new TemplateColumn { FieldName = "Done", DisplayTemplate = LabelTemplate("Item.Done") });
            GridControl native = Render(grid);
            // Asks for the cell of row 2, which is the third item.
            var cell = (RendererContainer)((TemplateColumnModel)native.Model.Columns[0]).ViewProvider.GetCellView(activity, 2);
            ((Label)cell.Renderer.Element).Margin = new Thickness(4);
            Assert.Equal(new[] { 2 }, native.UpdatedRows);
        }

        [Fact]
        public void EditFormShowsTheRowsValues() {
            var grid = Grid(new NumberColumn { FieldName = "Project", IsGrouped = true, IsReadOnly = true },
                new NumberColumn { FieldName = "Module", EditFormCaption = "Module name" },
                new TemplateColumn { FieldName = "Done", DisplayTemplate = LabelTemplate("Value"), EditTemplate = LabelTemplate("Item.Done", "edit {0}") });
            var rows = (List<Row>)grid.ItemsSource;

            // rows[2] sits at position 4 once grouped by Project: A's header is at 0 and its row
            // at 1, B's header is at 2, then M1 at 3 and M3 at 4.
            var form = ((EditFormRenderer)Platform.CreateRendererWithContext(new EditFormView { DataGridView = grid, Item = rows[2] }, activity)).Control;

            Assert.Equal(4, form.RowPosition);
            // Read-only columns are marked, EditFormCaption replaces the field name, and a
            // TemplateColumn shows its EditTemplate rather than its DisplayTemplate.
            Assert.Equal(new[] { "Project: B (read-only)", "Module name: M3", "Done: edit 4" }, form.Draw(Describe));
            var alone = ((EditFormRenderer)Platform.CreateRendererWithContext(new EditFormView { Item = rows[2] }, activity)).Control;
            // Without a DataGridView the form has no items.
            Assert.Empty(alone.Items);
        }
    }
}
