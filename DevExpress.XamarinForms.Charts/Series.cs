using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// The base class for series that are plotted against an X and a Y axis. Inherits the <see cref="SeriesBase"/> class and adds hint options and axis bindings.
	/// </summary>
	public abstract class Series : SeriesBase {
		/// <summary>
		/// Identifies the HintOptions property.
		/// </summary>
		public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, SeriesHintOptions>(o => o.HintOptions);
		/// <summary>
		/// Identifies the AxisX property.
		/// </summary>
		public static readonly BindableProperty AxisXProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, AxisX>(o => o.AxisX);
		/// <summary>
		/// Identifies the AxisY property.
		/// </summary>
		public static readonly BindableProperty AxisYProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Series, NumericAxisY>(o => o.AxisY);

		/// <summary>
		/// <para>Gets the options that specify how hints are displayed in series.</para>
		/// </summary>
		public SeriesHintOptions HintOptions {
			get { return (SeriesHintOptions)GetValue(HintOptionsProperty); }
			set { SetValue(HintOptionsProperty, value); }
		}

		#region #axes
		/// <summary>
		/// <para>Gets or sets the axis X to which the series will be attached.</para>
		/// </summary>
		public AxisX AxisX {
			get { return (AxisX)GetValue(AxisXProperty); }
			set { SetValue(AxisXProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets the axis Y to which the series will be attached.</para>
		/// </summary>
		public NumericAxisY AxisY {
			get { return (NumericAxisY)GetValue(AxisYProperty); }
			set { SetValue(AxisYProperty, value); }
		}
		#endregion #axes
	}
}
