/*
 * Adds an AddActivityIndicator extension to ContentPage; its body is empty, so calling it changes
 * nothing.
 */
using Xamarin.Forms;

namespace GARVOLIX.Helpers
{
    public static class ConfigureActivityIndicator
    {
        public static void AddActivityIndicator(this ContentPage page)
        {
        }
    }
}
