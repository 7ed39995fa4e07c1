/*
 * Supplies a qualifications list for a page, filled with three fixed entries, and opens the
 * add-personnel page when an entry is tapped. The batch run and step names come from the App
 * object when the view model is built.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using GARVOLIX.Models;
using GARVOLIX.Views;
using Xamarin.Forms;
using GARVOLIX.Helpers;
using GARVOLIX.Resources;

namespace GARVOLIX.ViewModels
{
    public class QualificationsViewModel : BaseViewModel
    {
        private App _application;
        private ObservableCollection<QualificationModel> _qualifications;
        public QualificationsViewModel()
        {
            _application = Application.Current as App;
            // A null, empty or whitespace run name becomes an empty string.
            BatchRunName = !string.IsNullOrWhiteSpace(_application.BatchRunName) ? _application.BatchRunName : "";
            CurrentStepName = _application?.BatchRunStep?.Name;
            Qualifications = new ObservableCollection<QualificationModel>();

            GetFakeData();
        }

        public ObservableCollection<QualificationModel> Qualifications
        {
            set { SetProperty(ref _qualifications, value); }
            get
            {
                return _qualifications;
            }
        }

        private void GetFakeData()
        {
            Qualifications.Add(new QualificationModel() { Id = 1, Name = "Qaul 1" });
            Qualifications.Add(new QualificationModel() { Id = 2, Name = "Qaul 2" });
            Qualifications.Add(new QualificationModel() { Id = 3, Name = "Qaul 3" });
        }


        /// <summary>
        /// Expression-bodied, so each read of the property creates a new Command instance.
        /// </summary>
        public ICommand QualificationTappedCommand => new Command<QualificationModel>(OnQualificationSelectionAsync);

        /// <summary>
        /// A null item is ignored; any other item opens the same page, whichever entry was tapped.
        /// </summary>
        private async void OnQualificationSelectionAsync(QualificationModel item)
        {
            if (item != null)
            {
                await _application.MainPage.Navigation.PushAsync(new AddPersonnelView());
            }
        }
    }
}
