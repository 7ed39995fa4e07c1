using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Settings shared by the hint of an XY chart (Hint) and of a pie chart (PieHint).
	/// </summary>
	public abstract class HintBase : StyledElement {
		public static readonly BindableProperty EnabledProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<HintBase, bool>(o => o.Enabled, true);

		public bool Enabled {
			get { return (bool)GetValue(EnabledProperty); }
			set { SetValue(EnabledProperty, value); }
		}
	}
	public class Hint : HintBase {
	}
	public class PieHint : HintBase {
	}
}
