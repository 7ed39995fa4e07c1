/*
 * Code-behind for a page that lists the batch runs passed to its constructor through a
 * ReviewCartViewModel, which becomes the binding context and supplies the busy flag that gates
 * navigation to settings.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.ViewModels.DeliveryOrder;

namespace GARVOLIX.Views.DeliveryOrder
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReviewCartView : BaseContentPage
    {
        private App _application;
        private ReviewCartViewModel vm;
        public ReviewCartView(List<DeliveryOrderBatchRunModel> modules)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The title is the person's first and last name, or empty when the app has no Person.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            AddToolBarItems();
            BindingContext = vm = new ReviewCartViewModel(modules);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the busy overlay is shown.
            if (vm.IsBusy) return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
    }
}
