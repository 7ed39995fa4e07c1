/*
 * Xamarin.Forms list cell whose layout comes from XAML compiled at build time.
 */
using GARVOLIX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextInstructionViewCell : ViewCell
    {
        public TextInstructionViewCell()
        {
            // Builds the XAML-defined content, so it must run before any named element is used.
            InitializeComponent();
        }
    }
}
