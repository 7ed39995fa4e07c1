/*
 * Shows a page titled with the current app user's name and bound to a new view model. Each time
 * the page appears, it asks the view model to subscribe to events, and the settings icon opens a
 * settings page unless the view model is busy.
 */
using System;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Essentials;

namespace GARVOLIX.Views.DefectTrack
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyDefectsPage : BaseContentPage
    {
        App _application;
        MyDefectsViewModel vm;

        public MyDefectsPage()
        {
            _application = Xamarin.Forms.Application.Current as App;
            InitializeComponent();
            // With no Person the title is empty; otherwise the first and last names are joined by
            // a space, so "A" and "B" give "A B".
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            // The same instance is kept in vm so that OnAppearing and the click handler can reach
            // it.
            BindingContext = vm = new MyDefectsViewModel();
        }
        protected async override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Errors from subscribing are written to debug output and swallowed, so
                    // base.OnAppearing still runs.
                    await vm.SubscribeEvents();

                }                
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }            
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        void SettingIcon_Clicked(System.Object sender, System.EventArgs e)
        {
            if (vm.IsBusy)
                return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            var isPortrait = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait;
        }
    }
}
