/*
 * Builds its view model from the defect id and status passed in and binds the page to it. Event
 * subscription follows appearing and disappearing, with an exception for the signature pad. The
 * App's NavigatingFrom and NavigatingTo strings act as a handshake: when the page leaves for or
 * returns from "SignaturePadView", subscriptions are left alone, and each string is reset to empty
 * after one check.
 */
using GARVOLIX.Behaviors;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.ViewModels.DefectTrack;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.Views.DefectTrack
{
#if PIECE_DUPLICATE
    [Xamarin.Forms.Xaml.XamlFilePath("Views\\DefectTrack\\DefectTransactionPage.xaml")]
#endif
    public partial class DefectTransactionPage : BaseContentPage
    {
        #region Fields

        App _application;
        DefectTransactionViewModel vm;
        readonly int defectId;
        readonly IssueStatus issueStatus;

        #endregion Fields

        #region Constructors

        public DefectTransactionPage(int defectId,IssueStatus issueStatus)
        {
            _application = Application.Current as App;
            InitializeComponent();
            var logTemplates = (DataTemplateSelectors.DefectLogTemplateSelector)Resources["DefectLogTemplateSelector"];
            logTemplates.ApprovedStatusTemplate = CreateLogItemTemplate();
            logTemplates.RejectedStatusTemplate = new DataTemplate(CreateRejectedLogCell);
            logTemplates.ResolvedStatusTemplate = new DataTemplate(CreateLogItemCell);
            AttachedImagesView.ItemTemplate = new DataTemplate(LoadDefectItemTemplate);
            TransactionImagesView.ItemTemplate = new DataTemplate(LoadImageItemTemplate);
            UploadImagesView.ItemTemplate = new DataTemplate(LoadUploadItemTemplate);
            this.defectId = defectId;
            this.issueStatus = issueStatus;
            // With no Person the title is empty rather than a lone space.
            Title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            AddToolBarItems();
            BindingContext = vm = new DefectTransactionViewModel(defectId, issueStatus);
        }

        #endregion Constructors

        #region Overrides

        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    if (_application.NavigatingFrom != "SignaturePadView")
                    {
                        vm.SubscribeEvents();
                    }
                    // This runs even when the name matched, so only that single return from the
                    // signature pad skips resubscribing.
                    _application.NavigatingFrom = "";
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            try
            {
                if (_application.NavigatingTo != "SignaturePadView")
                {
                    // If this throws, the reset below is skipped, so NavigatingTo keeps its value;
                    // the catch still lets base.OnDisappearing run.
                    vm.UnSubscribeEvents();
                }
                _application.NavigatingTo = "";
            }
            catch (Exception)
            {
            }
            base.OnDisappearing();
        }

        #endregion Overrides

        #region Methods

        void SettingIcon_Clicked(object sender, EventArgs e)
        {
            if (vm.IsBusy)
            {
                return;
            } 
            // Pushes onto the App's MainPage stack, not awaited, so a second tap can push another
            // page.
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // Orientation is read and discarded; layout changes come only from the base call.
            _ = DeviceDisplay.MainDisplayInfo.Orientation;
        }

        /// <summary>
        /// Clearing the selection lets the same row be tapped again.
        /// </summary>
        private void ListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        #endregion Methods
    }
}
