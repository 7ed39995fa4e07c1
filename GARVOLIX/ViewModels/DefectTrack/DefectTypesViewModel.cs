/*
 * Manages the top-level list of defect types: it loads them from the issue client, adds, renames
 * and deletes them, and opens a descriptions page for a tapped type. Each action goes through a
 * private server call guarded by the shared IsBusy flag, which returns at once if the flag is
 * already set. Successful add, update and delete calls clear the flag and then reload the list
 * through GetDefectTypesAsync. Renaming is split between two methods. OnEditDefectType stores the
 * chosen type and opens a name-editor popup, and NameChangedResult acts on that stored type when
 * the popup submits.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using Rg.Plugins.Popup.Services;
using GARVOLIX.Helpers;
using GARVOLIX.Resources;
using GARVOLIX.Services;
using GARVOLIX.Views;
using GARVOLIX.Views.DefectTrack;
using GARVOLIX.Views.Popups;

using Xamarin.Forms;

namespace GARVOLIX.ViewModels.DefectTrack
{
    public class DefectTypesViewModel : BaseViewModel
    {
        App _application;
        /// <summary>
        /// The type chosen for renaming, kept from OnEditDefectType until the popup submits.
        /// NameChangedResult resets it to null afterwards.
        /// </summary>
        IssueTypeModel issueTypeToBeEdited;
        public ICommand AddNewDefectTypeCommand { get; private set; }
        public ICommand DeleteDefectTypeCommand { get; private set; }
        public ICommand EditDefectTypeCommand { get; private set; }



        private ObservableRangeCollection<IssueTypeModel> defectTypes;
        public ObservableRangeCollection<IssueTypeModel> DefectTypes
        {
            set => SetProperty(ref defectTypes, value);
            get => defectTypes;
        }

        public DefectTypesViewModel()
        {
            _application = (Application.Current as App);
            // Created once and refilled in place by ReplaceRange, so bound views keep the same
            // instance.
            DefectTypes = new ObservableRangeCollection<IssueTypeModel>();
            AddNewDefectTypeCommand = new Command(async () => await OnAddNewType());
            DeleteDefectTypeCommand = new Command<IssueTypeModel>(async (item) => await OnDeleteDefectType(item));
            // The delete and edit commands take the bound IssueTypeModel as their parameter. Their
            // handlers ignore null items and items whose Id is not positive.
            EditDefectTypeCommand = new Command<IssueTypeModel>(async (item) => await OnEditDefectType(item));
        }


        private async Task OnAddNewType()
        {
            var answer = await _application.MainPage.DisplayPromptAsync("", "Enter Defect Type Name", AppResources.OK, AppResources.Cancel);
            // Null, empty or blank answers are dropped, so no request is sent for them.
            if (!String.IsNullOrWhiteSpace(answer))
            {
                await AddDefectTypeAsync(answer);
            }
        }
        public async Task SubscribeEvents()
        {
            // Fills DefectTypes from the server.
            await GetDefectTypesAsync();
        }
        public void UnSubscribeEvents()
        {

        }
        public async Task GetDefectTypesAsync()
        {
            // Shared busy guard. Callers that reload after a change clear IsBusy first, or this
            // early return would skip their refresh.
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var response = await _application.issueClient.GetIssueTypesAsync(0);
                if (response != null)
                {
                    if (response.ResponseCode == ResultModelOfListOfIssueTypeModelResponseCode._1)
                    {
                        ObservableRangeCollection<IssueTypeModel> data = new ObservableRangeCollection<IssueTypeModel>();
                        foreach (var item in response.ResponseData)
                        {
                            // Only Id and Name are copied from each returned item into new models.
                            // The copies replace the whole list in a single ReplaceRange call.
                            data.Add(new IssueTypeModel() { Id = item.Id, Name = item.Name });
                        }                        
                        DefectTypes.ReplaceRange(data);
                        // The finally block still runs after this return and clears IsBusy.
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, response.ResponseMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }

        }

        async Task AddDefectTypeAsync(string name)
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;
                // A new type carries only its name, as Description, and the person Id; no Id is
                // set.
                var response = await _application.issueClient.AddIssueTypeAsync(new IssueTypeRequest() { Description = name, PersonnelId = personId });
                if (response != null)
                {
                    if (response.ResponseCode == ResultModelOfBooleanResponseCode._1)
                    {
                        await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                        // Cleared so that GetDefectTypesAsync passes its IsBusy guard; finally
                        // clears the flag again after the reload.
                        this.IsBusy = false;
                        await GetDefectTypesAsync();
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, response.ResponseMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                // Errors from changes are also passed to Common.SendExceptionMail; the load path
                // only shows the alert.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
            return;
        }


        public ICommand DefectTypeTappedCommand
        {
            get
            {
                // A new Command is built on every read of this property. Its handler is async void
                // because Command<T> takes a void-returning delegate.
                return new Command<IssueTypeModel>(OnDefectTypeTappedAsync);
            }
        }

        private async void OnDefectTypeTappedAsync(IssueTypeModel defectType)
        {
            // A null Id makes Id > 0 false, so such items never open the page.
            if (defectType != null && defectType.Id > 0)
            {
                // Pushes the descriptions page onto the main page's navigation stack and hands it
                // the tapped model itself.
                await _application.MainPage.Navigation.PushAsync(new DefectTypeDescriptionsPage(defectType));
            }
        }

        private async Task OnDeleteDefectType(IssueTypeModel model)
        {
            if (model != null && model.Id > 0)
            {
                // Declining the confirmation ends the method before any request is made.
                var answer = await _application.MainPage.DisplayAlert("", "Are you sure you want to delete this defect type?", AppResources.Yes, AppResources.No);
                if (!answer) return;
                await DeleteDefectTypeAsync(model.Id.Value);
            }
        }

        private async Task OnEditDefectType(IssueTypeModel model)
        {
            if (model != null && model.Id > 0)
            {
                this.issueTypeToBeEdited = model;
                // A new popup is built for each edit, prefilled with the type's current name, and
                // this handler is attached to its submit event.
                var pg = new NameEditorPopup("Defect Type", model.Name);
                pg.OnSubmitResult += NameChangedResult;
                await PopupNavigation.Instance.PushAsync(pg);
            }
        }
        /// <summary>
        /// Closes every open popup, then updates only when a pending type exists and the name has
        /// non-whitespace text. It clears the pending type afterwards, either way.
        /// </summary>
        private async void NameChangedResult(object sender, string name)
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
                await PopupNavigation.Instance.PopAllAsync();
            if (issueTypeToBeEdited == null) return;
            if (!String.IsNullOrWhiteSpace(name))
            {
                await UpdateDefectTypeAsync(issueTypeToBeEdited.Id, name);
            }
            this.issueTypeToBeEdited = null;
        }
        /// <summary>
        /// Success reloads the list with no confirmation alert. Failure shows the server message,
        /// or the exception message if the call throws.
        /// </summary>
        async Task DeleteDefectTypeAsync(int id)
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;

                var response = await _application.issueClient.DeleteIssueTypeAsync(id);
                if (response != null)
                {
                    if (response.ResponseCode == ResultModelOfBooleanResponseCode._1)
                    {
                        this.IsBusy = false;
                        await GetDefectTypesAsync();
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, response.ResponseMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
            return;
        }

        /// <summary>
        /// defectTypeId is the nullable Id of the pending type. The request sends it with the new
        /// name and the Id of _application.Person, read inline.
        /// </summary>
        async Task UpdateDefectTypeAsync(int? defectTypeId, string name)
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var response = await _application.issueClient.UpdateIssueTypeAsync(new IssueTypeRequest() { Description = name, Id = defectTypeId, PersonnelId = _application.Person.Id });
                if (response != null)
                {
                    if (response.ResponseCode == ResultModelOfBooleanResponseCode._1)
                    {
                        await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                        this.IsBusy = false;
                        await GetDefectTypesAsync();
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, response.ResponseMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
            return;

        }
    }
}
