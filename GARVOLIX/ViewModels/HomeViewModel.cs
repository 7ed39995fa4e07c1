/*
 * Drives the home screen: it builds the module tiles allowed for the signed-in user's role, loads
 * the projects that user may work on, and routes a tapped tile to its page. The constructor
 * resolves the role once and reuses it for the tile list, the project query and the routing
 * choices. Project loading drops unnamed projects, narrows the list for inspectors and main
 * contractors by the user's qualifications, and restores the last chosen project from the
 * application's saved id. Choosing a project writes it back to the application, where the next
 * load reads it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmHelpers;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels;
using GARVOLIX.Views;
using GARVOLIX.Views.Checklists;
using GARVOLIX.Views.DefectTrack;
using GARVOLIX.Views.DeliveryOrder;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class HomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared application instance; holds the service client, the signed-in person, and the
        /// selected and default project that this view model reads and writes.
        /// </summary>
        App application;
        /// <summary>
        /// Role is resolved once in the constructor; later changes to the application's user type
        /// are not seen here.
        /// </summary>
        UserType role;
        ObservableRangeCollection<AppModule> appModules;
        List<SaleOrderModel> projects;
        SaleOrderModel _selectedProject;

        public ObservableRangeCollection<AppModule> AppModules
        {
            get { return appModules; }
            set
            {
                SetProperty(ref appModules, value);
            }
        }

        public List<SaleOrderModel> Projects
        {
            get { return projects; }
            set
            {
                SetProperty(ref projects, value);
            }
        }

        public SaleOrderModel SelectedProject
        {
            get { return _selectedProject; }
            set
            {
                // The application is updated only on a reported change; the saved id is the
                // project's Id as text, or null when the selection is cleared, and
                // GetProjectsAsync parses it back to reselect the project.
                if (SetProperty(ref _selectedProject, value))
                {
                    application.SelectedProject = value;
                    application.DefaultProjectId = SelectedProject?.Id.ToString();
                }
            }
        }

        /// <summary>
        /// Hands out a new command on every read, each passing the tile's module name to
        /// OnModuleSelection.
        /// </summary>
        public ICommand ModuleSelectedCommand
        {
            get
            {
                return new Command<string>(OnModuleSelection);
            }
        }

        public HomeViewModel()
        {
            application = Application.Current as App;
            AppModules = new ObservableRangeCollection<AppModule>();
            role = Common.GetUserRole(application.UserType);
            // Fills the tiles synchronously so they exist before the project request starts.
            GetAppModulesAsync();
            // Project loading is queued on the main thread rather than awaited, so the constructor
            // returns before projects arrive and any failure surfaces as an alert.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetProjectsAsync();
            });
        }

        /// <summary>
        /// Managers and main contractors get all five tiles, inspectors get checklist and
        /// dashboard, and every other role gets workstation, defect track and dashboard. Tiles
        /// appear in insertion order, so dashboard (Id 5) comes before delivery order (Id 4).
        /// </summary>
        private void GetAppModulesAsync()
        {
            var appModules = new List<AppModule>();
            if(role == UserType.manager)
            {
                appModules.Add(new AppModule { Id = 1, Name = "WORKSTATION", Icon = "m_ic_workstation" });
                appModules.Add(new AppModule { Id = 2, Name = "CHECKLIST", Icon = "m_ic_checklist" });
                appModules.Add(new AppModule { Id = 3, Name = "DEFECT TRACK", Icon = "m_ic_defect_track" });
                appModules.Add(new AppModule { Id = 5, Name = "DASHBOARD", Icon = "m_ic_dashboard" });
                appModules.Add(new AppModule { Id = 4, Name = "DELIVERY ORDER", Icon = "m_ic_delivery_order" });
            }
            else if(role == UserType.inspector)
            {
                appModules.Add(new AppModule { Id = 2, Name = "CHECKLIST", Icon = "m_ic_checklist" });
                appModules.Add(new AppModule { Id = 5, Name = "DASHBOARD", Icon = "m_ic_dashboard" });
            }
            else if (role == UserType.mainContractor)
            {
                appModules.Add(new AppModule { Id = 1, Name = "WORKSTATION", Icon = "m_ic_workstation" });
                appModules.Add(new AppModule { Id = 2, Name = "CHECKLIST", Icon = "m_ic_checklist" });
                appModules.Add(new AppModule { Id = 3, Name = "DEFECT TRACK", Icon = "m_ic_defect_track" });
                appModules.Add(new AppModule { Id = 5, Name = "DASHBOARD", Icon = "m_ic_dashboard" });
                appModules.Add(new AppModule { Id = 4, Name = "DELIVERY ORDER", Icon = "m_ic_delivery_order" });
            }
            else
            {
                appModules.Add(new AppModule { Id = 1, Name = "WORKSTATION", Icon = "m_ic_workstation" });
                appModules.Add(new AppModule { Id = 3, Name = "DEFECT TRACK", Icon = "m_ic_defect_track" });
                appModules.Add(new AppModule { Id = 5, Name = "DASHBOARD", Icon = "m_ic_dashboard" });
            }

            // Appends the whole list in one batch so the bound view is notified with a single add.
            AppModules.AddRange(appModules, NotifyCollectionChangedAction.Add);
        }

        async void OnModuleSelection(string module)
        {
            // Without a selected project that has a positive Id, only workstation may open; the
            // other four tiles stop here with an alert.
            if(SelectedProject == null || SelectedProject?.Id <=0)
            {
                if(module == "DASHBOARD" || module == "DEFECT TRACK" || module == "CHECKLIST" || module == "DELIVERY ORDER")
                {
                   await application.MainPage.DisplayAlert("", "Please select a project to continue", AppResources.OK);
                    return;
                }
            }

            // Blank names are ignored; names that match no case below also do nothing.
            if (string.IsNullOrWhiteSpace(module)) return;

            module = module.ToUpper();
            switch (module)
            {
                case "WORKSTATION":
                    await application.MainPage.Navigation.PushAsync(new WorkstationScanView());
                    break;
                case "CHECKLIST":
                    await application.MainPage.Navigation.PushAsync(new ChecklistHomeView());
                    break;
                case "DEFECT TRACK":
                    // Managers and main contractors get the defect track home; every other role
                    // goes straight to the defects list limited to their own actions.
                    if (role == UserType.manager || role == UserType.mainContractor)
                    {
                        await application.MainPage.Navigation.PushAsync(new DefectTrackHomePage());

                    }
                    else
                    {
                        await application.MainPage.Navigation.PushAsync(new DefectsOverviewPage(isMyAction:true),true);

                    }
                    break;
                case "DELIVERY ORDER":
                    await application.MainPage.Navigation.PushAsync(new DeliveryOrderOverviewPage());
                    break;
                case "DASHBOARD":
                    await application.MainPage.Navigation.PushAsync(new DashboardHomeView());
                    break;
            }
        }

        public async Task GetProjectsAsync()
        {
            // Stops overlapping loads; IsBusy is cleared in finally on every exit, including the
            // early returns.
            if (IsBusy) return;
            try
            {
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    IsBusy = false;
                    await application.MainPage.DisplayAlert(AppResources.Error, AppResources.NoInternet, AppResources.OK);
                    return;
                }
                IsBusy = true;

                // Worker maps to access role 1, every other role to 2.
                int accessRole = 0;
                if (role == UserType.worker)
                {
                    accessRole = 1;
                }
                else
                {
                    accessRole = 2; //(manager, inspector, maincontractor)
                }
                var result = await application.saleOrderClient.GetGARVOLIXProjectsByRoleAsync(application.Person.Id.Value, accessRole);

                // Success for this call is response code _1; any other code, or a null result,
                // shows the response message in an alert.
                if (result != null && result.ResponseCode == ResultModelOfListOfSaleOrderModelResponseCode._1)
                {
                    // A successful response with no data leaves Projects unchanged.
                    if (result.ResponseData == null) return;

                    var list = new List<SaleOrderModel>();
                    foreach (var item in result.ResponseData)
                    {
                        // Projects with blank names are dropped, which also keeps
                        // FilterProjectByRole from trimming a null name.
                        if (!string.IsNullOrWhiteSpace(item.Name))
                        {
                            list.Add(new SaleOrderModel { Id = item.Id, Name = item.Name, CustomerId = item.CustomerId, CustomerName = item.CustomerName });
                        }
                    }

                    if (role == UserType.inspector || role == UserType.mainContractor)
                    {
                        FilterProjectByRole(ref list);
                    }

                    Projects = list;

                    // Restores the saved default: with a saved id of "42" the project whose Id is
                    // 42 is selected, and if none matches SelectedProject is set to null.
                    if (!string.IsNullOrWhiteSpace(application.DefaultProjectId))
                    {
                        if (int.TryParse(application.DefaultProjectId, out int defaultProjectId))
                            SelectedProject = Projects.FirstOrDefault(x => x.Id == defaultProjectId);
                    }
                }
                else
                {
                    await application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                await application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Replaces the caller's list through ref with the projects whose trimmed name equals one
        /// of the qualification names, ignoring case; with no qualification names the list is left
        /// as is, so such users see every project.
        /// </summary>
        private void FilterProjectByRole(ref List<SaleOrderModel> projects)
        {
            var projectNames = GetProjectByRole();
            if (projectNames != null && projectNames.Any())
            {
                projects = projects.Where(x => projectNames.Any(y => y.Equals(x.Name.Trim(), StringComparison.OrdinalIgnoreCase))).ToList();
            }
        }

        /// <summary>
        /// Takes the first '+'-separated part of each non-blank qualification, trimmed, so "Tower A
        /// + Level 3" yields "Tower A"; returns an empty list when the person or their
        /// qualifications are null.
        /// </summary>
        private List<string> GetProjectByRole()
        {
            var projectList = new List<string>();
            if (application.Person?.QualificationList != null)
            {
                var qualifications = application.Person?.QualificationList.Cast<string>().ToList();
                foreach (var item in qualifications)
                {
                    if (!string.IsNullOrWhiteSpace(item))
                    {
                        var arrayOfQualifications = item.Split(new[] { '+' });
                        if (arrayOfQualifications != null && arrayOfQualifications.Length > 0)
                        {
                            projectList.Add(arrayOfQualifications[0].Trim());
                        }
                    }
                }
            }
            return projectList;
        }
    }
}
