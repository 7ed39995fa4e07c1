using GARVOLIX.ViewModels.DeliveryOrder;
using Rg.Plugins.Popup.Extensions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
#if PIECE_DUPLICATE
    [XamlFilePath("Views\\DeliveryOrder\\ClosedDeliveryOrderPage.xaml")]
#endif
    public partial class ClosedDeliveryOrderPage : BaseContentPage
    {
        private ClosedDeliveryOrderViewModel vm;
        App _application = Application.Current as App;
        public ClosedDeliveryOrderPage()
        {
            InitializeComponent();
        }

        public ClosedDeliveryOrderPage(int deliveryOrderId = 0)
        {
            _application = Application.Current as App;
            InitializeComponent();
            BindableLayout.SetItemTemplate(ModulesLayout, CreateClosedOrderItemTemplate());
            this.Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            this.BindingContext = vm = new ClosedDeliveryOrderViewModel(deliveryOrderId);
        }

#if PIECE_DUPLICATE
        protected async override void OnAppearing()
        {
            if (_application.NavigatingTo == "QRCodeScan")
            {
                var scanValue = _application.ScanValue;
                await DisplayAlert("Scanned Code", scanValue, "OK");            
            }
            if (_application.NavigatingTo == "SignaturePadView")
            {
                var signature = _application.Signature;
                await DisplayAlert("signature- url", signature.FileUrl, "OK");
                await DisplayAlert("signature", ""+signature.ImageStream.Length, "OK");
            }
        }
#endif
               
        protected override void OnDisappearing()
        {
            try
            {
                if (_application.NavigatingTo != "SignaturePadView")
                {
                    vm.UnSubscribeEvents();
                }
                _application.NavigatingTo = "";
            }
            catch { /*Nothing to do*/ }
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
            {
                return;
            }

            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
