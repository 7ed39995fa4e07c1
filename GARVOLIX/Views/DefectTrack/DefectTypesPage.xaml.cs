/*
 * Page that shows the signed-in person's name as its title and binds to a defect-types view model.
 * Each time it appears, it asks that model to subscribe to events and shows any failure in an
 * alert.
 */
using System;
using GARVOLIX.Services;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Forms;

namespace GARVOLIX.Views.DefectTrack
{
    public partial class DefectTypesPage : BaseContentPage
    {
        private App _application;
        private DefectTypesViewModel vm;

        public DefectTypesPage()
        {
            _application = Application.Current as App;
            InitializeComponent();

            // Falls back to an empty title when no person is set.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";

            BindingContext = vm = new DefectTypesViewModel();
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
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e);
                await DisplayAlert("Error", e.Message, "OK");
            }
            // Runs after the subscription attempt, whether or not it failed.
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
