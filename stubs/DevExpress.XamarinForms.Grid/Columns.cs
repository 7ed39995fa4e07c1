// Stands in for the data grid's column and summary classes (Forms side): what the app's XAML sets on them and the
// Android renderer (004) reads.
using System.Collections;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public enum SummaryType { None, Sum, Min, Max, Count, Average, Custom }

    public abstract class GridColumn : BindableObject
    {
        public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(GridColumn));
        public static readonly BindableProperty CaptionProperty = BindableProperty.Create(nameof(Caption), typeof(string), typeof(GridColumn));
        public static readonly BindableProperty MinWidthProperty = BindableProperty.Create(nameof(MinWidth), typeof(double), typeof(GridColumn), 0d);
        public static readonly BindableProperty AllowSortProperty = BindableProperty.Create(nameof(AllowSort), typeof(bool), typeof(GridColumn), true);
        public static readonly BindableProperty IsGroupedProperty = BindableProperty.Create(nameof(IsGrouped), typeof(bool), typeof(GridColumn), false);
        public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(nameof(IsReadOnly), typeof(bool), typeof(GridColumn), false);
        public static readonly BindableProperty HorizontalContentAlignmentProperty = BindableProperty.Create(nameof(HorizontalContentAlignment), typeof(TextAlignment), typeof(GridColumn), TextAlignment.Start);
        public static readonly BindableProperty VerticalContentAlignmentProperty = BindableProperty.Create(nameof(VerticalContentAlignment), typeof(TextAlignment), typeof(GridColumn), TextAlignment.Center);

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public string Caption { get => (string)GetValue(CaptionProperty); set => SetValue(CaptionProperty, value); }
        public double MinWidth { get => (double)GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
        public bool AllowSort { get => (bool)GetValue(AllowSortProperty); set => SetValue(AllowSortProperty, value); }
        public bool IsGrouped { get => (bool)GetValue(IsGroupedProperty); set => SetValue(IsGroupedProperty, value); }
        public bool IsReadOnly { get => (bool)GetValue(IsReadOnlyProperty); set => SetValue(IsReadOnlyProperty, value); }
        public TextAlignment HorizontalContentAlignment { get => (TextAlignment)GetValue(HorizontalContentAlignmentProperty); set => SetValue(HorizontalContentAlignmentProperty, value); }
        public TextAlignment VerticalContentAlignment { get => (TextAlignment)GetValue(VerticalContentAlignmentProperty); set => SetValue(VerticalContentAlignmentProperty, value); }

        public string ActualCaption => Caption ?? FieldName;
        public bool ActualIsReadOnly => IsReadOnly;
        public string EditFormCaption { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public FixedStyle FixedStyle { get; set; }
        public LineBreakMode HeaderCaptionLineBreakMode { get; set; } = LineBreakMode.TailTruncation;
        public DataTemplate HeaderContentTemplate { get; set; }
        public DataTemplate TotalSummaryTemplate { get; set; }
        public DataTemplate GroupCaptionTemplate { get; set; }
    }

    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum FixedStyle { None, Left, Right }

    public class TextColumn : GridColumn { public LineBreakMode LineBreakMode { get; set; } = LineBreakMode.TailTruncation; }

    public class NumberColumn : GridColumn { public LineBreakMode LineBreakMode { get; set; } = LineBreakMode.TailTruncation; }

    public class DateColumn : GridColumn { public LineBreakMode LineBreakMode { get; set; } = LineBreakMode.TailTruncation; }

    public class CheckBoxColumn : GridColumn { }

    public class ImageColumn : GridColumn { }

    public class PickerColumn : GridColumn { public IEnumerable ItemsSource { get; set; } }

    public class TemplateColumn : GridColumn
    {
        public static readonly BindableProperty DisplayTemplateProperty = BindableProperty.Create(nameof(DisplayTemplate), typeof(DataTemplate), typeof(TemplateColumn));
        public DataTemplate DisplayTemplate { get => (DataTemplate)GetValue(DisplayTemplateProperty); set => SetValue(DisplayTemplateProperty, value); }
        public DataTemplate EditTemplate { get; set; }
    }

    public class GridColumnCollection : ObservableCollection<GridColumn> { }

    public class GridColumnSummary : BindableObject
    {
        public static readonly BindableProperty FieldNameProperty = BindableProperty.Create(nameof(FieldName), typeof(string), typeof(GridColumnSummary));
        public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(GridColumnSummary));
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(SummaryType), typeof(GridColumnSummary), SummaryType.None);

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
        public SummaryType Type { get => (SummaryType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }
    }
}
