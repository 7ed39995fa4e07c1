/*
 * Modal page that ignores background taps and the back button; static helpers pop the top popup or
 * every open one.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Popups
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingPopup : PopupPage
    {
        public LoadingPopup()
        {
            InitializeComponent();
            // Background taps leave the page open, so it stays until one of the helpers below
            // closes it.
            CloseWhenBackgroundIsClicked = false;
        }

        protected override bool OnBackButtonPressed()
        {
            // Prevent hardware back button.
            return true;
        }

        public static async void CloseLoadingPopup()
        {
            // Pops the topmost popup, which need not be this one.
            await PopupNavigation.Instance.PopAsync();
        }

        public static async void CloseAllPopup()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync();
            }
        }
    }
}
