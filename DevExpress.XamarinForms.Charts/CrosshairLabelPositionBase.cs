/*
 * Abstract chart part that adds no members to ChartElement.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
    public abstract class CrosshairLabelPositionBase : ChartElement
    {
    }
}
