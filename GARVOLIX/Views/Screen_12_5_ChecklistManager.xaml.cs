/*
 * Shows the checklist for one work step of the given personnel. The constructor titles the page
 * with the logged-on person's name and binds a view model built from the personnel id and the
 * stopped and paused flags. Each time the page appears it subscribes the view model's events and
 * reloads the checklist, and it unsubscribes when the page disappears. When a slider drag ends,
 * the value snaps to the nearest 10 percent and is reset to zero if the step would be completed
 * while another worker is active. Rotation changes how much height the list and the buttons get.
 */
using GARVOLIX.CustomControls;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels;

using Xamarin.Forms;

namespace GARVOLIX.Views
{
    public partial class Screen_12_5_ChecklistManager : BaseContentPage
    {
        /// <summary>
        /// Holds the running app; it supplies the logged-on person for the title and the main
        /// navigation for the settings page.
        /// </summary>
        private App _application;
        ManagerChecklistViewModel vm;

        bool IsWorkStopped;
        bool IsStepPaused;
        // id of the personnel who is busy with this step, NOT the logged on person id
        int _personnelId;

        public Screen_12_5_ChecklistManager(int personnelId, bool isStopped = false, bool isStepPaused = false)
        {
            _application = Application.Current as App;
            InitializeComponent();
            _personnelId = personnelId;
            IsWorkStopped = isStopped;
            IsStepPaused = isStepPaused;
            // The title stays empty when nobody is logged on. It shows the logged-on person's
            // name, not that of _personnelId.
            var str = (_application.Person != null) ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = str;
            AddToolBarItems();

            // Kept in vm so the lifecycle handlers and the slider check can reach the view model.
            BindingContext = vm = new ManagerChecklistViewModel(Navigation, IsWorkStopped, isStepPaused, personnelId);
        }

        protected override void OnAppearing()
        {
            //subscribe to PubSub events
            try
            {
                if (vm != null)
                {
                    // Paired with UnSubscribeEvents in OnDisappearing, so every appearance
                    // subscribes once more and loads the data again.
                    vm.SubscribeEvents();
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await vm.GetStepChecklistData();
                    });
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


        void SettingIcon_Clicked(System.Object sender, System.EventArgs e)
        {
            // Settings are not opened while the view model is busy.
            if (vm.IsBusy)
                return;

            this._application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        /// <summary>
        /// Clearing the selection leaves no row highlighted and lets the same row be tapped again.
        /// </summary>
        void CheckListView_ItemTapped(System.Object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        void OnSliderValueChanged(object sender, ValueChangedEventArgs args)
        {
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            Device.BeginInvokeOnMainThread(() =>
            {
                // FlexBasis values are fractions of the layout. Landscape gives the list 72% and
                // the buttons 20%. Portrait gives 82% and 10%.
                if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
                {
                    FlexLayout.SetBasis(outerScrollView, new FlexBasis(0.72f, true));
                    FlexLayout.SetBasis(BottomBtnsLayout, new FlexBasis(0.20f, true));
                }
                else
                {
                    FlexLayout.SetBasis(outerScrollView, new FlexBasis(0.82f, true));
                    FlexLayout.SetBasis(BottomBtnsLayout, new FlexBasis(0.10f, true));
                }
            });
        }

        void StepSlider_DragCompleted(System.Object sender, System.EventArgs e)
        {
            CustomSlider sliderSender = sender as CustomSlider;
            if (sliderSender != null)
            {
                double maxSliderValue = sliderSender.Maximum;
                double sliderValue = sliderSender.Value;
                // Example: with Maximum 200 and Value 137, the work done is 68.5%, which snaps to
                // 70%, so the value becomes 140.
                double roundValueToNearestInteger = RoundPercentToNearestInteger(sliderValue, maxSliderValue);

                sliderSender.Value = roundValueToNearestInteger;

                if (vm.IsOtherPersonnelWorking)
                {
                    // Snapped values are multiples of 10%, so only a full 100% is above 99%. With
                    // Maximum 200, only 200 exceeds 198.
                    double roundedMaxPercentValue = GetValueFromPercentage(99, sliderSender.Maximum);

                    bool shouldDisplayMsg = roundValueToNearestInteger > roundedMaxPercentValue;
                    if (shouldDisplayMsg)
                    {
                        DisplayAlert(AppResources.Error, AppResources.CanNotFullyCompleteAsOtherWorkerIsWorking, AppResources.OK);
                        // The alert is not awaited, so the slider goes back to zero at once.
                        sliderSender.Value = 0;
                    }
                }
            }
        }

        #region Helper methods

        /// <summary>
        /// Returns 0 when either input is zero or negative. Otherwise it returns the given percent
        /// of totalValue, rounded to two decimals.
        /// </summary>
        double GetValueFromPercentage(double percent, double totalValue)
        {
            double value = 0;
            if (totalValue > 0 && percent > 0)
            {
                value = ((percent / 100) * totalValue);
                value = System.Math.Round(value, 2);
            }
            return value;
        }

        double RoundPercentToNearestInteger(double workDoneValue, double sliderMaxValue)
        {
            double value = 0;
            // Snaps the percentage to multiples of 10. Midpoints round up, so 45% becomes 50%, and
            // anything below 5% gives 0.
            double roundToNearbyIntegerPlaceHolder = 10;
            if (workDoneValue > 0 && sliderMaxValue > 0)
            {
                double workDonePercentage = (System.Math.Round(((workDoneValue / sliderMaxValue) * 100), 2));
                double roundedPercentage = System.Math.Round((workDonePercentage / roundToNearbyIntegerPlaceHolder), System.MidpointRounding.AwayFromZero) * roundToNearbyIntegerPlaceHolder;

                if (roundedPercentage > 0)
                {
                    value = ((roundedPercentage / 100) * sliderMaxValue);
                    value = System.Math.Round(value, 2);
                }
            }
            return value;
        }
        #endregion

    }
}
