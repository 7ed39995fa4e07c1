/*
 * Bindable settings for chart hints. HintBase holds the on/off switch and show mode that both hint
 * kinds share. Hint adds an XY behavior and style, and PieHint adds a pie style. Each property
 * keeps its value in the Xamarin.Forms property store through its static BindableProperty, so
 * bindings and styles can set it.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Settings shared by the hint of an XY chart (Hint) and of a pie chart (PieHint).
	/// </summary>
	public abstract class HintBase : StyledElement {
		/// <summary>
		/// Registered with true as its starting value, so a hint is on until Enabled is set false.
		/// </summary>
		public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintBase, bool>(o => o.Enabled, true);
		public static readonly BindableProperty ShowModeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintBase, HintShowMode>(o => o.ShowMode, HintShowMode.Default);

		public HintShowMode ShowMode {
			get { return (HintShowMode)GetValue(ShowModeProperty); }
			set { SetValue(ShowModeProperty, value); }
		}
		public bool Enabled {
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}
	}
	public class Hint : HintBase {
		public static readonly BindableProperty BehaviorProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Hint, HintBehavior>(o => o.Behavior);
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<Hint, HintStyle>(o => o.Style);

		public HintBehavior Behavior {
			get { return (HintBehavior)GetValue(BehaviorProperty); }
			set { SetValue(BehaviorProperty, value); }
		}
		public HintStyle Style {
			get { return (HintStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
	public class PieHint : HintBase {
		/// <summary>
		/// This is a separate property from Hint.StyleProperty, registered on PieHint with the pie
		/// style type, so a style set on one hint kind never reaches the other.
		/// </summary>
		public static readonly BindableProperty StyleProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<PieHint, PieHintStyle>(o => o.Style);

		public PieHintStyle Style {
			get { return (PieHintStyle)GetValue(StyleProperty); }
			set { SetValue(StyleProperty, value); }
		}
	}
}
