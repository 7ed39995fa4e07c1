namespace GARVOLIX.ViewModels
{
    /// <summary>
    /// Base of the app's view models: IsBusy, Title, SetProperty and OnPropertyChanged come from MvvmHelpers;
    /// the names of the current work order, step and project are shown in the page headers.
    /// </summary>
    public class BaseViewModel : MvvmHelpers.BaseViewModel
    {
        string batchRunName;
        string currentStepName;
        string selectSalesOrderName;

        public string BatchRunName
        {
            get { return batchRunName; }
            set { SetProperty(ref batchRunName, value); }
        }

        public string CurrentStepName
        {
            get { return currentStepName; }
            set { SetProperty(ref currentStepName, value); }
        }

        public string SelectSalesOrderName
        {
            get { return selectSalesOrderName; }
            set { SetProperty(ref selectSalesOrderName, value); }
        }
    }
}
