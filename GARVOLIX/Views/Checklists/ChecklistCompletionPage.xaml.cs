/*
 * Shows one checklist's items, bound to a ChecklistCompletionViewModel built from that checklist.
 * Each time the page appears it reloads the items. It also subscribes the view model's events on
 * appearing and unsubscribes them on disappearing. Both steps are skipped once when the App's
 * NavigatingFrom or NavigatingTo string equals "SignaturePadView". Each string is cleared right
 * after it is checked.
 */
using GARVOLIX.CustomControls;
using GARVOLIX.Models;
using GARVOLIX.Services;
using GARVOLIX.ViewModels.Checklists;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    public partial class ChecklistCompletionPage : BaseContentPage
    {
        private App _application;
        private ChecklistCompletionViewModel vm;
        public ChecklistCompletionPage(Checklist checklist)
        {
            _application = Xamarin.Forms.Application.Current as App;
            InitializeComponent();
            Resources["ItemTemplate"] = LoadDataTemplate();
            // With no Person the title is empty; otherwise it is the first and last name joined by
            // one space.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            AddToolBarItems();
            checklistAccordion.Title = checklist?.Name;
            BindingContext = vm = new ChecklistCompletionViewModel(checklist);
        }

        protected async override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    if (_application.NavigatingFrom != "SignaturePadView")
                    {
                        vm.SubscribeEvents();
                    }
                    // Cleared even when the name matched, so only one return from the signature
                    // pad skips resubscribing.
                    _application.NavigatingFrom = "";
                    // Runs on every appearance, including returns from the signature pad, so the
                    // list reflects any changes made there.
                    await vm.GetChecklistItemsAsync();
                }
            }
            catch (Exception ex)
            {
                // A load failure is shown in an alert, and base.OnAppearing still runs afterwards.
                await DisplayAlert("Error", ex.Message, "OK");
            }
            
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            try
            {
                if (_application.NavigatingTo != "SignaturePadView")
                {
                    vm.UnSubscribeEvents();
                }
                // If UnSubscribeEvents throws, this reset is skipped and the empty catch swallows
                // the error.
                _application.NavigatingTo = "";

            }
            catch { }
            
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // While the view model is busy, tapping the settings icon does nothing.
            if (vm.IsBusy)
            {
                return;
            }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        /// <summary>
        /// Clearing the selection lets the same row raise ItemSelected again when it is tapped.
        /// </summary>
        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }
    }
}
