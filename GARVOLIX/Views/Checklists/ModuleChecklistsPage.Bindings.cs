using Xamarin.Forms;

namespace GARVOLIX.Views.Checklists
{
    // The fluent binding calls the module checklist rows (ModuleChecklistsPage.Data) are written with.
    static class BindingExtensions
    {
        public static T Bind<T>(this T target, BindableProperty property, string path) where T : BindableObject
        {
            target.SetBinding(property, path);
            return target;
        }

        public static void SetBinding(this BindableObject target, BindableProperty property, string path, object source)
        {
            target.SetBinding(property, new Binding(path, source: source));
        }
    }
}
