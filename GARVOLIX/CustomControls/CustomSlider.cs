using Xamarin.Forms;

namespace GARVOLIX.CustomControls
{
    /// <summary>
    /// The slider of the worker checklists; the pages handle its DragCompleted.
    /// </summary>
    public class CustomSlider : Slider
    {
    }
}
