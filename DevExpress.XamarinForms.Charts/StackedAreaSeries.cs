/*
 * Two member-less types over AreaSeries; FullStackedAreaSeries is not a StackedAreaSeries.
 */
using System.Linq.Expressions;
using DevExpress.XamarinForms.Charts.Internal;
using Xamarin.Forms;
namespace DevExpress.XamarinForms.Charts {
	public class StackedAreaSeries : AreaSeries {
	}

	public class FullStackedAreaSeries : AreaSeries {
	}
}
