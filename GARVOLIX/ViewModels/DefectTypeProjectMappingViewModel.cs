/*
 * Lets a user pick a project, tick which defect types belong to it and save that mapping.
 * SubscribeEvents loads the projects for the user's role. Setting SelectedProject loads that
 * project's defect types. The select-all toggle rebuilds the list with every flag set or cleared,
 * and submit sends the ids of the ticked types and then reloads them. IsBusy is a shared guard:
 * each load or save returns early while it is set, and AllSelected is recomputed after every list
 * replacement.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Models;
using System.Collections.Generic;
using System.Linq;
using GARVOLIX.Helpers;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using MvvmHelpers;

namespace GARVOLIX.ViewModels
{
    public class DefectTypeProjectMappingViewModel : BaseViewModel
    {
        private App _application;
        /// <summary>
        /// Derived once in the constructor from the app's user type; GetProjectsAsync turns it into
        /// the numeric role code sent to the server.
        /// </summary>
        private Models.Enums.UserType role;
        private List<SaleOrderModel> projects;
        private SaleOrderModel _selectedProject;
        private bool allSelected;
        /// <summary>
        /// Always replaced with a new collection rather than edited in place, so the change
        /// notification for DefectTypes fires.
        /// </summary>
        private ObservableRangeCollection<IssueTypeModel> defectTypes;

        public ICommand AddNewDefectTypeCommand { get; private set; }
        public ICommand DeleteDefectTypeCommand { get; private set; }
        public ICommand SubmitProjectMappingCommand { get; private set; }

        public List<SaleOrderModel> Projects
        {
            get { return projects; }
            set { SetProperty(ref projects, value); }
        }

        public SaleOrderModel SelectedProject
        {
            get { return _selectedProject; }
            set
            {
                // SetProperty returns true only when the stored value changes, so assigning the
                // same project again does not reload its defect types.
                if (SetProperty(ref _selectedProject, value))
                {
                    GetDefectTypesByProject();
                }
            }
        }

        public bool AllSelected
        {
            get { return allSelected; }
            set { SetProperty(ref allSelected, value); }
        }

        public ObservableRangeCollection<IssueTypeModel> DefectTypes
        {
            get { return defectTypes; }
            set { SetProperty(ref defectTypes, value); }
        }

        public DefectTypeProjectMappingViewModel()
        {
            // The cast uses as, so if the current application is not App the next line throws on
            // the null reference.
            _application = Application.Current as App;
            role = Common.GetUserRole(_application.UserType);
            SubmitProjectMappingCommand = new Command(async () =>
            {
                await SaveDefectTypeProjectMapping();
            });
        }

        private async Task SaveDefectTypeProjectMapping()
        {
            if (IsBusy) return;

            // Checked before IsBusy is raised, so returning after the alert leaves no busy flag
            // set.
            if (SelectedProject == null || SelectedProject?.Id <= 0)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, "Please select a project", AppResources.OK);
                return;
            }

            try
            {
                IsBusy = true;

                if (DefectTypes != null && DefectTypes.Count > 0)
                {
                    // Ids come from items that GetDefectTypesByProject kept only when they had a
                    // positive Id, so .Value has a value here. With ids 4, 7 and 9 and only 7 and
                    // 9 ticked, the list is [7, 9]. An empty list is still sent when nothing is
                    // ticked.
                    List<int> selectedDefectTypeIds = DefectTypes?.Where(x => x.IsSelected == true).Select(y => y.Id.Value).ToList();
                    selectedDefectTypeIds = selectedDefectTypeIds ?? new List<int>();
                    await UpdateProjectMapping(SelectedProject.Id.Value, selectedDefectTypeIds);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, "No Defect Types are available", AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Only loads projects; defect types wait until a project is selected.
        /// </summary>
        public async Task SubscribeEvents()
        {
            await GetProjectsAsync();
        }

        public void UnSubscribeEvents()
        {
        }

        /// <summary>
        /// Receives the select-all toggle state. It builds new items instead of flipping flags on
        /// the existing ones, so the whole collection is swapped and the bound view refreshes. It
        /// does nothing when there is no project or the list is empty.
        /// </summary>
        internal void OnSelectAllChanged(bool selectAll)
        {
            if (SelectedProject == null || SelectedProject?.Id <= 0) return;
            if (DefectTypes == null) return;
            if (!DefectTypes.Any()) return;
            var list = new ObservableRangeCollection<IssueTypeModel>();
            foreach (var item in DefectTypes)
            {
                if (selectAll)
                {
                    list.Add(new IssueTypeModel { Id = item.Id, Name = item.Name, IsSelected = true });
                }
                else
                {
                    list.Add(new IssueTypeModel { Id = item.Id, Name = item.Name, IsSelected = false });
                }
            }

            DefectTypes = list;
            // With a non-empty list this always ends equal to selectAll.
            SetAllSelectedValue();
        }

        public async Task GetProjectsAsync()
        {
            if (IsBusy) return;
            try
            {
                IsBusy = true;
                int userRoleType = 0;
                // Worker maps to 1; every other role maps to 2.
                if (role == Models.Enums.UserType.worker)
                {
                    userRoleType = 1;
                }
                else
                {
                    userRoleType = 2;
                }

                ResultModelOfListOfSaleOrderModel result = await _application.saleOrderClient.GetGARVOLIXProjectsByRoleAsync(_application.Person.Id.Value, userRoleType);
                if (result != null && result.ResponseCode == ResultModelOfListOfSaleOrderModelResponseCode._1)
                {
                    // Leaves without an alert; finally still clears IsBusy.
                    if (result.ResponseData == null) return;
                    var list = new List<SaleOrderModel>();
                    foreach (var item in result.ResponseData)
                    {
                        // Projects with blank names are dropped, and only Id and Name are copied
                        // into the new models.
                        if (!string.IsNullOrWhiteSpace(item.Name))
                        {
                            list.Add(new SaleOrderModel { Id = item.Id, Name = item.Name });
                        }
                    }

                    Projects = list;
                    // Any previously shown defect types are cleared once a new project list
                    // arrives.
                    DefectTypes = new ObservableRangeCollection<IssueTypeModel>();
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Declared async void, so the SelectedProject setter and UpdateProjectMapping cannot await
        /// it. Its errors are handled inside. If IsBusy is already set, for example while projects
        /// are still loading, the reload is skipped.
        /// </summary>
        public async void GetDefectTypesByProject()
        {
            if (SelectedProject == null || SelectedProject?.Id <= 0) return;
            if (IsBusy) return;
            try
            {
                IsBusy = true;

                ResultModelOfListOfIssueTypeModel result = await _application.issueClient.GetIssueTypesAsync(SelectedProject.Id.Value);
                if (result != null && result.ResponseCode == ResultModelOfListOfIssueTypeModelResponseCode._1)
                {
                    // The list is emptied and AllSelected cleared first, so the view resets before
                    // the new items are assigned.
                    DefectTypes = new ObservableRangeCollection<IssueTypeModel>();
                    AllSelected = false;
                    var list = new ObservableRangeCollection<IssueTypeModel>();
                    foreach (var defectType in result.ResponseData)
                    {
                        // Items without a positive Id are dropped, which keeps Id.Value in the
                        // save path defined.
                        if (defectType.Id.HasValue && defectType.Id > 0)
                        {
                            list.Add(new IssueTypeModel { Id = defectType.Id, Name = defectType.Name, IsSelected = defectType.IsSelected });
                        }
                    }

                    DefectTypes = list;
                    SetAllSelectedValue();
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task UpdateProjectMapping(int salesOrderId, List<int> defectTypeIds)
        {
            // The request carries the current person's Id with the project and the full set of
            // ticked ids.
            ResultModelOfBoolean result = await _application.issueClient.UpdateSaleOrderIssueTypesMappingAsync(new IssueTypeRequest
            {
                PersonnelId = _application.Person.Id,
                IssueTypeIds = defectTypeIds,
                SalesOrderId = salesOrderId
            });

            if (result != null && result.ResponseCode == ResultModelOfBooleanResponseCode._1)
            {
                await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                // IsBusy must be cleared before the reload, because GetDefectTypesByProject
                // returns at once while it is set and the list would not refresh.
                IsBusy = false;
                GetDefectTypesByProject();
            }
            else
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                return;
            }
        }

        private void SetAllSelectedValue()
        {
            // Enumerable.All is true for an empty sequence, so a project with no defect types
            // reports AllSelected as true.
            AllSelected = DefectTypes.All(x => x.IsSelected == true);
        }
    }
}
