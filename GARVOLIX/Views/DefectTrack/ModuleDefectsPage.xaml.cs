/*
 * Shows the defects of one batch run, filtered by an issue status and a my-actions flag that are
 * both passed to ModuleDefectsViewModel, which is also the page's binding context. When the page
 * appears, it awaits the view model's event subscription. The toolbar's settings handler pushes
 * the settings page onto the app's main navigation stack.
 */
using Plugin.Multilingual;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Essentials;
using GARVOLIX.Helpers;

namespace GARVOLIX.Views.DefectTrack
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModuleDefectsPage : BaseContentPage
    {
        readonly App _application;
        ModuleDefectsViewModel vm;

        #region Costructor
        public ModuleDefectsPage(BatchRunModel batchRun, IssueStatus defectStatus = IssueStatus.NotSet, bool isMyAction = false)
        {
            _application = Xamarin.Forms.Application.Current as App;

            InitializeComponent();

            // The title is the current person's first and last name, or empty when the app has no
            // person.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";

            AddToolBarItems();

            // The same view model instance is the XAML binding source and is used by OnAppearing
            // and the click handler.
            BindingContext = vm = new ModuleDefectsViewModel(batchRun, defectStatus, isMyAction);

        }

        #endregion




        #region Lifecycle methods
        protected override async void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // base.OnAppearing runs only after this await finishes or throws, and any
                    // exception is swallowed.
                    await vm.SubscribeEvents();
                }
             
            }
            catch (Exception)
            {
                // ignored
            }

            base.OnAppearing();            
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();         
        }
        #endregion

        #region Events
        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy) return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        #endregion

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var orientation = mainDisplayInfo.Orientation;
        }
    }
}
