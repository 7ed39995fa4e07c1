/*
 * Collects a new column name, compares it case-insensitively with the grid columns passed to the
 * constructor, and on success sends it through MessagingCenter under "QaQcAddNewColumn" and pops
 * every open popup. The column collection is stored once and read only when the save button is
 * clicked. The popup's appearing hooks run in pairs: the begin hook puts the child controls in
 * their starting state, and the end hook animates them to their final state. The disappearing hook
 * fades the controls and shrinks the frame before the popup is removed.
 */
namespace GARVOLIX.Views.Popups
{
    #region Using Directives
    using DevExpress.XamarinForms.DataGrid;
    using Rg.Plugins.Popup.Pages;
    using GARVOLIX.Resources;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;
    #endregion

    public partial class AddNewColumnPopup : PopupPage
    {
        #region Private Variables
        private GridColumnCollection _columns;
        #endregion

        #region Constructor
        public AddNewColumnPopup(GridColumnCollection existingColumns)
        {
            _columns = existingColumns;
            InitializeComponent();
        }
        #endregion

        #region Overriden Methods
        protected override void OnAppearingAnimationBegin()
        {
            base.OnAppearingAnimationBegin();
            // Setting -1 returns the frame to automatic sizing, which undoes the fixed 120 height
            // left by the hide animation when the popup is shown again.
            FrameContainer.HeightRequest = -1;

            if (!IsAnimationEnabled)
            {
                CloseImage.Rotation = 0;
                CloseImage.Scale = 1;
                CloseImage.Opacity = 1;
                AddColumnButton.Scale = 1;
                AddColumnButton.Opacity = 1;
                ColumnNameEntry.TranslationX = ColumnNameFrame.TranslationX = 0;
                ColumnNameEntry.Opacity = ColumnNameFrame.Opacity = 1;
            }
            else
            {
                // These start values are the ones that OnAppearingAnimationEndAsync animates back
                // to 0 and 1.
                CloseImage.Rotation = 30;
                CloseImage.Scale = 0.3;
                CloseImage.Opacity = 0;
                AddColumnButton.Scale = 0.3;
                AddColumnButton.Opacity = 0;
                ColumnNameEntry.TranslationX = ColumnNameFrame.TranslationX = -10;
                ColumnNameEntry.Opacity = ColumnNameFrame.Opacity = 0;
            }
        }

        protected override async Task OnAppearingAnimationEndAsync()
        {
            if (!IsAnimationEnabled) return;

            uint duration = 400;
            // The first phase slides the entry and its frame in from -10 and fades them in. The
            // 200 ms delay only sets a minimum length for the phase, since the 400 ms translations
            // already last longer.
            await Task.WhenAll(ColumnNameEntry.TranslateTo(0, 0, duration, Easing.SpringOut),
                               ColumnNameEntry.FadeTo(1, 250),
                               ColumnNameFrame.TranslateTo(0, 0, duration, Easing.SpringOut),
                               ColumnNameFrame.FadeTo(1, 250),
                               new Func<Task>(async () =>
                               {
                                   await Task.Delay(200);
                               })());

            // The close image and the save button appear only after the entry phase has finished.
            await Task.WhenAll(CloseImage.FadeTo(1, 250),
                               CloseImage.ScaleTo(1, 250, Easing.SpringOut),
                               CloseImage.RotateTo(0, 250),
                               AddColumnButton.ScaleTo(1, 250),
                               AddColumnButton.FadeTo(1, 250));
        }

        protected override async Task OnDisappearingAnimationBeginAsync()
        {
            if (!IsAnimationEnabled) return;

            var taskSource = new TaskCompletionSource<bool>();
            // The height is read before anything changes, so the collapse starts from the laid-out
            // height.
            double currentHeight = FrameContainer.Height;
            await Task.WhenAll(ColumnNameEntry.FadeTo(0, 250), 
                               ColumnNameFrame.FadeTo(0, 250), 
                               AddColumnButton.FadeTo(0, 250));

            // The animation shrinks HeightRequest from the current height to 120 over 250 ms, in
            // 16 ms steps. Its finished callback waits 200 ms and then completes taskSource, so
            // awaiting the task keeps the popup on screen until the collapse is done.
            FrameContainer.Animate("HideAnimation", (d) => FrameContainer.HeightRequest = d, currentHeight, 120, 16, 250, null, async (d, b) =>
            {
                await Task.Delay(200);
                taskSource.TrySetResult(true);
            });

            await taskSource.Task;
        }
        #endregion

        #region Event Handlers
        private async void OnAddNewColumn(object sender, EventArgs e)
        {
            string newCol = ColumnNameEntry.Text;
            bool nameExists = false;
            if (!string.IsNullOrWhiteSpace(newCol))
            {
                // Both names are lowercased. For example, "Notes" matches an existing "notes", so
                // an alert is shown and the popup stays open. A blank or whitespace-only name does
                // nothing.
                foreach (GridColumn c in _columns)
                {
                    if (c.FieldName.ToLower() == newCol.ToLower())
                    {
                        nameExists = true;
                        await Application.Current.MainPage.DisplayAlert(AppResources.Error, AppResources.ColumnNameExists, AppResources.OK);
                        break;
                    }
                }

                if(!nameExists)
                {
                    MessagingCenter.Send(this, "QaQcAddNewColumn", newCol);
                    CloseAllPopup();
                }
            }
        }

        private void OnCloseButtonTapped(object sender, EventArgs e) => CloseAllPopup();

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false skips the base close, because CloseAllPopup already pops the stack.
            return false;
        }
        
        private async void CloseAllPopup()
        {
            // PopAllAsync(true) also closes any other popups stacked with this one. The count
            // check avoids popping when the stack is empty.
            if (Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0) await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(true);
        }
        #endregion
    }
}
