using System.Linq.Expressions;
using Xamarin.Forms;
using DevExpress.XamarinForms.Charts;
namespace DevExpress.XamarinForms.Charts {
	/// <summary>
	/// Represents a Scatter Line Series that can be added to the Chart.
	/// </summary>
	public class ScatterLineSeries : LineSeries {
	}
}
