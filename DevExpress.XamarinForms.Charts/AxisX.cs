/*
 * Abstract base with no members of its own; DateTimeAxisX derives from it and gets every AxisBase
 * property.
 */
using DevExpress.XamarinForms.Charts;

namespace DevExpress.XamarinForms.Charts {
    public abstract class AxisX : AxisBase {
    }
}
