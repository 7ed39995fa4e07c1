/*
 * Hosts the QA/QC checklist page. The constructor builds the view model and queues its first data
 * load. The tap and click handlers, wired from the row template, receive the row's
 * QaQcChecklistModel and then either start a camera upload or open the images, table data or
 * signature screens. OnAppearing and OnDisappearing subscribe and unsubscribe the view model's
 * events, but both skip that step around a trip to SignaturePadView, using the app-wide
 * NavigatingTo and NavigatingFrom strings. OnAppearing also reloads the data when
 * IsQaQcItemUpdated is set.
 */
using System;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Services;
using GARVOLIX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    public partial class Screen_11_QaQcChecklist : BaseContentPage
    {
        /// <summary>
        /// The App instance; its Person, navigation flags and MainPage are read or written by most
        /// members here.
        /// </summary>
        App _application;
        QaQcChecklistViewModel vm;
        private readonly CameraService _cameraService;

        #region XAML Contstructor
        /// <summary>
        /// fromStepPage defaults to true and is passed unchanged to the view model.
        /// </summary>
        public Screen_11_QaQcChecklist(bool fromStepPage =true)
        {
            _application = Application.Current as App;

            InitializeComponent();
            // With no Person the title is empty; otherwise it is the first and last name joined by
            // a space.
            string userTitle = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";

            Title = userTitle;
            AddToolBarItems();
            _cameraService = new CameraService();

            BindingContext = vm = new QaQcChecklistViewModel(Navigation, fromStepPage);
            if (vm != null)
            {
                // The load is queued on the main thread rather than awaited, so the constructor
                // returns before any data arrive.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await vm.GetQaQcChecklistData();
                });
            }
        }
        #endregion

        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Skipped when coming back from the signature pad, because OnDisappearing left
                    // the events subscribed for that trip. This keeps subscribe and unsubscribe
                    // calls paired.
                    if (_application.NavigatingFrom != "SignaturePadView")
                    {
                        vm.SubscribeEvents();
                    }

                    // Cleared so that only the first appearance after the pad skips subscribing.
                    _application.NavigatingFrom = "";

                    // The flag is reset before the reload is queued, so one update triggers
                    // exactly one reload.
                    if (_application.IsQaQcItemUpdated)
                    {
                        vm._isAnyItemUpdated = true;
                        _application.IsQaQcItemUpdated = false;
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await vm.GetQaQcChecklistData();
                        });
                    }
                }
            }
            catch { }
            // Runs even when the block above throws, because the catch swallows every exception.
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            try
            {
                if (vm != null)
                {
                    // Handle_SignatureClicked sets NavigatingTo before opening the pad, so the
                    // events stay live while the pad is shown.
                    if (_application.NavigatingTo != "SignaturePadView")
                    {
                        vm.UnSubscribeEvents();
                    }
                    _application.NavigatingTo = "";
                }
            }
            catch { }
            base.OnDisappearing();
        }
        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy)
                return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        /// <summary>
        /// Clearing the selection keeps the row from staying highlighted and lets the same row be
        /// tapped again.
        /// </summary>
        void CheckListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        void Handle_cameraTapped(object sender, EventArgs e)
        {
            // Parameter is the row item bound in the template's camera tap. Any other event args,
            // or a parameter that is not a model, is ignored.
            var tapped = e as TappedEventArgs;
            if (tapped != null)
            {
                var parameter = tapped.Parameter;
                var item = parameter as QaQcChecklistModel;

                if (item != null)
                {
                    // Only HasValue is checked, so an Id of 0 still starts an upload. The pictures
                    // handler, by contrast, needs Id > 0.
                    if (item.Id.HasValue)
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await _cameraService.CaptureImageAndUpload("QaQcChecklist", item.Id);
                        });
                    }
                }
            }
        }

        void Handle_pictureTakenTapped(object sender, EventArgs e)
        {
            var tapped = e as TappedEventArgs;
            if (tapped != null)
            {
                var item = tapped.Parameter as QaQcChecklistModel;

                if (item != null)
                {
                    // For example, an Id of 0 or null opens nothing.
                    if (item.Id != null && item.Id > 0)
                    {
                        _application.MainPage.Navigation.PushAsync(new Screen_11_1_QaQcParameterImages(item, "QaQcFailedItem"));
                    }
                }
            }
        }

        void Handle_EditTableData(object sender, EventArgs e)
        {
            var btn = sender as Button;
            if (btn != null)
            {
                if (btn.CommandParameter != null)
                {
                    // The model arrives through the button's CommandParameter; a null or non-model
                    // value leaves the page where it is.
                    var model = btn.CommandParameter as QaQcChecklistModel;
                    if (model != null)
                        _application.MainPage.Navigation.PushModalAsync(new Screen_11_2_QaQcTableData(model), true);
                }
            }
        }

        void Handle_SignatureClicked(object sender, EventArgs e)
        {
            var btn = sender as Button;
            if (btn != null)
            {
                if (btn.CommandParameter != null)
                {
                    var model = btn.CommandParameter as QaQcChecklistModel;
                    if (model != null)
                    {
                        // Set before the push, so the flag is already in place when OnDisappearing
                        // reads it.
                        _application.NavigatingTo = "SignaturePadView";
                        _application.MainPage.Navigation.PushModalAsync(new SignaturePadView(SignatureType.ParameterVerification, model, null), true);
                    }
                }
            }
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // In landscape the scroll area gets 80% and the buttons 20%, and GridBatchName shrinks
            // to 1. In portrait the split is 89%/11% and GridBatchName is 65.
            if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
            {
                FlexLayout.SetBasis(OuterScrollLayout, new FlexBasis(0.80f, true));
                FlexLayout.SetBasis(BottomBtnStack, new FlexBasis(0.20f, true));
                GridBatchName.HeightRequest = 1;
            }
            else
            {
                FlexLayout.SetBasis(OuterScrollLayout, new FlexBasis(0.89f, true));
                FlexLayout.SetBasis(BottomBtnStack, new FlexBasis(0.11f, true));
                GridBatchName.HeightRequest = 65;
            }
        }
    }
}
