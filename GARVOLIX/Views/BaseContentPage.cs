using System;
using System.Threading.Tasks;
using GARVOLIX.ViewModels;
using Xamarin.Forms;

namespace GARVOLIX.Views
{
    /// <summary>
    /// Base of the app's pages: the settings icon in the toolbar and the layout update on rotation.
    /// </summary>
    public class BaseContentPage : ContentPage
    {
        /// <summary>
        /// Adds the settings icon, which opens the settings page.
        /// </summary>
        public void AddToolBarItems()
        {
            var settingIcon = new ToolbarItem { IconImageSource = "gear", Priority = 0, Order = ToolbarItemOrder.Primary };
            settingIcon.Clicked += async (sender, e) =>
            {
                if ((BindingContext as BaseViewModel)?.IsBusy == true)
                    return;
                await Navigation.PushAsync(new SettingPages());
            };
            ToolbarItems.Add(settingIcon);
        }

        /// <summary>
        /// Updates the layout on rotation; pages override it.
        /// </summary>
        public virtual void UpdateLayoutOnRotation()
        {
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            UpdateLayoutOnRotation();
        }

        protected Task HandleExceptionsAppCenter(Exception exception) => Helpers.Common.SendExceptionMail(exception);
    }
}
