/*
 * Builds the checklist list for one batch run scan from the model passed to the constructor, and
 * opens a checklist's items page when a row is tapped. The constructor first sets an empty
 * Checklists collection and the run name. It then replaces that collection with copies of the
 * model's checklists, so a null model or a null checklist set leaves the page with an empty list
 * rather than null.
 */
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Views;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class ChecklistsViewModel : BaseViewModel
    {
        #region Fields

        private App _application;
        /// <summary>
        /// Source of the run name and the checklists. It may be null, and every read of it guards
        /// with the null-conditional operator.
        /// </summary>
        private readonly ChecklistBatchRunScanModel batchRunScanModel;
        private ObservableCollection<Checklist> checklists;

        #endregion

        #region Constructor

        public ChecklistsViewModel(ChecklistBatchRunScanModel batchRunScanModel)
        {
            _application = App.Current as App;
            this.batchRunScanModel = batchRunScanModel;
            InitilizeFields();
            BindChecklists();
        }

        #endregion

        #region Methods

        private void InitilizeFields()
        {
            Checklists = new ObservableCollection<Checklist>();
            BatchRunName = batchRunScanModel?.BatchRunName;
        }

        private void BindChecklists()
        {
            if (batchRunScanModel?.Checklists != null)
            {
                // Filled as a local collection and assigned once, so the bound view gets one
                // property change instead of one per added item.
                var checklists = new ObservableCollection<Checklist>();

                foreach (var checklist in batchRunScanModel?.Checklists)
                {
                    // Copies each field into a new Checklist. A null Status becomes 0 before the
                    // cast, so a missing status maps to the enum's zero value.
                    checklists.Add(new Checklist
                    {
                        Id = checklist.Id,
                        Name = checklist.Name,
                        Description = checklist.Description,
                        ParentChecklistId = checklist.ParentChecklistId,
                        FileNumber = checklist.FileNumber,
                        RevisionNumber = checklist.RevisionNumber,
                        TemplateId = checklist.TemplateId,
                        TemplateName = checklist.TemplateName,
                        CategoryId = checklist.CategoryId,
                        CategoryName = checklist.CategoryName,
                        Status = (ChecklistStatus)(checklist.Status ?? 0),
                        ChecklistRelationId = checklist.ChecklistRelationId,
                        BatchRunId = checklist.BatchRunId,
                        BatchRunStepId = checklist.BatchRunStepId
                    });
                }

                Checklists = checklists;
            }
        }

        private async void NavigateToChecklistDetail(Checklist checklistModel)
        {
            // A null model, or a null or non-positive Id, makes the lifted comparison false, so
            // nothing is pushed.
            if (checklistModel?.Id > 0)
            {
                await _application.MainPage.Navigation.PushAsync(new Screen_15_2_ChecklistItemsView(checklistModel));
            }
        }

        #endregion

        #region Delegates

        public System.Windows.Input.ICommand ChecklistTappedCommand => new Command<Checklist>(NavigateToChecklistDetail);

        #endregion

        #region Properties

        public ObservableCollection<Checklist> Checklists
        {
            get => checklists;
            set => SetProperty(ref checklists, value);
        }

        #endregion
    }
}
