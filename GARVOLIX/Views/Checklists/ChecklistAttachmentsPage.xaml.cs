/*
 * Shows a checklist's attachments in a list and lets the user download a file, open an image full
 * screen, go to settings or go back. The constructor builds the view model from the two optional
 * ids, binds it, and queues the first attachment load. Appearing and disappearing subscribe and
 * unsubscribe the view model's events, so the subscription lasts only while the page is visible.
 * Rotation changes how the layout is split between the list and the back-button strip.
 */
using Rg.Plugins.Popup.Extensions;
using GARVOLIX.ViewModels.Checklists;
using System;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Checklists
{
    public partial class ChecklistAttachmentsPage : BaseContentPage
    {
        private App _application;
        private ChecklistAttachmentViewModel vm;

        public ChecklistAttachmentsPage(int? checklistId, int? checklistRelationId)
		{
            _application = Application.Current as App;

            InitializeComponent();

            // The title shows the current person's first and last name, or stays empty when there
            // is no person.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";

            AddToolBarItems();
            // The field and BindingContext hold the same instance, so the handlers act on the
            // model the XAML binds to.
            BindingContext = vm = new ChecklistAttachmentViewModel(checklistId, checklistRelationId);

            // The constructor cannot await, so the load is queued on the main thread and the list
            // fills after construction returns.
            Device.BeginInvokeOnMainThread(async () => {
                await vm.GetChecklistAttachmentsAsync();
            });

        }
     

        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Paired with UnSubscribeEvents in OnDisappearing; exceptions from either call
                    // are swallowed.
                    vm.SubscribeEvents();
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

            base.OnDisappearing();
        }

        private void Handle_DownloadBtnClicked(object sender, EventArgs e)
        {
            Button butnClicked = (Button)sender;
            // Only a button whose CommandParameter is a ChecklistImageModel with a non-blank
            // FilePathUrl starts a download; anything else is ignored.
            if (butnClicked != null && butnClicked.CommandParameter != null)
            {
                if (butnClicked.CommandParameter is ChecklistImageModel)
                {
                    var imageModel = butnClicked.CommandParameter as ChecklistImageModel;
                    
                    if (imageModel != null && !string.IsNullOrWhiteSpace(imageModel.FilePathUrl))
                    {
                        vm.Handle_DownloadFile(imageModel);
                    }
                }
            }
        }

        /// <summary>
        /// The selection is cleared first so the tapped row does not stay highlighted.
        /// </summary>
        private async void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
            if (e != null)
            {
                var item = e.Item as ChecklistImageModel;
                if (item != null)
                {
                    // The viewer gets the image as its hex string, tagged with the HexString
                    // source type.
                    await _application.MainPage.Navigation.PushAsync(new ImageViewer(item.ImageHexString, ImageSourceType.HexString));
               
                }
            }

        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Settings cannot be opened while the view model is busy.
            if (vm.IsBusy) return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        private void BackTapped(object sender, EventArgs e)
        {
            _application.MainPage.Navigation.PopAsync();
        }

        
        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // In landscape the outer height is pinned to the screen height and the list gets 80%
            // against 20% for the back strip. In portrait, -1 returns the height request to its
            // default and the split becomes 89% to 11%.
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

        /// <summary>
        /// Reloads through the same method the constructor uses for the first load.
        /// </summary>
        private async void ReloadAttachments() => await vm.GetChecklistAttachmentsAsync();
    }
}
