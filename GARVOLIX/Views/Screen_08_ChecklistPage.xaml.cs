/*
 * Shows a step's checklist and a work-done slider, bound to a StepParameterViewModel built in the
 * constructor from the stopped and paused flags. On each appearance the page subscribes the view
 * model's events and queues a checklist load on the main thread; on disappearing it unsubscribes
 * them. When a slider drag ends, the value is snapped to the nearest ten percent of the maximum.
 * Above 99 percent it is reset to zero with an alert if the step is paused or other personnel are
 * working.
 */
using GARVOLIX.Resources;
using GARVOLIX.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Linq;
using GARVOLIX.CustomControls;
using Xamarin.Essentials;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepParametersPage : BaseContentPage
    {
        #region Variables
        App _application;
        StepParameterViewModel vm;
        bool IsWorkStopped;
        bool IsStepPaused;
        #endregion
        #region Constructors
        public StepParametersPage(bool isStopped = false, bool isStepPaused = false)
        {
            _application = Application.Current as App;
            InitializeComponent();
            this.IsWorkStopped = isStopped;
            this.IsStepPaused = isStepPaused;
            // The title is empty when there is no person, otherwise first and last name joined by
            // a space.
            String userName = _application.Person == null ? "" : String.Concat(_application.Person?.FirstName, " ", _application.Person?.LastName);
            this.Title = userName;
            AddToolBarItems();

            BindingContext = vm = new StepParameterViewModel(Navigation, IsWorkStopped, isStepPaused);
        }

        #endregion

        #region Events
        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // Paired with UnSubscribeEvents in OnDisappearing, so subscriptions follow the
                    // page's visibility.
                    vm.SubscribeEvents();
                    // The load runs after OnAppearing returns, so the surrounding try does not
                    // cover it.
                    Device.BeginInvokeOnMainThread(async () => {
                        await vm.GetStepChecklistData();
                    });
                }
            }
            catch (Exception ex) { }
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
            catch (Exception ex) { }
            base.OnDisappearing();
        }
        private void SettingIcon_Clicked(object sender, System.EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy)
            {
                return;
            }
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        private void CheckListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listView = sender as ListView;
            // Clearing the selection keeps no row highlighted after a tap.
            listView.SelectedItem = null;
        }

        void OnSliderValueChanged(object sender, ValueChangedEventArgs args)
        {
           
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();

            Device.BeginInvokeOnMainThread(() => {
                // Landscape gives the scroll view 72 percent and the buttons 20; portrait gives 82
                // and 10, relative to the flex container.
                if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
                {
                    FlexLayout.SetBasis(outerScrollView, new FlexBasis(0.72f, true));
                    FlexLayout.SetBasis(BottomBtnsLayout, new FlexBasis(0.2f, true));
                }
                else
                {
                    FlexLayout.SetBasis(outerScrollView, new FlexBasis(0.82f, true));
                    FlexLayout.SetBasis(BottomBtnsLayout, new FlexBasis(0.1f, true));
                }
            });

        }

        private void StepSlider_DragCompleted(object sender, EventArgs e)
        {
            var stepSlider = sender as CustomSlider;
            if (stepSlider != null)
            {
                var maxSliderValue = stepSlider.Maximum;
                var selectedSliderValue = stepSlider.Value;

                // For example, maximum 50 and value 23.7 give 47.4 percent, which rounds to 50
                // percent, so the slider becomes 25.
                var workDoneValue = this.RoundPercentToNearestInteger(selectedSliderValue, maxSliderValue);
                stepSlider.Value = workDoneValue;

                
                if (this.IsStepPaused || vm.IsOtherPersonnelWorking)
                {
                    // After snapping to multiples of ten percent, in effect only a full 100
                    // percent exceeds this threshold.
                    var maxAmtForSliderValue99 = GetValueFromPercentage(99, stepSlider.Maximum);
                    if (workDoneValue > maxAmtForSliderValue99)
                    {
                        if (this.IsStepPaused)
                        {
                            DisplayAlert(AppResources.Error, AppResources.InPauseStateWorkCannotBeFullyCompleted, AppResources.OK);
                        }
                        else if (vm.IsOtherPersonnelWorking)
                        {
                            DisplayAlert(AppResources.Error, AppResources.CanNotFullyCompleteAsOtherWorkerIsWorking, AppResources.OK);
                        }
                        // The value drops to zero, not to the largest allowed step.
                        stepSlider.Value = 0;
                    }
                }
            }
        }

        private double GetValueFromPercentage(double percent, double totalValue)
        {
            double workDoneValue = 0;
            // A zero or negative percent or total yields 0.
            if (totalValue > 0 && percent > 0)
            {
                workDoneValue = (percent / 100.0) * totalValue;
                workDoneValue = Math.Round(workDoneValue, 2);
            }
            return workDoneValue;
        }

        private double RoundPercentToNearestInteger(double workDoneValue, double sliderMaxValue)
        {
            double actualWorkValue = 0;
            double divideBy = 10;
            if (workDoneValue > 0 && sliderMaxValue > 0)
            {
                // The percent is rounded to two decimals, then to the nearest ten with midpoints
                // away from zero: 45 becomes 50, 44.99 becomes 40, and anything below 5 becomes 0,
                // so 0 is returned.
                var percentOfWorkDone = Math.Round(Math.Round(workDoneValue / sliderMaxValue * 100, 2) / divideBy, MidpointRounding.AwayFromZero) * divideBy;
                if (percentOfWorkDone > 0)
                {
                    actualWorkValue = (percentOfWorkDone / 100.0) * sliderMaxValue;
                    actualWorkValue = Math.Round(actualWorkValue, 2);
                }

            }
            return actualWorkValue;
        }
        #endregion
    }
}
