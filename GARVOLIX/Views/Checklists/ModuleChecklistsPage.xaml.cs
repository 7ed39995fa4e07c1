/*
 * Builds the module checklists page from a batch run. It stores the row templates in page
 * resources, including "DefectTemplate" via LoadModuleChecklistsData, and binds a
 * ModuleChecklistsViewModel. The view model's events are subscribed on every appearance.
 * OnDisappearing only calls the base.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels.Checklists;
using GARVOLIX.Models;

namespace GARVOLIX.Views.Checklists
{
    public partial class ModuleChecklistsPage : BaseContentPage
    {
        private App _application;
        private ModuleChecklistsViewModel vm;

        public ModuleChecklistsPage(BatchRunModel batchRun)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The templates are put in Resources after InitializeComponent, and before the binding
            // context is set.
            Resources["ChecklistTemplate"] = CreateChecklistTemplate();
            Resources["DraftDefectTemplate"] = CreateDefectTemplate();
            LoadModuleChecklistsData();
            Title = _application.Person != null ? (_application.Person?.FirstName + " " + _application.Person?.LastName) : "";
            AddToolBarItems();
            BindingContext = vm = new ModuleChecklistsViewModel(batchRun);
        }

        protected override async void OnAppearing()
        {
            try
            {
                // SubscribeEvents is awaited, but any exception is swallowed silently;
                // base.OnAppearing runs afterwards in both cases.
                if (vm!=null)
                await vm.SubscribeEvents();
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

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Settings cannot be opened while the view model is busy.
            if (vm.IsBusy)
                return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // The orientation is read and discarded, so any layout change comes from the base call
            // alone.
            _ = DeviceDisplay.MainDisplayInfo.Orientation;
        }
    }
}
