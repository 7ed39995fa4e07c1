using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	public class PieSeries : SeriesBase {
		/// <summary>
		/// Identifies the Data property.
		/// </summary>
		public static readonly BindableProperty DataProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, IPieSeriesData>(o => o.Data, null);
		/// <summary>
		/// Identifies the StartAngle property.
		/// </summary>
		public static readonly BindableProperty StartAngleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, float>(o => o.StartAngle, DefaultValues.DefaultFloat);
		/// <summary>
		/// Identifies the HintOptions property.
		/// </summary>
		public static readonly BindableProperty HintOptionsProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesHintOptions>(o => o.HintOptions);
		/// <summary>
		/// Identifies the SweepDirection property.
		/// </summary>
		public new static readonly BindableProperty SweepDirectionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, SweepDirection>(o => o.SweepDirection, SweepDirection.Clockwise);
		/// <summary>
		/// Identifies the CenterLabel property.
		/// </summary>
		public static readonly BindableProperty CenterLabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieCenterLabel>(o => o.CenterLabel);
		/// <summary>
		/// Identifies the Label property.
		/// </summary>
		public new static readonly BindableProperty LabelProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesLabel>(o => o.Label);
		/// <summary>
		/// Identifies the Style property.
		/// </summary>
		public new static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieSeries, PieSeriesStyle>(o => o.Style);

		/// <summary>
		/// <para>Gets or sets a source of data that supplies the series points.</para>
		/// </summary>
		public IPieSeriesData Data {
			get { return (IPieSeriesData)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets the value of the angle from which the first series point starts.</para>
		/// </summary>
		public float StartAngle {
			get { return (float)GetValue(StartAngleProperty); }
			set { SetValue(StartAngleProperty, value); }
		}

		/// <summary>
		/// <para>Gets the options that specify how hints are displayed in a Pie series.</para>
		/// </summary>
		public PieSeriesHintOptions HintOptions {
			get { return (PieSeriesHintOptions)GetValue(HintOptionsProperty); }
			set { SetValue(HintOptionsProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets a point rotation direction.</para>
		/// </summary>
		public new SweepDirection SweepDirection {
			get { return (SweepDirection)GetValue(SweepDirectionProperty); }
			set { SetValue(SweepDirectionProperty, value); }
		}

		/// <summary>
		/// <para>Gets options that customize the appearance and behavior of a center label for the pie series</para>
		/// </summary>
		public PieCenterLabel CenterLabel {
			get { return (PieCenterLabel)GetValue(CenterLabelProperty); }
			set { SetValue(CenterLabelProperty, value); }
		}

		/// <summary>
		/// <para>Gets the options that customize the appearance and behavior of series labels.</para>
		/// </summary>
		public new PieSeriesLabel Label {
			get { return (PieSeriesLabel)GetValue(LabelProperty); }
			set { SetValue(LabelProperty, value); }
		}

		/// <summary>
		/// <para>Gets the options that control the pie series style.</para>
		/// </summary>
		public new PieSeriesStyle Style {
			get { return (PieSeriesStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
