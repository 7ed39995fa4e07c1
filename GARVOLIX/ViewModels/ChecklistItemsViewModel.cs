/*
 * Lists the items of one checklist and opens an item screen when one is chosen. The constructor
 * stores the checklist and its id. SubscribeEvents fetches that checklist's items from the App's
 * checklist client, builds a new collection of ChecklistItem models and assigns it to
 * ChecklistItems, which notifies the view through SetProperty. ItemSelectedCommand pushes
 * Screen_15_3_ItemView with the tapped item and the same checklist object. The fetch is guarded by
 * the inherited IsBusy flag.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using GARVOLIX.Views;
using GARVOLIX.Services;
using GARVOLIX.Models;
using GARVOLIX.Resources;

namespace GARVOLIX.ViewModels
{
    public class ChecklistItemsViewModel : BaseViewModel
    {
        private App _application;

        /// <summary>
        /// Captured once at construction and sent with every item fetch.
        /// </summary>
        private readonly int checklistId;
        private readonly Models.Checklist selectedChecklist;

        private ObservableCollection<GARVOLIX.Models.ChecklistItem> checklistItems;
        
        public ChecklistItemsViewModel(Models.Checklist checklist)
        {
            _application = Application.Current as App;

            // Starts with an empty collection, so the list has something to bind to before the
            // data arrives.
            ChecklistItems = new ObservableCollection<GARVOLIX.Models.ChecklistItem>();
            checklistId = (int)checklist?.Id;
            this.selectedChecklist = checklist;
        }
        public async Task SubscribeEvents()
        {
            await GetChecklistItemsAsync();
        }

        public void UnSubscribeEvents()
        {

        }

        #region Web Methods

        public async Task GetChecklistItemsAsync()
        {
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var result = await _application.checklistClient.GetChecklistItemsAsync(checklistId, "");
                if (result != null && result.ResponseCode == ResultModelOfListOfChecklistItemModelResponseCode._1)// Good Response
                {
                    // A fresh collection is filled and assigned once, so the view gets a single
                    // property change rather than one collection event per item.
                    var observableResultList = new ObservableCollection<GARVOLIX.Models.ChecklistItem>();
                    foreach (var chkItem in result.ResponseData)
                    {
                        observableResultList.Add(
                        new GARVOLIX.Models.ChecklistItem
                        {
                                Id = chkItem.Id,
                                Name = chkItem.Name,
                                Description = chkItem.Description,
                                ParentItemId = chkItem.ParentItemId,
                                ChecklistId = chkItem.ChecklistId,
                                TemplateId = chkItem.TemplateId,
                                Group = chkItem.Group,
                                DisplayIndex = chkItem.DisplayIndex,
                                SerialNumber = chkItem.SerialNumber,
                                ContentManagerId = chkItem.ContentManagerId,
                                Status = (Models.Enums.ChecklistItemStatus)(chkItem.Status != null ? chkItem.Status : 1)
                        });
                    }
                    ChecklistItems = observableResultList;
                }
                else
                {
                    // A failed response shows the server's message, which is null when no result
                    // came back.
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // Unlike the detail screen's submit, this path only alerts; it does not send an
                // exception mail.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        #endregion Web Methods


        #region Public properties

        public ObservableCollection<GARVOLIX.Models.ChecklistItem> ChecklistItems
        {
            get { return checklistItems; }
            set
            {
                SetProperty(ref checklistItems, value);
            }
        }


        #endregion Public properties

        #region command methods

        public ICommand ItemSelectedCommand
        {
            get
            {
                // Each read of the property builds a new command; the tapped item arrives as the
                // command parameter.
                return new Command<ChecklistItem>(NavigateToItemDetail);
            }
        }

        /// <summary>
        /// Declared async void because Command&lt;ChecklistItem&gt; takes an Action; callers cannot
        /// await the navigation.
        /// </summary>
        private async void NavigateToItemDetail(ChecklistItem item)
        {
            // Null items and items with an id of 0 or less are ignored without any message.
            if (item != null && item.Id > 0)
            {
                await _application.MainPage.Navigation.PushAsync(new Screen_15_3_ItemView(item, selectedChecklist));
            }
        }
        #endregion command methods
    }
}
