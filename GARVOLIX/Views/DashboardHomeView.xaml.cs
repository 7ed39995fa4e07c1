/*
 * Code-behind for a dashboard page that titles itself with the app's current person and binds to a
 * new view model whose busy flag gates settings navigation.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels;
using GARVOLIX.Helpers;
using DevExpress.XamarinForms.Charts;
using GARVOLIX.Models;
using FFImageLoading.Transformations;
using Xamarin.Essentials;
namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DashboardHomeView : BaseContentPage
    {
        App _application;
        bool firstLoad;


        DashboardHomeViewModel vm;
        public DashboardHomeView()
        {
            _application = Application.Current as App;

            firstLoad = true;
            InitializeComponent();

            // Joins first and last name with a space, or uses an empty title when no person is
            // set.
            string title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = title;
            AddToolBarItems();
            // The view model is also kept in vm so handlers can check its busy state.
            BindingContext = vm = new DashboardHomeViewModel();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Ignores taps while the view model is busy.
            if (vm.IsBusy)
            {
                return;
            }
            // Pushes onto the app's main page navigation, without awaiting it.
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
