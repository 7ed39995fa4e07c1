/*
 * Manages the descriptions attached to one defect type: it loads them from the issue client, and
 * adds, renames and deletes them through a prompt, a confirmation alert and a name-editor popup.
 * Each user action ends in one of the private *Async server calls, and all of them share the
 * IsBusy flag as a guard. A call that starts while the flag is set returns without doing anything.
 * Successful add, edit and delete calls clear the flag and then reload the list through
 * GetDefectTypeDescriptionsAsync. Renaming takes two steps: OnEditDescription remembers the chosen
 * item in a field and opens the popup, and NameChangedResult reads that field later, when the
 * popup submits.
 */
using System;
using System.Windows.Input;
using GARVOLIX.Resources;
using Rg.Plugins.Popup.Services;
using GARVOLIX.Views.Popups;
using MvvmHelpers;
using Xamarin.Forms;
using GARVOLIX.Helpers;
using System.Threading.Tasks;

namespace GARVOLIX.ViewModels.DefectTrack
{
    public class DefectTypeDescriptionsViewModel : BaseViewModel
    {
        private App _application;
        /// <summary>
        /// The parent defect type passed to the constructor. Its Id keys both the load request and
        /// the add request. Its Name is copied into DefectTypeName only once, at construction.
        /// </summary>
        readonly IssueTypeModel defectType;
        /// <summary>
        /// Holds the description picked for renaming from the moment OnEditDescription runs until
        /// the popup submits. NameChangedResult uses it and then resets it to null, so a submit
        /// with no pending item does nothing.
        /// </summary>
        IssueTypeModel issueTypeDescriptionToBeEdited;

        private string _name;
        public string DefectTypeName
        {
            set => SetProperty(ref _name, value);
            get => _name;
        }

        public ICommand AddNewDescriptionCommand { get; private set; }
        public ICommand EditDescriptionCommand { get; private set; }
        public ICommand DeleteDescriptionCommand { get; private set; }

        private ObservableRangeCollection<IssueTypeModel> _descriptions;
        public ObservableRangeCollection<IssueTypeModel> Descriptions
        {
            set => SetProperty(ref _descriptions, value);
            get => _descriptions;
        }

        public DefectTypeDescriptionsViewModel(IssueTypeModel defectType)
        {
            this.defectType = defectType;
            _application = (Application.Current as App);
            DefectTypeName = defectType.Name;
            // Starts empty and is later filled in place through ReplaceRange, so bindings keep
            // seeing the same collection instance.
            Descriptions = new ObservableRangeCollection<IssueTypeModel>();
            AddNewDescriptionCommand = new Command(async () => await OnAddNewDescription());
            EditDescriptionCommand = new Command<IssueTypeModel>(async (item) => await OnEditDescription(item));
            DeleteDescriptionCommand = new Command<IssueTypeModel>(async (item) => await OnDeleteDescription(item));
        }

        private async Task OnDeleteDescription(IssueTypeModel model)
        {
            // Id > 0 on a nullable Id is false when Id is null. Items without a positive server id
            // are therefore ignored, and Id.Value below is only read when it has a value.
            if (model != null && model.Id > 0)
            {
                var answer = await _application.MainPage.DisplayAlert("", "Are you sure you want to delete this defect type description?", AppResources.Yes, AppResources.No);
                if (!answer) return;
                await DeleteDescriptionAsync(model.Id.Value);
            }
        }

        private async Task OnEditDescription(IssueTypeModel model)
        {
            if (model != null && model.Id > 0)
            {
                this.issueTypeDescriptionToBeEdited = model;
                // A new popup is built for each edit, prefilled with the current name. Its submit
                // event is the only way the rename continues.
                var pg = new NameEditorPopup("Defect Type Description", model.Name);
                pg.OnSubmitResult += NameChangedResult;
                await PopupNavigation.Instance.PushAsync(pg);
            }
        }
        /// <summary>
        /// Runs when the popup submits. It closes every open popup first, then renames only when a
        /// pending item exists and the new name has non-whitespace text. The pending item is
        /// cleared in either case, so a repeated submit is ignored.
        /// </summary>
        private async void NameChangedResult(object sender, string name)
        {
            if (PopupNavigation.Instance.PopupStack.Count > 0)
                await PopupNavigation.Instance.PopAllAsync();
            if (issueTypeDescriptionToBeEdited == null) return;
            if (!String.IsNullOrWhiteSpace(name))
            {
                await EditDescriptionAsync(issueTypeDescriptionToBeEdited.Id, name);
            }
            this.issueTypeDescriptionToBeEdited = null;
        }
        private async Task OnAddNewDescription()
        {
            var answer = await _application.MainPage.DisplayPromptAsync("", "Enter Defect Type Description", AppResources.OK, AppResources.Cancel);
            // IsNullOrWhiteSpace rejects null, empty and blank answers, so nothing is sent to the
            // server for them.
            if (!String.IsNullOrWhiteSpace(answer))
            {
                await AddDescriptionAsync(answer);
            }
        }

        public async Task SubscribeEvents()
        {
            // Fills Descriptions from the server.
            await GetDefectTypeDescriptionsAsync();
        }

        public void UnSubscribeEvents()
        {

        }

        public async Task GetDefectTypeDescriptionsAsync()
        {
            // Returns at once while another call holds IsBusy. The add, edit and delete paths
            // clear the flag before calling here for this reason; otherwise their refresh would
            // stop at this guard and the list would not reload.
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var response = await _application.issueClient.GetIssueTypeDescriptionsAsync(defectType.Id.Value);
                if (response != null)
                {
                    // Only response code _1 counts as success. Any other code, or a null response,
                    // falls through to the error alert, and response?.ResponseMessage then shows a
                    // null message when there was no response.
                    if (response.ResponseCode == ResultModelOfListOfIssueTypeModelResponseCode._1)
                    {
                        // Builds fresh models holding only Id and Name, then swaps them in with
                        // one ReplaceRange call instead of one change per item.
                        ObservableRangeCollection<IssueTypeModel> data = new ObservableRangeCollection<IssueTypeModel>();
                        foreach (var item in response.ResponseData)
                        {
                            data.Add(new IssueTypeModel() { Id = item.Id, Name = item.Name });
                        }
                        Descriptions.ReplaceRange(data);
                        // Returning inside the try still runs the finally block, which clears
                        // IsBusy.
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);


            }
            catch (Exception ex)
            {
                // The catch clears IsBusy before awaiting the alert, so the flag is already off
                // while the alert is open; finally clears it again.
                this.IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }

        }
        /// <summary>
        /// Sends the new text as Description, together with the parent type's Id as IssueTypeId and
        /// the Id of _application.Person.
        /// </summary>
        async Task AddDescriptionAsync(string name)
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;
                var response = await _application.issueClient.AddIssueTypeDescriptionAsync(new IssueTypeRequest() { IssueTypeId = defectType.Id, Description = name, PersonnelId = personId });
                if (response != null)
                {
                    if (response.ResponseCode == ResultModelOfBooleanResponseCode._1)
                    {
                        await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                        // Cleared before the reload because GetDefectTypeDescriptionsAsync would
                        // otherwise return at its IsBusy guard; finally clears it again once the
                        // reload has finished.
                        this.IsBusy = false;
                        await GetDefectTypeDescriptionsAsync();
                        return;
                    }
                }
                await _application.MainPage.DisplayAlert(AppResources.Error, response.ResponseMessage, AppResources.OK);

            }
            catch (Exception ex)
            {
                this.IsBusy = false;
                // Unlike the load path, failures here are also passed to Common.SendExceptionMail
                // before the alert is shown.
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
        /// Deletes by id alone. On success it reloads the list without a success alert, unlike the
        /// add and edit paths.
        /// </summary>
        async Task DeleteDescriptionAsync(int id)
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;

                var response = await _application.issueClient.DeleteIssueTypeDescriptionAsync(id);
                if (response != null)
                {
                    if (response.ResponseCode == ResultModelOfBooleanResponseCode._1)
                    {
                        this.IsBusy = false;
                        await GetDefectTypeDescriptionsAsync();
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
        /// id comes from the pending item kept by the popup flow. It is sent as the request's Id,
        /// with the new text and the person Id, and with no IssueTypeId.
        /// </summary>
        async Task EditDescriptionAsync(int? id, string name)
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                var personId = _application.Person.Id;
                var response = await _application.issueClient.UpdateIssueTypeDescriptionAsync(new IssueTypeRequest() { Description = name, Id = id, PersonnelId = personId });
                if (response != null)
                {
                    if (response.ResponseCode == ResultModelOfBooleanResponseCode._1)
                    {
                        await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                        this.IsBusy = false;
                        await GetDefectTypeDescriptionsAsync();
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
