/*
 * Captures a handwritten signature and hands it, as a PNG stream, to a SignaturePadViewModel built
 * from the signature type and the optional checklist parameter or transaction. The constructor
 * binds that view model and adds buttons to UpperBtnsGrid according to the type: Approve and
 * Decline for ParameterVerification, a single Submit for every other type. Click handlers are
 * attached in OnAppearing and detached in OnDisappearing. Each handler saves nothing while the pad
 * is blank. Otherwise it picks the view-model save method from the approval action or the
 * signature type.
 */
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels;
using SignaturePad.Forms;
using System;
using System.IO;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignaturePadView : BaseContentPage
    {
        #region PrivateVariable

        /// <summary>
        /// Holds Application.Current cast to App and is used for the title, NavigatingFrom and
        /// settings navigation. If the current application is not an App, this is null and the
        /// constructor throws when it builds the title.
        /// </summary>
        App _application;
        SignaturePadViewModel vm;
        /// <summary>
        /// Fixed for the page's lifetime; it decides both which buttons exist and which save method
        /// runs.
        /// </summary>
        readonly SignatureType signatureType;
        /// <summary>
        /// Only the buttons for the current signature type are created, so the others stay null;
        /// the null checks when subscribing and unsubscribing rely on this.
        /// </summary>
        Button approveBtn, declineBtn, submitBtn;

        #endregion

        #region Constructor

        public SignaturePadView(SignatureType signatureType, QaQcChecklistModel selectedParameter = null, ChecklistValueTransactionRequest checklistValueTransaction = null)
		{

            _application = Application.Current as App;

            InitializeComponent();

            // Joins first and last name with one space, so "Ana" and "Ruiz" give "Ana Ruiz"; with
            // no Person the title is empty.
            Title = (_application.Person != null) ? (_application.Person?.FirstName + " " + _application.Person?.LastName) : "";

            this.signatureType = signatureType;

            // The view model gets the same signature type, so its state matches the branch chosen
            // in SubmitButton_Clicked.
            vm = new SignaturePadViewModel(signatureType, selectedParameter, checklistValueTransaction);
            BindingContext = vm;

            // Must follow InitializeComponent, because UpperBtnsGrid is created by the XAML.
            CreateButtonControls();
		}

        private void CreateButtonControls()
        {
            // Two 0.5-star columns share the row equally, one per action.
            if (signatureType == SignatureType.ParameterVerification)
            {
                //Approve Button
                UpperBtnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.5, GridUnitType.Star) });

                //Decline Button
                UpperBtnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(.5, GridUnitType.Star) });


                //Approve Button
                Frame approveFrame = new Frame() { Padding = 1, Margin = 5, HasShadow = false, BorderColor = Color.FromHex("59bc4c") };
                approveBtn = new Button() { Text = AppResources.Approve, Margin = 5, TextColor = Color.Black, BorderColor = Color.FromHex("59bc4c") };
                approveBtn.ImageSource = new FileImageSource { File = "approve" };
                // Places the icon to the right of the text with 5 units of spacing.
                approveBtn.ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5);
                approveFrame.Content = approveBtn;


                //Decline Button
                Frame declineFrame = new Frame() { Padding = 1, Margin = 5, HasShadow = false, BorderColor = Color.FromHex("cd201f") };
                declineBtn = new Button() { Text = AppResources.Decline, Margin = 5, BorderColor = Color.FromHex("cd201f") };
                declineBtn.ImageSource = new FileImageSource { File = "decline" };
                declineBtn.ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5);
                declineFrame.Content = declineBtn;


                // Approve goes in column 0 and Decline in column 1 of row 0.
                UpperBtnsGrid.Children.Add(approveFrame, 0, 0);//Approve
                UpperBtnsGrid.Children.Add(declineFrame, 1, 0);//Decline
            }
            else
            {
                //Submit Button
                UpperBtnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });


                //Submit Button
                Frame SubmitFrame = new Frame() { Padding = 1, Margin = 5, HasShadow = false, BorderColor = Color.Black };
                submitBtn = new Button() { Text = AppResources.Submit, Margin = 5, BorderColor = Color.Black };
                submitBtn.ImageSource = new FileImageSource { File = "icon_save1" };
                submitBtn.ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 5);
                SubmitFrame.Content = submitBtn;

                UpperBtnsGrid.Children.Add(SubmitFrame, 0, 0);//Submit
            }
        }

        #endregion

        #region Events

        async void ApproveButton_Clicked(object sender, EventArgs e)
        {

            Stream stream = await PadView.GetImageStreamAsync(SignatureImageFormat.Png, true, true);

            // Disposes the stream once the save finishes or the early return runs; a null stream
            // is accepted here because using skips disposal for null.
            using (stream)
            {
                // A blank pad or missing stream ends the click silently, without a message to the
                // user.
                if (vm != null && stream != null && !PadView.IsBlank)
                {
                    await vm.SaveVerificationParameterAsync(ApprovalAction.approve, stream);
                }
                else
                {
                    return;
                }
            }
        }

        async void DeclineButton_Clicked(object sender, EventArgs e)
        {
            Stream stream = await PadView.GetImageStreamAsync(SignatureImageFormat.Png, true, true);

            using (stream)
            {
                if (vm != null && stream != null && !PadView.IsBlank)
                {
                    // Same flow as Approve, but records a deny action.
                    await vm.SaveVerificationParameterAsync(ApprovalAction.deny, stream);
                }
                else
                {
                    return;
                }
            }
        }

        async void SubmitButton_Clicked(object sender, EventArgs e)
        {
            Stream stream = await PadView.GetImageStreamAsync(SignatureImageFormat.Png, true, true);
            using (stream)
            {
                if (vm != null && stream != null && !PadView.IsBlank)
                {
                    // QaQcStepSubmit and QaQcStepAutoDone share one method, as do the two
                    // delivery-order types and the two defect-solution types; a type not listed
                    // here saves nothing.
                    if (signatureType == SignatureType.QaQcItemReject)
                        await vm.SaveRejectedParameterAsync(stream);
                    else if (signatureType == SignatureType.QaQcStepSubmit)
                        await vm.SubmitAndRefreshQaQcStep(stream);
                    else if (signatureType == SignatureType.QaQcStepAutoDone)
                        await vm.SubmitAndRefreshQaQcStep(stream);
                    else if (signatureType == SignatureType.ChecklistVerification)
                        await vm.UpdateChecklistItemValue(stream);
                    else if (signatureType == SignatureType.ChecklistSignOff)
                        await vm.UpdateSignoffChecklistSignature(stream);
                    else if (signatureType == SignatureType.DeliveryOrderIssue || signatureType == SignatureType.DeliveryOrderReceived)
                        await vm.UpdateDeliveryOrderSignImage(stream);
                    else if (signatureType == SignatureType.DefectSolutionApproved || signatureType == SignatureType.DefectSolutionReject)
                        await vm.UpdateDefectTrackSignImage(stream);
                }
                else
                {
                    return;
                }
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Subscribing on each appearance, paired with unsubscribing on disappearance, keeps one
        /// handler per button when the page reappears, for example after returning from the
        /// settings page.
        /// </summary>
        protected override void OnAppearing()
        {
            try
            {
                if (approveBtn != null)
                {
                    approveBtn.Clicked += ApproveButton_Clicked;
                }
                if (declineBtn != null)
                {
                    declineBtn.Clicked += DeclineButton_Clicked;
                }
                if (submitBtn != null)
                {
                    submitBtn.Clicked += SubmitButton_Clicked;
                }
            }
            catch {}

            base.OnAppearing();

        }

        protected override void OnDisappearing()
        {
            try
            {
                if (approveBtn != null)
                {
                    approveBtn.Clicked -= ApproveButton_Clicked;
                }
                if (declineBtn != null)
                {
                    declineBtn.Clicked -= DeclineButton_Clicked;
                }
                if (submitBtn != null)
                {
                    submitBtn.Clicked -= SubmitButton_Clicked;
                }
            }
            catch {}

            base.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // Records this page as the navigation origin before the default back handling runs.
            _application.NavigatingFrom = "SignaturePadView";
            return base.OnBackButtonPressed();
        }

        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Ignores the settings tap while the view model is busy, so navigation does not start
            // during a save.
            if (vm.IsBusy)
                return;
            // The push is not awaited, so this handler returns before the settings page is shown.
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                // In landscape the layout height is pinned to App.ScreenHeight; in portrait -1
                // clears the request so the default sizing applies.
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                OuterParentLayout.HeightRequest = -1;
            }
        }

        #endregion
    }
}
