/*
 * Declares a view model with only an empty parameterless constructor and no state.
 */
namespace GARVOLIX.ViewModels
{
    class ImageEditorViewModel
    {
        public ImageEditorViewModel()
        {

        }
    }
}
