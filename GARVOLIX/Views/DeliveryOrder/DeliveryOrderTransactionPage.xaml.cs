/*
 * Binds the page to a view model for the given delivery order id, which is reset each time the
 * page appears and unsubscribed from its events when the page disappears, except on the way to the
 * signature pad.
 */
using System;
using GARVOLIX.Models;
using GARVOLIX.Services;
using GARVOLIX.ViewModels.DeliveryOrder;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
    public partial class DeliveryOrderTransactionPage : BaseContentPage
    {
        DeliveryOrderTransactionViewModel vm;
        App _application = Application.Current as App;

        /// <summary>
        /// Leaves vm null, so OnAppearing does nothing.
        /// </summary>
        public DeliveryOrderTransactionPage()
        {
            InitializeComponent();
        }

        public DeliveryOrderTransactionPage(int deliveryOrderId = 0)
        {
            _application = Application.Current as App;
            InitializeComponent();
            BindableLayout.SetItemTemplate(ModulesLayout, new DataTemplate(LoadDataTemplate));

            // The title is empty when no person is set.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";

            AddToolBarItems();

            BindingContext = vm = new DeliveryOrderTransactionViewModel(deliveryOrderId);
        }

        protected override async void OnAppearing()
        {
            if (vm == null) return;
            await vm.SetPropertyDefault();
        }

        protected override void OnDisappearing()
        {
            try
            {
                // Skipping the unsubscribe for the signature pad keeps the view model's
                // subscriptions in place while that view is open; clearing NavigatingTo afterwards
                // makes the next departure unsubscribe.
                if (_application.NavigatingTo != "SignaturePadView")
                {
                    vm.UnSubscribeEvents();
                }
                _application.NavigatingTo = "";
            }
            catch
            {
            }

            base.OnDisappearing();
        }

        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy) return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
