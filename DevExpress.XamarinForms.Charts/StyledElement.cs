/*
 * Declares StyledElement, an empty subclass of ChartElement that adds no members.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// SeriesLabel derives from this type.
	/// </summary>
	public class StyledElement : ChartElement {
	}
}
