// Stands in for the data grid's style classes (Forms side): the appearance values the app's XAML sets.
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataGrid
{
    public abstract class GridStyleBase : BindableObject
    {
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(GridStyleBase), default(Thickness));
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(GridStyleBase), Color.Default);
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(GridStyleBase), Color.Default);
        public static readonly BindableProperty FontColorProperty = BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(GridStyleBase), Color.Default);
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(GridStyleBase), 14d);
        public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(GridStyleBase), FontAttributes.None);

        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
        public Color FontColor { get => (Color)GetValue(FontColorProperty); set => SetValue(FontColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
    }

    public class ColumnHeaderStyle : GridStyleBase
    {
        public static readonly BindableProperty HorizontalLineThicknessProperty = BindableProperty.Create(nameof(HorizontalLineThickness), typeof(double), typeof(ColumnHeaderStyle), 1d);
        public double HorizontalLineThickness { get => (double)GetValue(HorizontalLineThicknessProperty); set => SetValue(HorizontalLineThicknessProperty, value); }
    }

    public class CellStyle : GridStyleBase
    {
        public static readonly BindableProperty SelectionColorProperty = BindableProperty.Create(nameof(SelectionColor), typeof(Color), typeof(CellStyle), Color.Default);
        public static readonly BindableProperty SelectionFontColorProperty = BindableProperty.Create(nameof(SelectionFontColor), typeof(Color), typeof(CellStyle), Color.Default);

        public Color SelectionColor { get => (Color)GetValue(SelectionColorProperty); set => SetValue(SelectionColorProperty, value); }
        public Color SelectionFontColor { get => (Color)GetValue(SelectionFontColorProperty); set => SetValue(SelectionFontColorProperty, value); }
    }

    public class TotalSummaryStyle : GridStyleBase { }
}
