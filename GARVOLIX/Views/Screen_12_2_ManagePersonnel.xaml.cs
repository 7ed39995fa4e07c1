/*
 * Shows the personnel assigned to a step and lets the user change each person's work state. The
 * page title comes from the app-level Person. Each time the page appears it subscribes the view
 * model's events and reloads the list, and it unsubscribes when the page disappears.
 * Double-tapping a row opens an action sheet whose choices depend on that person's labor status.
 * Start is handled in the view model, while Pause and Stop open the pause-reason or checklist
 * screen.
 */
using FFImageLoading.Forms;
using GARVOLIX.ViewModels;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using Rg.Plugins.Popup.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.Resources;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_12_2_ManagePersonnel : BaseContentPage
    {
        /// <summary>
        /// These strings are both the action sheet's button labels and the switch cases that read
        /// the choice, so changing one changes both.
        /// </summary>
        private const string StartStep = "Start Step";
        private const string PauseStep = "Pause Step";
        private const string StopStep = "Stop Step";

        private App _application;
        private ManagePersonnelViewModel vm;

        public Screen_12_2_ManagePersonnel()
        {
            _application = Application.Current as App;

            InitializeComponent();

            // With no Person set, the title is left empty instead of showing a blank name.
            string title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";

            Title = title;

            AddToolBarItems();

            // The view model is created once here and shared by all the handlers below. It gets
            // this page's Navigation.
            BindingContext = vm = new ManagePersonnelViewModel(Navigation);
        }

        /// <summary>
        /// Setting Icon Clicked Event Method 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async void SettingIcon_Clicked(System.Object sender, System.EventArgs e)
        {
            // While the view model is busy, the settings tap is ignored.
            if (vm.IsBusy) return;

            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }


        /// <summary>
        /// Observe Event Check
        /// </summary>
        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    vm.SubscribeEvents();

                    // The reload is queued on the main thread, so the page can finish appearing
                    // before the data comes in.
                    Device.BeginInvokeOnMainThread(async () => await vm.GetStepPersonnels());
                }
            }
            catch { }
        }

        protected override void OnDisappearing()
        {
            try
            {
                if (vm != null)
                {
                    vm.UnSubscribeEvents();
                }
            }
            catch { }

            // The view model unsubscribes before the base handler runs.
            base.OnDisappearing();
        }

        /// <summary>
        /// Unselect Item 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PersonnelList_ItemTapped(System.Object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        private async void PersonnelItemDoubleTapped(object sender, EventArgs e)
        {
            var ex = e as Xamarin.Forms.TappedEventArgs;

            if (ex != null)
            {
                var parameter = ex.Parameter;

                // The tapped row's model comes in as the gesture's command parameter. A missing
                // model or a busy view model ends the handler without doing anything.
                var selectedItem = parameter as BatchRunStepLaborDetailModel;
                if (selectedItem != null && vm != null && !vm.IsBusy)
                {
                    var actions = GetStepActionsByStatus(selectedItem.BatchRunStepLaborStatus);

                    // A null array means the status has no actions, so no sheet is shown.
                    if (actions != null)
                    {
                        string action = await DisplayActionSheet("Select Action For: " + selectedItem.PersonnelName, AppResources.Cancel, "", actions);

                        // Cancel, a dismissed sheet, or any other text falls to the default case
                        // and does nothing.
                        switch (action)
                        {
                            case StartStep:
                                await vm.StartStep(selectedItem.PersonnelId.Value);
                                break;
                            case PauseStep:
                                // The pause screen gets the selected person's Id and the app-level
                                // Person's Id.
                                int lastStepId = _application.Person.Id.Value;
                                await _application.MainPage.Navigation.PushAsync(new Screen_12_3_PauseReasonManager(selectedItem.PersonnelId.Value, lastStepId, "personnelStatusChange", false), true);
                                break;
                            case StopStep:
                                await _application.MainPage.Navigation.PushAsync(new Screen_12_5_ChecklistManager(selectedItem.PersonnelId.Value, true, false), true);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// The status decides the actions. None and UnloadStep give Start. LoadStep gives Pause and
        /// Stop. PausePersonnel gives Start and Stop. Any other status gives null.
        /// </summary>
        private string[] GetStepActionsByStatus(BatchRunStepLaborStatusType laborStatusType)
        {
            string[] actions = null;

            if (laborStatusType == BatchRunStepLaborStatusType.None)
            {
                actions = new string[] { StartStep };
            }
            else if (laborStatusType == BatchRunStepLaborStatusType.LoadStep)
            {
                actions = new string[] { PauseStep, StopStep };
            }
            else if (laborStatusType == BatchRunStepLaborStatusType.PausePersonnel)
            {
                actions = new string[] { StartStep, StopStep };
            }
            else if (laborStatusType == BatchRunStepLaborStatusType.UnloadStep)
            {
                actions = new string[] { StartStep };
            }


            return actions;
        }
    }
}
