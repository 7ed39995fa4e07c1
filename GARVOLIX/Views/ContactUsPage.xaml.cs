/*
 * Contact page code-behind that dials a fixed number through the OS tel: handler, navigates back,
 * and fixes the outer layout height only in landscape.
 */
using Plugin.Multilingual;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactUsPage : BaseContentPage
    {
        public ContactUsPage()
        {
            InitializeComponent();
            Title = "Contact Us";
        }

        public async void Clicked_Phone(object sender, EventArgs e)
        {
            // Launcher hands the tel: URI to the platform to open.
            await Launcher.OpenAsync("tel:+65 5550 0100");
        }

        public void Back_Clicked(object sender, EventArgs e) => Navigation.PopAsync();

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();

            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                // -1 is the Xamarin.Forms default for no height request, so in portrait the layout
                // sizes itself again.
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }
}
