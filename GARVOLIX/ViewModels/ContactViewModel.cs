/*
 * Loads the supervisor personnel for the current batch run step into a contact list and wires
 * camera commands for support pictures. The constructor only sets up the commands. ContactlistData
 * must be called separately to fetch data, and it relies on the app's BatchRunStep having an Id.
 * IsBusy keeps loads from overlapping, and failures are shown in an alert instead of being thrown
 * to the caller.
 */
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.Services;
using GARVOLIX.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class ContactViewModel : BaseViewModel
    {
        #region Fields

        private App _application;
        private INavigation _navigation;
        private CameraService _cameraService;
        public ICommand CallCommand { get; private set; }
        public ICommand CameraClickedCommand { get; private set; }
        public ICommand PicturesTakenCommand { get; private set; }
        private ObservableCollection<ContactPageModel> _contactList;
        /// <summary>
        /// Starts at the height used for an empty list, which matches the fallback in
        /// ContactlistData.
        /// </summary>
        private double _listViewHeight = 50;

        #endregion

        public ContactViewModel(INavigation navigation)
        {
            _application = App.Current as App;
            _navigation = navigation;
            _cameraService = new CameraService();

            CameraClickedCommand = new Command(async () => await Handle_CameraClickedCommand());
            PicturesTakenCommand = new Command(async () => await _application.MainPage.Navigation.PushAsync(new Screen_05_1_SupportImages()));
        }

        public async Task ContactlistData()
        {
            // A call made while a load is already running returns at once without loading.
            if (IsBusy)
                return;
            try
            {
                IsBusy = true;
                var response = await _application.BatchRunStepClient.GetBatchRunStepSupervisorAsync(_application.BatchRunStep.Id.Value);
                if (response != null)
                {
                    ContactList = new ObservableCollection<ContactPageModel>();
                    // Height is 50 when there are no personnel, otherwise 150 per person plus one
                    // extra row. For 3 people that is 150 × 4 = 600. The count includes people
                    // that the name filter below skips.
                    ListViewHeight = (response.PersonnelList == null || response.PersonnelList?.Count <= 0) ? 50 : 150 * (response.PersonnelList.Count + 1);
                    foreach (var item in response.PersonnelList ?? Enumerable.Empty<PersonnelModel>())
                    {
                        // Null or empty names become empty strings, so the ToLower calls and the
                        // concatenation below never hit null.
                        var firstname = !string.IsNullOrEmpty(item.FirstName) ? item.FirstName : "";
                        var lastname = !string.IsNullOrEmpty(item.LastName) ? item.LastName : "";
                        // Names are compared in lower case, so any first or last name containing
                        // this text in any casing is left out of the list.
                        if (firstname.ToLower().Contains("solteto") || lastname.ToLower().Contains("solteto"))
                            continue;
                        else
                            ContactList.Add(new ContactPageModel
                            {
                                PersonContactNumber = item.MobileOffice,
                                IsVisibleContentContact = string.IsNullOrEmpty(item.MobileOffice) ? false : true,
                                IsVisibleNullDataImgme = string.IsNullOrEmpty(item.MobileOffice) ? true : false,
                                PersonImageHexString = (item.UserPicture != null) ? item.UserPicture : "",
                                PersonName = firstname + "  " + lastname
                            });
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage ?? AppResources.Error, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Cleared before awaiting the alert so a new load can start while the message is
                // still open. The finally block clears it again on every path.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task Handle_CameraClickedCommand()
        {
            await _cameraService.CaptureImageAndUpload("Support");
        }
        public ObservableCollection<ContactPageModel> ContactList { get { return _contactList; } set { SetProperty(ref _contactList, value); } }

        public double ListViewHeight { get { return _listViewHeight; } set { SetProperty(ref _listViewHeight, value); } }
    }
}
