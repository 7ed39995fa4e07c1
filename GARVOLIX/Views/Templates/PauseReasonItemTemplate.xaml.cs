/*
 * Code-behind that loads this item view's compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PauseReasonItemTemplate : ContentView
    {
        public PauseReasonItemTemplate()
        {
            // Without this call the view stays empty.
            InitializeComponent();
        }
    }
}
