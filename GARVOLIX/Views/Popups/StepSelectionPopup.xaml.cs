/*
 * Builds a StepSelectionViewModel from the given steps and makes it the binding context, so the
 * picker, step label and submit button all work through it. The popup plugin calls the animation
 * overrides in order: the begin step sets the starting pose, the end step animates the controls
 * in, and the disappearing step collapses the frame before the page is removed.
 */
using FFImageLoading.Forms;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using GARVOLIX.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Popups
{
    public partial class StepSelectionPopup : PopupPage
    {
        StepSelectionViewModel vm;
        public StepSelectionPopup(List<BatchRunStepModel> listSteps)
        {
            InitializeComponent();
            BindingContext = vm = new StepSelectionViewModel(listSteps);
        }
        #region MoveIn MoveOut Animation
        protected override void OnAppearingAnimationBegin()
        {
            base.OnAppearingAnimationBegin();

            // -1 clears the height left by the hide animation, so the frame sizes to its content
            // again.
            FrameContainer.HeightRequest = -1;
            // Without animation the controls are set to their final look. Otherwise they start
            // shrunk, tilted, faded or shifted, so the end step can animate them in.
            if (!IsAnimationEnabled)
            {
                CloseImage.Rotation = 0;
                CloseImage.Scale = 1;
                CloseImage.Opacity = 1;


                ButtonSubmitStep.Scale = 1;
                ButtonSubmitStep.Opacity = 1;


                StepsPicker.TranslationX = 0;
                StepsPicker.Opacity = 1;
            }
            else
            {
                CloseImage.Rotation = 30;
                CloseImage.Scale = .3;
                CloseImage.Opacity = 0;

                ButtonSubmitStep.Scale = .3;
                ButtonSubmitStep.Opacity = 0;

                StepsPicker.TranslationX = -10;
                StepsPicker.Opacity = 0;

            }
        }

        protected override async Task OnAppearingAnimationEndAsync()
        {
            if (!IsAnimationEnabled)
            {
                return;
            }
            // The picker slides 10 units right over 400 ms while fading in over 250 ms. The close
            // image and button start only after this, since the 400 ms slide outlasts the 200 ms
            // delay.
            var element = 400;
            await Task.WhenAll(
                StepsPicker.TranslateTo(0, 0, (uint)element, Easing.SpringOut),
                StepsPicker.FadeTo(1, 250),
                new Func<Task>(async () =>
                {
                    await Task.Delay(200);
                })()
            );

            await Task.WhenAll(
                 CloseImage.FadeTo(1, 250),
                 CloseImage.ScaleTo(1, 250, Easing.SpringOut),
                 CloseImage.RotateTo(0, 250),

                 ButtonSubmitStep.ScaleTo(1, 250),
                 ButtonSubmitStep.FadeTo(1, 250)
            );

        }

        protected override async Task OnDisappearingAnimationBeginAsync()
        {
            if (!IsAnimationEnabled)
            {
                return;
            }

            // Lets this method await the callback-based Animate call.
            TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();

            var currentHeight = FrameContainer.Height;
            await Task.WhenAll(
           StepsPicker.FadeTo(0, 250),
            labelStepName.FadeTo(0, 250),
           ButtonSubmitStep.FadeTo(0, 250));

            // Shrinks HeightRequest from the measured height to 120 over 250 ms in 16 ms steps.
            // The finished callback waits 200 ms more and then releases the await.
            FrameContainer.Animate("HideAnimation", (d) =>
            {
                FrameContainer.HeightRequest = d;
            }, currentHeight, 40 * 3, 16, 250, null, async (d, b) =>
             {
                 await Task.Delay(200);
                 taskSource.TrySetResult(true);
             });

            await taskSource.Task;
        }

        private void OnCloseButtonTapped(object sender, EventArgs e)
        {
            CloseAllPopup();
        }

        protected override bool OnBackgroundClicked()
        {
            // Return false if you don't want to close this popup page when a background of the popup page is clicked
            return false;
        }

        private async void CloseAllPopup()
        {
            // Pops only when the stack holds popups.
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync();

            }
        }
        #endregion
    }
}
