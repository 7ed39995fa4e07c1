/*
 * Backs the manager settings menu, where each of three commands pushes a management screen for jig
 * allocation, personnel or step status onto the app's main navigation. The constructor copies the
 * batch-run and step names for display and starts going back to the root page when no step is
 * selected.
 */
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.Views;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class ManagerSettingsViewModel : BaseViewModel
    {
        #region --- Members ---

        private App _application;
        private INavigation _navigation;

        #endregion

        #region --- Commands ---

        public ICommand JigAllocationCommand { private set; get; }
        public ICommand ManagePersonnelCommand { private set; get; }
        public ICommand UpdateStepStatusCommand { private set; get; }

        #endregion

        public ManagerSettingsViewModel(INavigation navigation)
        {
            _application = Application.Current as App;
            _navigation = navigation;
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;
            JigAllocationCommand = new Command(async () => await Handle_JigAllocationTapped());
            ManagePersonnelCommand = new Command(async () => await Handle_ManagePersonnelTapped());
            UpdateStepStatusCommand = new Command(async () => await Handle_UpdateStepStatusTapped());

            // Navigation back to the root is started but not awaited, so the view model is still
            // returned to its caller.
            if (_application.BatchRunStep == null)
            {
                _application.MainPage.Navigation.PopToRootAsync();
            }
        }

        #region --- Event Handlers ---

        async Task Handle_JigAllocationTapped()
        {
            if (IsBusy)
                return;
            // IsBusy is held only while the jig allocation page is being pushed, which blocks a
            // double tap.
            IsBusy = true;
            try
            {
                await _application.MainPage.Navigation.PushAsync(new Screen_12_1_JigAllocation(JigChangeType.forFutureAndRuningSteps, 0));
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task Handle_ManagePersonnelTapped()
        {
            // These two handlers only check IsBusy and never set it, so they are blocked only
            // while the jig push is running.
            if (IsBusy)
                return;
            await _application.MainPage.Navigation.PushAsync(new Screen_12_2_ManagePersonnel());
        }

        async Task Handle_UpdateStepStatusTapped()
        {
            if (IsBusy)
                return;
            await _application.MainPage.Navigation.PushAsync(new Screen_12_4_ManageStep());
        }
        #endregion
    }
}
