/*
 * Shows a page titled with the current person's full name, bound to a
 * NotificationMessagesViewModel it creates itself, which is asked to subscribe its events each
 * time the page appears. Tapping a list item clears its selection, and the back handler pops the
 * application's main navigation stack.
 */
using GARVOLIX.CustomControls;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationMessagesView : BaseContentPage
    {
        private App _application;

        private NotificationMessagesViewModel vm;
        public NotificationMessagesView()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // With no Person the title is empty; otherwise the names are joined by one space, e.g.
            // "Ann" and "Lee" give "Ann Lee".
            var personUserName = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            this.Title = personUserName;

            // Kept in vm so OnAppearing reaches this same instance.
            BindingContext = vm = new NotificationMessagesViewModel();
        }

        /// <summary>
        /// To remove the Selected backcolor throughout the application.
        /// </summary>
        private void MessageList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                if (vm !=null)
                {
                    // Runs on every appearance, and any exception it throws is caught and dropped
                    // so the page still shows.
                    await vm.SubscribeEvents();
                }
            }
            catch
            {
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private void BackTapped(object sender, EventArgs e)
        {
            // Pops from the application's MainPage navigation, not from this page's own Navigation
            // property.
            _application.MainPage.Navigation.PopAsync();
        }
    }
}
