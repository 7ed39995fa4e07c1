/*
 * Creates and binds the view model from the order id and change action, and unsubscribes its
 * events when the page disappears, except while the app's NavigatingTo marker names the signature
 * pad.
 */
using GARVOLIX.ViewModels.DeliveryOrder;
using GARVOLIX.Models.Enums;
using Xamarin.Forms;

namespace GARVOLIX.Views.DeliveryOrder
{
    public partial class AddDeliveryOrderPage : BaseContentPage
    {
        private App _application;
        private AddDeliveryOrderViewModel vm;
        public AddDeliveryOrderPage(int deliveryOrderId = 0, DeliveryOrderChangeAction deliveryOrderChangeAction = DeliveryOrderChangeAction.New)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // An absent Person leaves the title empty.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            BindingContext = (vm = new AddDeliveryOrderViewModel(deliveryOrderId, deliveryOrderChangeAction));
        }

        protected override void OnDisappearing()
        {
            try
            {
                // The marker is cleared after every check, so the next disappearance unsubscribes
                // unless a caller sets it again before navigating.
                if (_application.NavigatingTo != "SignaturePadView")
                {
                    vm.UnSubscribeEvents();

                }
                _application.NavigatingTo = "";
            }
            catch
            {
            }
            // Any exception above is swallowed, so this base call always runs.
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, System.EventArgs e)
        {
            if (vm.IsBusy)
                return;
            // The push is not awaited.
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
