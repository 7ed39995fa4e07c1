using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DevExpress.XamarinForms.Charts;

namespace GARVOLIX.Views.DeliveryOrder
{
    public partial class ClosedDeliveryOrderPage : BaseContentPage
    {
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                if (_application != null)
                {
                    if (_application.NavigatingFrom != "SignaturePadView")
                    {
                        vm.SubscribeEvents();
                    }
                    _application.NavigatingFrom = "";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
