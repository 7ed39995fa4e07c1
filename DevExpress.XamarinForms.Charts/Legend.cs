/*
 * Bindable layout settings for the chart legend: placement on two independent axes, item
 * orientation, visibility and a LegendStyle. Each is stored through its static BindableProperty so
 * bindings and styles can change it.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// The chart legend: where it stands and how its items run. The defaults (right of the diagram, at
	/// the top, items one under another, shown) are a guess.
	/// </summary>
	public class Legend : StyledElement {
		/// <summary>
		/// Horizontal and vertical placement are separate properties, so any pairing of the two
		/// enums can be set, such as RightOutside with Top.
		/// </summary>
		public static readonly BindableProperty HorizontalPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendHorizontalPosition>(o => o.HorizontalPosition, LegendHorizontalPosition.RightOutside);
		public static readonly BindableProperty VerticalPositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendVerticalPosition>(o => o.VerticalPosition, LegendVerticalPosition.Top);
		/// <summary>
		/// Style is registered with no starting value passed, unlike the other four properties.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendStyle>(o => o.Style);
		/// <summary>
		/// Visible starts true. Setting it false leaves the position, orientation and style values
		/// in place, because each is its own property.
		/// </summary>
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, bool>(o => o.Visible, true);
		public static readonly BindableProperty OrientationProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Legend, LegendOrientation>(o => o.Orientation, LegendOrientation.TopToBottom);

		public LegendHorizontalPosition HorizontalPosition {
			get { return (LegendHorizontalPosition)GetValue(HorizontalPositionProperty); }
			set { SetValue(HorizontalPositionProperty, value); }
		}
		public LegendVerticalPosition VerticalPosition {
			get { return (LegendVerticalPosition)GetValue(VerticalPositionProperty); }
			set { SetValue(VerticalPositionProperty, value); }
		}
		public LegendStyle Style {
			get { return (LegendStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		public bool Visible {
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
		public LegendOrientation Orientation {
			get { return (LegendOrientation)GetValue(OrientationProperty); }
			set { SetValue(OrientationProperty, value); }
		}
	}
}
