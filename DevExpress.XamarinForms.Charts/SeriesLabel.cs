using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public abstract class SeriesLabel : StyledElement {
		/// <summary>
		/// Identifies the Indent property.
		/// </summary>
		public static readonly BindableProperty IndentProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, int>(o => o.Indent, DefaultValues.DefaultInt);
		/// <summary>
		/// Identifies the TextPattern property.
		/// </summary>
		public static readonly BindableProperty TextPatternProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, string>(o => o.TextPattern);
		/// <summary>
		/// Identifies the TextProvider property.
		/// </summary>
		public static readonly BindableProperty TextProviderProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, ISeriesLabelTextProvider>(o => o.TextProvider);
		/// <summary>
		/// Identifies the Visible property.
		/// </summary>
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<SeriesLabel, DefaultBoolean>(o => o.Visible, DefaultBoolean.Default);

		/// <summary>
		/// <para>Gets or sets the elements indentation.</para>
		/// </summary>
		public int Indent {
			get { return (int)GetValue(IndentProperty); }
			set { SetValue(IndentProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets the label text template.</para>
		/// </summary>
		public string TextPattern {
			get { return (string)GetValue(TextPatternProperty); }
			set { SetValue(TextPatternProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets a source of text that is shown in series labels.</para>
		/// </summary>
		public ISeriesLabelTextProvider TextProvider {
			get { return (ISeriesLabelTextProvider)GetValue(TextProviderProperty); }
			set { SetValue(TextProviderProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets whether series labels are visible.</para>
		/// </summary>
		public DefaultBoolean Visible {
			get { return (DefaultBoolean)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
	}
}
