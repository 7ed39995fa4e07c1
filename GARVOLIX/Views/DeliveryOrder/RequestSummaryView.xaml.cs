/*
 * Sets up the delivery request summary page: the title comes from the app's signed-in person, a
 * new view model becomes the binding context, each appearance awaits its event subscription, and
 * settings opens only when not busy.
 */
using GARVOLIX.ViewModels.DeliveryOrder;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestSummaryView : BaseContentPage
    {
        App _application;
        ViewModels.DeliveryOrder.RequestSummaryViewModel vm;

        public RequestSummaryView()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The title stays empty when no person is signed in.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";

            AddToolBarItems();

            // This one instance backs the XAML bindings (BatchRuns, IsBusy) and the busy check in
            // SettingIcon_Clicked.
            BindingContext = vm = new RequestSummaryViewModel();
        }

        protected async override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    await vm.SubscribeEvents();
                }
            }
            catch
            {
            }
            // This runs after the await, even when the subscription throws.
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
                return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
