using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	internal class PieCenterImageLabel : PieCenterLabel {
		/// <summary>
		/// Identifies the Image property.
		/// </summary>
		public static readonly BindableProperty ImageProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, Image>(o => o.Image, null, BindingMode.OneWay);
		/// <summary>
		/// Identifies the ContentRatio property.
		/// </summary>
		public static readonly BindableProperty ContentRatioProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, float>(o => o.ContentRatio, 0.7f, BindingMode.OneWay);
		/// <summary>
		/// Identifies the ScaleType property.
		/// </summary>
		public static readonly BindableProperty ScaleTypeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieCenterImageLabel, PieCenterImageLabelScaleType>(o => o.ScaleType, PieCenterImageLabelScaleType.CenterInside, BindingMode.OneWay);

		/// <summary>
		/// <para>Gets or sets an image displayed in the center of the pie chart.</para>
		/// </summary>
		public Image Image {
			get { return (Image)GetValue(ImageProperty); }
			set { SetValue(ImageProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets a value that specifies how much of the pie chart's hole is available for the central image.</para>
		/// </summary>
		public float ContentRatio {
			get { return (float)GetValue(ContentRatioProperty); }
			set { SetValue(ContentRatioProperty, value); }
		}

		/// <summary>
		/// <para>Gets or sets the image position and scale.</para>
		/// </summary>
		public PieCenterImageLabelScaleType ScaleType {
			get { return (PieCenterImageLabelScaleType)GetValue(ScaleTypeProperty); }
			set { SetValue(ScaleTypeProperty, value); }
		}
	}
}
