/*
 * Titles the page with the signed-in person's name, binds it to one view model, subscribes that
 * view model's events each time the page appears, and passes the select-all checkbox state to it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels;

namespace GARVOLIX.Views.DefectTrack
{
    public partial class DefectTypeProjectMappingPage : BaseContentPage
    {
        private App _application;
        DefectTypeProjectMappingViewModel vm;
        public DefectTypeProjectMappingPage()
        {
            _application = Application.Current as App;
            InitializeComponent();
            // Falls back to an empty title when no person is signed in.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            BindingContext = vm = new DefectTypeProjectMappingViewModel();
        }

        protected async override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Any exception thrown here is dropped, so base.OnAppearing still runs.
                    await vm.SubscribeEvents();
                }
            }
            catch
            {
            }
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        void SelectAll_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Fires on every IsChecked change, including values pushed in through the AllSelected
            // binding.
            if(e!=null)
                vm.OnSelectAllChanged(e.Value);
        }
    }
}
