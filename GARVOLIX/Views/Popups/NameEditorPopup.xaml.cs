/*
 * Shows a title and an editable value in a popup, and raises OnSubmitResult with the entry's text
 * when Submit is tapped with non-blank input. The close button pops every open popup, and
 * background taps are ignored. OnAppearingAnimationBegin puts the controls in their starting
 * poses, and OnAppearingAnimationEndAsync then animates them into place in two stages. On
 * disappearing, the controls fade and the frame shrinks before removal.
 */
using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace GARVOLIX.Views.Popups
{
    public partial class NameEditorPopup : PopupPage
    {
        /// <summary>
        /// Raised only from OnSubmit, with the untrimmed text; the popup stays open, so the
        /// subscriber decides whether to close it.
        /// </summary>
        public event EventHandler<string> OnSubmitResult;
        #region -- Public constructor --

        public NameEditorPopup(string fieldTitle, string fieldValue)
        {
            InitializeComponent();
            FieldNameLabel.Text = fieldTitle;
            // A null or whitespace value leaves the entry empty.
            if (!string.IsNullOrWhiteSpace(fieldValue))
            {
                FieldEntry.Text = fieldValue;
            }
        }

        #endregion

        #region -- Private Helpers --

        void OnCloseButtonTapped(object sender, EventArgs e) => CloseAllPopup();

        protected override bool OnBackgroundClicked()
        {
            // Returning false keeps the popup open when the area outside it is tapped.
            return false;
        }

        /// <summary>
        /// Pops every popup on the stack, not only this one; the caller does not wait for it.
        /// </summary>
        async void CloseAllPopup()
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                await PopupNavigation.Instance.PopAllAsync();
            }
        }

    void OnSubmit(object sender, System.EventArgs e)
    {
        if (!string.IsNullOrWhiteSpace(FieldEntry.Text))
        {
            OnSubmitResult?.Invoke(this, FieldEntry.Text);
        }
    }
    #endregion

        #region -- Override methods --
        protected override void OnAppearingAnimationBegin()
        {
            base.OnAppearingAnimationBegin();
            // -1 clears the height request set by the disappearing animation, so the frame sizes
            // to its content again.
            FrameContainer.HeightRequest = -1;

            if (!IsAnimationEnabled)
            {
                CloseImage.Rotation = 0;
                CloseImage.Scale = 1;
                CloseImage.Opacity = 1;

                SubmitButton.Scale = 1;
                SubmitButton.Opacity = 1;

                FieldEntry.TranslationX = FieldFrame.TranslationX = 0;
                FieldEntry.Opacity = FieldFrame.Opacity = 1;
                return;
            }
            CloseImage.Rotation = 30;
            CloseImage.Scale = .3;
            CloseImage.Opacity = 0;

            SubmitButton.Scale = 0.3;
            SubmitButton.Opacity = 0;

            FieldEntry.TranslationX = FieldFrame.TranslationX = -10;
            FieldEntry.Opacity = FieldFrame.Opacity = 0;
        }

        protected override async Task OnAppearingAnimationEndAsync()
        {
            if (!IsAnimationEnabled)
                return;

            var length = 400u;

            // With length 400 the fades take 400 - 150 = 250 ms, and the slides set this stage to
            // about 400 ms before the close image and button appear.
            await Task.WhenAll
              (
                  FieldEntry.TranslateTo(0, 0, length, Easing.SpringOut),
                  FieldEntry.FadeTo(1, length >= 250 ? length - 150 : 250),

                  FieldFrame.TranslateTo(0, 0, length, Easing.SpringOut),
                  FieldFrame.FadeTo(1, length >= 250 ? length - 150 : 250),
                  new Func<Task>(async () => { await Task.Delay(200); })()
              );

            await Task.WhenAll(
                CloseImage.FadeTo(1, 250),
                CloseImage.ScaleTo(1, 250, Easing.SpringOut),
                CloseImage.RotateTo(0, 250),
                SubmitButton.ScaleTo(1, 250),
                SubmitButton.FadeTo(1, 250)
                );
        }

        protected override async Task OnDisappearingAnimationBeginAsync()
        {
            if (!IsAnimationEnabled)
                return;

            // Animate reports completion only through its finished callback, so this source makes
            // it awaitable.
            var taskSource = new TaskCompletionSource<bool>();

            var currentHeight = FrameContainer.Height;

            await Task.WhenAll(
                FieldEntry.FadeTo(0, 250),
                FieldFrame.FadeTo(0, 250),
                SubmitButton.FadeTo(0, 250)
                );

            // Shrinks the frame from its current height to 120 over 250 ms, then waits 200 ms
            // before removal continues.
            FrameContainer.Animate("HideAnimation", (d) => FrameContainer.HeightRequest = d,
                currentHeight, 120, length: 250, finished: async (d, b) =>
                {
                    await Task.Delay(200);
                    taskSource.TrySetResult(true);
                });
            await taskSource.Task;

        }
        #endregion
    }
}
