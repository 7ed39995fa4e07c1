/*
 * Each time the page appears, the view model's events are subscribed again, unless the page is
 * returning from the signature pad. The navigation marker is then cleared so the next appearance
 * subscribes again.
 */
using FluentValidation.Results;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.FirebasePushNotification;
namespace GARVOLIX.Views.DeliveryOrder
{
    public partial class AddDeliveryOrderPage : BaseContentPage
    {
        protected override async void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    if (_application.NavigatingFrom != "SignaturePadView")
                    {
                        vm.SubscribeEvents();
                    }
                    _application.NavigatingFrom = "";
                }
            }
            catch (Exception exc)
            {
                // The exception is reported, not rethrown, so base.OnAppearing still runs after
                // it.
                await HandleExceptionsAppCenter(exc);
            }
            base.OnAppearing();
        }
    }
}
