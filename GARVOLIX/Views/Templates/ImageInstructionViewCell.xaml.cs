/*
 * A list cell whose code only builds its layout from the paired XAML, which is compiled at build
 * time.
 */
using FFImageLoading;
using GARVOLIX.Helpers;
using GARVOLIX.Services;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageInstructionViewCell : ViewCell
    {


        public ImageInstructionViewCell()
        {
            // Without this call the XAML-declared views are never created, so the cell shows
            // nothing.
            InitializeComponent();
        }

    }
}
