/*
 * Describes how an axis's labels are drawn: the abstract base holds the style and visibility that
 * every label kind shares, and the derived class adds placement and a text format. Each setting is
 * a bindable property, so the getters only cast what GetValue returns and the setters go through
 * SetValue, which lets bindings and styles drive them.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class AxisLabel : AxisLabelBase {
		/// <summary>
		/// Outside is passed as the default for Position, and TextFormat starts as null.
		/// </summary>
		public static readonly BindableProperty PositionProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel,AxisLabelPosition>(o => o.Position, AxisLabelPosition.Outside);
		public static readonly BindableProperty TextFormatProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabel,string>(o => o.TextFormat, null);
		public AxisLabelPosition Position {
			get { return (AxisLabelPosition)GetValue(PositionProperty); }
			set { SetValue(PositionProperty, value); }
		}
		public string TextFormat {
			get { return (string)GetValue(TextFormatProperty); }
			set { SetValue(TextFormatProperty, value); }
		}
	}
	public abstract class AxisLabelBase : StyledElement {
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelBase, AxisLabelStyle>(o => o.Style, null);
		public static readonly BindableProperty VisibleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelBase, bool>(o => o.Visible, true);
		public AxisLabelStyle Style {
			get { return (AxisLabelStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
		public bool Visible {
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}
	}
}
