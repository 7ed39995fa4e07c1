using GARVOLIX.CustomControls;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using GARVOLIX.ViewModels.Checklists;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class ChecklistDetailPage : BaseContentPage
    {
        App _application;
        ChecklistDetailViewModel vm;
        public ChecklistDetailPage(Checklist checklist)
        {
            // The App instance is kept so the title can read the current Person and the settings
            // handler can push onto the MainPage navigation stack.
            _application = Application.Current as App;
            
            InitializeComponent();
            
            // The title shows the person's first and last name joined by a space, or an empty
            // string when no person is set.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            checklistAccordion.Title = checklist?.Name;
            // The view model is stored in a field as well as the binding context, because the
            // click handlers call it directly.
            BindingContext = this.vm = new ChecklistDetailViewModel(checklist);
            
        }
        /// <summary>
        /// Errors thrown while the view model subscribes its events are shown to the user in an
        /// alert, and the base OnAppearing still runs afterwards.
        /// </summary>
        protected override async void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    await vm.SubscribeEvents();
                }
                   
            }
            catch (Exception ex)
            {
                await DisplayAlert("Error", ex.Message, "OK");
            }
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy, so the settings page cannot be pushed
            // during ongoing work.
            if (vm.IsBusy)
                return;
            (_application.MainPage).Navigation.PushAsync(new SettingPages());
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            var orientation = DeviceDisplay.MainDisplayInfo.Orientation;
        }

        private void ItemValue_Clicked(object sender, EventArgs e)
        {
            var btn = (sender as Button);
            // Each value button carries its ChecklistItem in CommandParameter, and the button's
            // own text is sent as the new value, so "Fail" on item 7 calls
            // OnItemValueUpdate("Fail", 7).
            if (btn != null && btn.CommandParameter != null)
            {
                var item = btn.CommandParameter as ChecklistItem;
                if (item != null)
                {
                    string text = btn.Text;
                    int? itemId = item.Id;
                    vm.OnItemValueUpdate(text, itemId);
                }
            }
        }
        private Color GetValueButtonColor(string value)
        {
            if (value != null)
            {
                // Matching ignores case, so "FAIL" and "fail" both give the same colour; an empty
                // value gets the same colour as pass, and null or any other text gives white.
                switch (value.ToString().ToLower())
                {
                    case "pass":
                        return Color.LightGreen;
                    case "":
                        return Color.LightGreen;
                    case "fail":
                        return Color.FromHex("ff8484");
                    case "n/a":
                        return Color.LightGray;
                    default:
                        return Color.White;
                }
            }
            else
                return Color.White;
        }
    }
}
