/*
 * Code-behind for the single checklist item page. The constructor titles the page with the current
 * person's name and binds a ChecklistItemDetailViewModel built from the item and its checklist.
 * Appearing and disappearing subscribe and unsubscribe the view model's events, guided by the
 * App's NavigatingFrom and NavigatingTo strings around the signature pad screen.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

using GARVOLIX.ViewModels;
using GARVOLIX.Views.Popups;
using GARVOLIX.Models;

namespace GARVOLIX.Views
{
    public partial class Screen_15_3_ItemView : BaseContentPage
    {
        readonly ChecklistItem checklistItem;
        App _application;
        private ChecklistItemDetailViewModel vm;
        public Screen_15_3_ItemView(ChecklistItem checklistItem, Checklist selectedChecklist)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The title stays empty when the app has no current person.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            AddToolBarItems();
            this.checklistItem = checklistItem;
            BindingContext = vm = new ChecklistItemDetailViewModel(checklistItem, selectedChecklist);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                if (vm != null)
                {
                    // On return from the signature pad, this page pops itself instead of
                    // resubscribing.
                    if (_application.NavigatingFrom != "SignaturePadView")
                    {
                        await vm.SubscribeEvents();
                    }
                    else
                    {
                        await _application.MainPage.Navigation.PopAsync();
                    }

                    // Resetting the flag limits that special case to a single appearance.
                    _application.NavigatingFrom = "";
                }
            }
            catch { }
        }
        private async void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Settings cannot open while the view model is busy.
            if (vm.IsBusy)
                return;

            await _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (vm != null)
            {
                // Events stay subscribed while the signature pad is shown over this page.
                if (_application.NavigatingTo != "SignaturePadView")
                {
                    vm.UnSubscribeEvents();
                }

                _application.NavigatingTo = "";
            }

        }
    }
}
