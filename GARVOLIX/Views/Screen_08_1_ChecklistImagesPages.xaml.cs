/*
 * Code-behind for a page listing checklist images: the constructor titles the page with the
 * current person's name, sets a StepParameterImageViewModel as binding context and starts loading
 * the images. Appearing and disappearing subscribe and unsubscribe the view model's events, button
 * handlers pass downloads to the view model or navigate, and rotation changes the flex split
 * between the image list and the back-button area.
 */
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Screen_08_1_ChecklistImagesPages : BaseContentPage
    {
        private App _application;
        private StepParameterImageViewModel vm;

        public Screen_08_1_ChecklistImagesPages()
        {
            _application = Xamarin.Forms.Application.Current as App;
            InitializeComponent();        

            // With no Person set the title is an empty string rather than a lone space.
            string personName = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            Title = personName;
            AddToolBarItems();

            BindingContext = vm = new StepParameterImageViewModel(Navigation);
            // The load is posted to the main thread, and the constructor does not await it.
            Device.BeginInvokeOnMainThread(async () => { 
                await vm.GetChecklistImagesAsync();
            });
        }
        async void LoadChecklistImages()
        {
            await vm.GetChecklistImagesAsync();
        }
        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    vm.SubscribeEvents();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unsubscribing here pairs with the subscription in OnAppearing, so the view model's
        /// events are not handled while the page is hidden; any exception is swallowed.
        /// </summary>
        protected override void OnDisappearing()
        {
            try
            {
                if (vm != null)
                {
                    vm.UnSubscribeEvents();
                }
            }
            catch
            {
            }
            base.OnDisappearing();
        }

        private void Handle_DownloadBtnClicked(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // Only a ChecklistImageModel parameter with a non-blank FilePathUrl reaches the view
            // model; anything else is ignored.
            if (btn != null && btn.CommandParameter != null && btn.CommandParameter is ChecklistImageModel)
            {
                var imageItem = btn.CommandParameter as ChecklistImageModel;
                if (imageItem != null && !string.IsNullOrWhiteSpace(imageItem.FilePathUrl))
                {
                    vm.Handle_DownloadFile(imageItem);
                }
            }
        }
        /// <summary>
        /// Clearing the selection stops the tapped row from staying selected.
        /// </summary>
        private void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }
        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Opening settings is ignored while the view model is busy.
            if (vm.IsBusy)
            {
                return;
            }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }
        private void BackTapped(object sender, EventArgs e)
        {
            _application.MainPage.Navigation.PopAsync();
        }
        
        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // Landscape pins the height to the screen height and gives the list 80 percent of the
            // basis; portrait sets -1 to clear the height request and gives 89 percent.
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                OuterParentLayout.HeightRequest = App.ScreenHeight;
                FlexLayout.SetBasis(ImageListView, new FlexBasis(0.8f, true));
                FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.2f, true));
            }
            else
            {
                OuterParentLayout.HeightRequest = -1;
                FlexLayout.SetBasis(ImageListView, new FlexBasis(0.89f, true));
                FlexLayout.SetBasis(BackBtnStack, new FlexBasis(0.11f, true));
            }
        }
    }
}
