/*
 * Code-behind for a page whose title is the current person's full name, backed by a
 * RequestModuleViewModel. While the page is visible, search box edits are forwarded to the view
 * model's module search, and a settings handler pushes the settings page unless the view model is
 * busy.
 */
using System;
using GARVOLIX.ViewModels.DeliveryOrder;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestModuleView : BaseContentPage
    {
        App _application = Application.Current as App;

        RequestModuleViewModel vm;
        public RequestModuleView()
        {
            InitializeComponent();
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";

            AddToolBarItems();

            // The same instance is kept in vm so the handlers below can call it directly.
            BindingContext = vm = new RequestModuleViewModel();


        }

        protected override async void OnAppearing()
        {
            try
            {
                if (SearchBarField != null)
                {
                    // Subscribing here and unsubscribing in OnDisappearing keeps one handler
                    // attached across repeated appearances.
                    SearchBarField.TextChanged += SearchBar_TextChanged;
                }
                if (vm != null)
                {
                    await vm.SubscribeEvents();
                }
            }
            catch (Exception ex)
            {
                // Failures are shown to the user, and base.OnAppearing still runs afterward.
                await DisplayAlert("Error", ex.Message, "OK");
            }
            base.OnAppearing();
        }


        protected override void OnDisappearing()
        {
            try
            {
                if (SearchBarField != null)
                {
                    SearchBarField.TextChanged -= SearchBar_TextChanged;
                }
            }
            catch
            {

            }
            base.OnDisappearing();
        }

        async void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each text change starts a search with the whole current text.
            string term = SearchBarField.Text;
            if (vm != null)
            {
                await vm.SearchModules(term);
            }
        }

        void SettingIcon_Clicked(System.Object sender, System.EventArgs e)
        {
            if (vm.IsBusy)//flag meaning it's able to click or not
            {
                return;
            }
            // Navigation goes through the application's main page, not this page.
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
