/*
 * Shows a comment prompt whose label and button text are picked by a purpose string passed to the
 * constructor. On submit with non-blank text it closes every open popup and publishes the comment
 * through MessagingCenter under a message name picked by that same purpose. The close image also
 * pops all popups, while a background tap does nothing. Entry, frame, close image and button are
 * hidden and offset when the appearing animation begins and are animated back when it ends; on
 * disappearing they fade out while the outer frame shrinks.
 */
using Rg.Plugins.Popup.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.Popups {
    public partial class CommentPopup : Rg.Plugins.Popup.Pages.PopupPage {
        /// <summary>
        /// Only three values are recognized; any other leaves the XAML default texts and makes
        /// submit close the popups without sending anything.
        /// </summary>
        private string commentPurpose = string.Empty;

        public CommentPopup(string commentReason) {
            InitializeComponent();
            commentPurpose = commentReason;
            UpdateUIControls();
        }

        private void UpdateUIControls() {
            if (commentPurpose == "IncompleteWork") {
                SubmitCommentButton.Text = GARVOLIX.Resources.AppResources.StopStep;
                labelReason.Text = GARVOLIX.Resources.AppResources.EnterCommentForIncompleteWork;
            }
            else if (commentPurpose == "ActualWorkerCountZero") {
                SubmitCommentButton.Text = GARVOLIX.Resources.AppResources.Submit;
                labelReason.Text = GARVOLIX.Resources.AppResources.EnterCommentForZeroActualWorkerCount;
            }
            else if (commentPurpose == "ActualWorkerCountZero_Manager") {
                SubmitCommentButton.Text = GARVOLIX.Resources.AppResources.Submit;
                labelReason.Text = GARVOLIX.Resources.AppResources.EnterCommentForZeroActualWorkerCount;
            }
        }

        private void OnSubmitComment(object sender, EventArgs e) {
            string comment = CommentEntry.Text;
            // Null, empty or whitespace-only text leaves the popup open and sends nothing.
            if (!string.IsNullOrWhiteSpace(comment)) {
                // CloseAllPopup is async void, so the message below is sent without waiting for
                // the popups to be removed.
                CloseAllPopup();
                if (commentPurpose == "IncompleteWork") {
                    MessagingCenter.Send(this, "IncompleteChecklistCommentAdded", comment);
                }
                else if (commentPurpose == "ActualWorkerCountZero") {
                    MessagingCenter.Send(this, "ActualWorkerCountZeroCommentAdded", comment);
                }
                else if (commentPurpose == "ActualWorkerCountZero_Manager") {
                    MessagingCenter.Send(this, "ActualWorkerCountZeroManagerCommentAdded", comment);
                }
            }
        }

        private void OnCloseButtonTapped(object sender, EventArgs e) {
            CloseAllPopup();
        }

        /// <summary>
        /// Returning false keeps a tap outside the frame from dismissing the popup.
        /// </summary>
        protected override bool OnBackgroundClicked() {
            return false;
        }

        private async void CloseAllPopup() {
            // PopAllAsync is skipped when the stack is already empty, for example if close is
            // tapped twice.
            if (PopupNavigation.Instance.PopupStack.Count > 0) {
                await PopupNavigation.Instance.PopAllAsync();
            }
        }

        protected override void OnAppearingAnimationBegin() {
            base.OnAppearingAnimationBegin();
            // Clears the fixed height that the disappearing animation writes into HeightRequest,
            // so the frame sizes to its content again.
            FrameContainer.HeightRequest = -1;

            // The end handler returns early when animation is off, so every element is put in its
            // final visible state here.
            if (!IsAnimationEnabled) {
                CloseImage.Rotation = 0;
                CloseImage.Scale = 1;
                CloseImage.Opacity = 1;
                SubmitCommentButton.Scale = 1;
                SubmitCommentButton.Opacity = 1;
                CommentEntry.TranslationX = CommentFrame.TranslationX = 0;
                CommentEntry.Opacity = CommentFrame.Opacity = 1;
                return;
            }
            // These are the start values that OnAppearingAnimationEndAsync animates back to no
            // rotation, scale 1, opacity 1 and no offset.
            CloseImage.Rotation = 30;
            CloseImage.Scale = 0.3;
            CloseImage.Opacity = 0;
            SubmitCommentButton.Scale = 0.3;
            SubmitCommentButton.Opacity = 0;
            CommentEntry.TranslationX = CommentFrame.TranslationX = -10;
            CommentEntry.Opacity = CommentFrame.Opacity = 0;
        }

        protected async override Task OnAppearingAnimationEndAsync() {
            if (!IsAnimationEnabled) {
                return;
            }
            var translationDuration = 400U;
            // The stage lasts as long as its longest task, the 400 ms translations, so the close
            // image and button only start once the entry and frame have settled.
            await Task.WhenAll(CommentEntry.TranslateTo(0, 0, translationDuration, Easing.SpringOut), CommentEntry.FadeTo(1, 250),
                               CommentFrame.TranslateTo(0, 0, translationDuration, Easing.SpringOut), CommentFrame.FadeTo(1, 250), new Func<Task>(async () => await Task.Delay(200))());

            await Task.WhenAll(CloseImage.FadeTo(1, 250), CloseImage.ScaleTo(1, 250, Easing.SpringOut), CloseImage.RotateTo(0, 250), SubmitCommentButton.ScaleTo(1, 250), SubmitCommentButton.FadeTo(1, 250));
        }

        protected async override Task OnDisappearingAnimationBeginAsync() {
            if (!IsAnimationEnabled) {
                return;
            }
            // Animate reports completion through a callback, so this source turns it into a task
            // the override can await before the page goes away.
            TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
            var currentHeight = FrameContainer.Height;
            await Task.WhenAll(CommentEntry.FadeTo(0, 250), CommentFrame.FadeTo(0, 250), SubmitCommentButton.FadeTo(0, 250));
            // Shrinks HeightRequest from the measured height to 120 over 250 ms, for example 200
            // down to 120, then waits another 200 ms before completing.
            FrameContainer.Animate("HideAnimation", d => FrameContainer.HeightRequest = d, currentHeight, 120, length: 250, finished:
                       async (d, b) =>
                       {
                           await Task.Delay(200);
                           taskSource.TrySetResult(true);
                       });
            await taskSource.Task;
        }
    }
}
