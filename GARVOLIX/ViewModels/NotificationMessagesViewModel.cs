/*
 * Loads the signed-in user's notifications into bindable collections for a page. It reads them
 * either from the remote personnel client in pages of fifty or from the local database with fixed
 * arguments. Each server row's MESSAGE text is parsed as JSON into a title and body and mapped to
 * a NotificationModel. The refresh and load-more commands reset or advance one shared page
 * counter, and tapping an unread item marks it read on the server before its local flag is
 * flipped. The user id is read only in the constructor, so every later call uses that value.
 */
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.Helpers;
using Newtonsoft.Json;
using GARVOLIX.Services.LocalDatabase;
using GARVOLIX.Views;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Anno = Xamarin.Forms.Extended;

namespace GARVOLIX.ViewModels
{
    public class NotificationMessagesViewModel : BaseViewModel
    {
        /// <summary>
        /// Cached App instance that supplies UserId, Person, PersonClient and the MainPage used for
        /// every error alert.
        /// </summary>
        private App _application;
        private int userId;
        /// <summary>
        /// 1-based page index shared by the server loads: the first-page loads reset it to 1 and
        /// load-more advances it. For example, after a refresh it is 1, and the next load-more asks
        /// for page 2; if page 2 comes back empty it returns to 1, so a later attempt asks for page
        /// 2 again.
        /// </summary>
        private int pageNumber = 1;
        /// <summary>
        /// Sent as PageSize on every server request; the local-database queries pass their own
        /// count of 20 instead.
        /// </summary>
        private int pageSize = 50;
        private int pageCount;
        private bool canLoadMore = true;
        private bool _isLoadingMore;
        private bool _isRefreshing;
        private ObservableCollection<NotificationModel> _messagesList;
        private Anno.InfiniteScrollCollection<NotificationModel> _messagesListInfinite;

        /// <summary>
        /// The async lambdas are fire-and-forget, so each wrapped method catches its own exceptions
        /// and reports them with an alert.
        /// </summary>
        public ICommand RefreshMessagesList { get; private set; }
        public ICommand OnLoadMoreCommand { get; set; }
        public ICommand MessageTappedCommand { get; set; }

        #region Constructor
        public NotificationMessagesViewModel()
        {
            _application = Application.Current as App;
            // Starts as an empty, non-null collection so bindings and load-more have a list before
            // the first load replaces it.
            MessagesList = new ObservableCollection<NotificationModel>();

            RefreshMessagesList = new Command(async () => await OnRefreshMessagesFromDB());
            OnLoadMoreCommand = new Command(async () => await LoadMoreMessagesAsync());
            MessageTappedCommand = new Command<NotificationModel>(async (notification) => await OnMessageTapped(notification));
            // UserId arrives as a string. A blank value becomes 0, which every userId > 0 check
            // treats as no user and skips the load, while non-numeric text makes Convert.ToInt32
            // throw out of the constructor.
            if (!string.IsNullOrWhiteSpace(_application.UserId))
            {
                userId = Convert.ToInt32(_application.UserId);
            }
            else
            {
                userId = 0;
            }
        }
        #endregion

        /// <summary>
        /// Replaces MessagesList with the local-database query result for this user. It is guarded
        /// by IsBusy and does nothing when userId is 0.
        /// </summary>
        public async Task GetMessagesFromSqliteAsync()
        {
            try
            {
                // Re-entrancy guard: a call made while another IsBusy operation is running returns
                // at once and leaves the list untouched.
                if (IsBusy)
                {
                    return;
                }


                if (userId > 0)
                {
                    IsBusy = true;
                    var messagesList = await LocalDatabaseProvider.Instance.GetNotificationsAsync(userId, true, 1, 20);
                    MessagesList = new ObservableCollection<NotificationModel>(messagesList);
                }

            }
            catch (Exception ex)
            {
                // IsBusy is cleared before the alert is awaited so the busy state doesn't last
                // while the dialog is open; finally clears it again.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Fetches page 1 from the remote personnel client, not the local database, and replaces
        /// MessagesList; the IsBusy guard skips overlapping calls.
        /// </summary>
        public async Task GetNotificationsFromInternalDbAsync()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;
                // Resetting here makes the next load-more continue from page 2.
                pageNumber = 1;
                var result = await _application.PersonClient.GetPersonnelNotificationsByIdAsync(new NotificationMessageRequest
                {
                    PersonnelId = userId,
                    PageNumber = pageNumber,
                    PageSize = pageSize,
                });

                // Only response code _1 counts as success; a null result or any other code leaves
                // the list unchanged and shows ResponseMessage.
                if (result != null && result.ResponseCode == GenericResponseObjectOfListOfNotificationMessageModelResponseCode._1)
                {
                    var messagesList = new ObservableCollection<NotificationModel>();
                    foreach (var item in result.ResponseData)
                    {
                        // The empty default keeps title and body null when MESSAGE is empty; if
                        // the JSON deserializes to null, the ?. chain still yields nulls.
                        var messageBody = new MessageRequest();

                        if (!string.IsNullOrEmpty(item.MESSAGE))
                        {
                            messageBody = JsonConvert.DeserializeObject<MessageRequest>(item.MESSAGE);
                        }
                        // TIMESTAMP.Value requires a timestamp, and a missing IS_READ counts as
                        // unread. A row that throws during parsing or mapping aborts the whole
                        // batch through the catch, leaving the previous MessagesList in place,
                        // because the assignment comes after the loop.
                        messagesList.Add(new NotificationModel
                        {
                            Id = item.ID,
                            Title = messageBody?.data?.title,
                            Body = messageBody?.data?.body,
                            CreatedDate = item.TIMESTAMP.Value.DateTime,
                            IsRead = item.IS_READ ?? false,
                        });
                    }
                    // Assigning a new collection raises one property change instead of one
                    // collection event per item.
                    MessagesList = messagesList;
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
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
        /// Swaps in a fresh local-database list when a user id is present, and clears IsRefreshing
        /// on success or failure.
        /// </summary>
        private async Task OnRefreshMessagesList()
        {
            try
            {
                if (userId > 0)
                {
                    var messagesList = await LocalDatabaseProvider.Instance.GetNotificationsAsync(userId, true, 1, 20);
                    // Clearing the old instance first also empties it for any binding that still
                    // references it before the property change arrives.
                    MessagesList.Clear();
                    MessagesList = new ObservableCollection<NotificationModel>(messagesList);
                }
            }
            catch (Exception ex)
            {
                IsRefreshing = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Target of RefreshMessagesList. It repeats the server page-1 load and mapping, but
        /// without the IsBusy guard, only when userId &gt; 0, and it clears IsRefreshing when done.
        /// </summary>
        private async Task OnRefreshMessagesFromDB()
        {
            try
            {
                if (userId > 0)
                {
                    pageNumber = 1;
                    var result = await _application.PersonClient.GetPersonnelNotificationsByIdAsync(new NotificationMessageRequest
                    {
                        PersonnelId = userId,
                        PageNumber = pageNumber,
                        PageSize = pageSize,
                    });

                    if (result != null && result.ResponseCode == GenericResponseObjectOfListOfNotificationMessageModelResponseCode._1)
                    {
                        var messagesList = new ObservableCollection<NotificationModel>();
                        foreach (var item in result.ResponseData)
                        {
                            var messageBody = new MessageRequest();

                            if (!string.IsNullOrEmpty(item.MESSAGE))
                            {
                                messageBody = JsonConvert.DeserializeObject<MessageRequest>(item.MESSAGE);
                            }
                            messagesList.Add(new NotificationModel
                            {
                                Id = item.ID,
                                Title = messageBody?.data?.title,
                                Body = messageBody?.data?.body,
                                CreatedDate = item.TIMESTAMP.Value.DateTime,
                                IsRead = item.IS_READ ?? false,
                            });
                        }
                        MessagesList = messagesList;
                    }
                    else
                    {
                        await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                IsRefreshing = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Performs the initial server load; the matching UnSubscribeEvents has no body.
        /// </summary>
        public async Task SubscribeEvents()
        {
            await GetNotificationsFromInternalDbAsync();
        }

        public void UnSubscribeEvents()
        {

        }

        /// <summary>
        /// Fills the separate MessagesListInfinite from the local database. It increments pageCount
        /// and re-arms canLoadMore on each call that passes the guards.
        /// </summary>
        public async Task GetMessagesInfiniteAsync()
        {
            if (IsBusy)
            {
                return;
            }
            try
            {
                if (userId > 0)
                {
                    IsBusy = true;

                    pageCount++;
                    canLoadMore = true;
                    var messagesList = await LocalDatabaseProvider.Instance.GetNotificationsAsync(userId, true, 1, 20);
                    MessagesListInfinite = new Anno.InfiniteScrollCollection<NotificationModel>(messagesList);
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
        /// Appends the next server page to MessagesList and keeps IsLoadingMore true while the
        /// request runs.
        /// </summary>
        private async Task LoadMoreMessagesAsync()
        {
            try
            {
                IsLoadingMore = true;

                // The counter is advanced before the request, and every failure path below steps
                // it back so the same page is requested next time.
                pageNumber++;
                var result = await _application.PersonClient.GetPersonnelNotificationsByIdAsync(new NotificationMessageRequest
                {
                    PersonnelId = userId,
                    PageNumber = pageNumber,
                    PageSize = pageSize,
                });
                if (result != null && result.ResponseCode == GenericResponseObjectOfListOfNotificationMessageModelResponseCode._1)
                {
                    // A null or empty page ends paging: the increment is undone and canLoadMore is
                    // cleared.
                    if (result.ResponseData != null && result.ResponseData.Count > 0)
                    {
                        foreach (var item in result.ResponseData)
                        {
                            var messageBody = new MessageRequest();

                            if (!string.IsNullOrEmpty(item.MESSAGE))
                            {
                                messageBody = JsonConvert.DeserializeObject<MessageRequest>(item.MESSAGE);
                            }
                            // Items are appended to the existing collection in place, so loaded
                            // items stay and each Add raises its own collection change.
                            MessagesList.Add(new NotificationModel
                            {
                                Id = item.ID,
                                Title = messageBody?.data?.title,
                                Body = messageBody?.data?.body,
                                CreatedDate = item.TIMESTAMP.Value.DateTime,
                                IsRead = item.IS_READ ?? false,
                            });
                        }
                    }
                    else
                    {
                        pageNumber--;
                        canLoadMore = false;
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                    pageNumber--;
                    canLoadMore = false;
                }
            }
            catch (Exception ex)
            {
                // The page number is restored so that a retry requests the same page.
                pageNumber--;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsLoadingMore = false;
            }
        }

        /// <summary>
        /// Marks one notification as read, first on the server and then locally.
        /// </summary>
        private async Task OnMessageTapped(NotificationModel notification)
        {
            // Null or already-read items are ignored, so repeated taps make no extra server calls.
            if (notification == null || notification.IsRead == true)
            {
                return;
            }

            if (IsBusy)
            {
                return;
            }

            try
            {
                // Id.Value throws when Id is null, which lands in the catch. The personnel id
                // comes from the App's Person rather than the userId field.
                int id = notification.Id.Value;
                int? personnelId = _application.Person.Id;
                await _application.PersonClient.MarkMessageAsReadAsync(new NotificationMessageRequest()
                {
                    MessageIds = new int[] { id },
                    PersonnelId = personnelId
                });

                // The local flag changes only after the server call returns without throwing. If
                // the tapped instance isn't in MessagesList, IndexOf gives -1 and the indexer
                // throws into the catch.
                var index = MessagesList.IndexOf(notification);
                MessagesList[index].IsRead = true;
            }
            catch (Exception ex)
            {
                // Besides the alert, the exception is passed to Common.SendExceptionMail with a
                // fixed subject.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
        }
        public bool IsLoadingMore
        {
            get
            {
                return _isLoadingMore;
            }
            set
            {
                SetProperty(ref _isLoadingMore, value);
            }
        }
        public bool IsRefreshing
        {
            get
            {
                return _isRefreshing;
            }
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }
        /// <summary>
        /// Setting a new collection goes through SetProperty so bound views switch to it; code
        /// holding the old instance won't see later additions.
        /// </summary>
        public ObservableCollection<NotificationModel> MessagesList
        {
            set
            {
                this.SetProperty(ref _messagesList, value, nameof(MessagesList));
            }
            get
            {
                return _messagesList;
            }
        }
        /// <summary>
        /// Assigned only by GetMessagesInfiniteAsync; load-more appends to MessagesList, not to
        /// this collection.
        /// </summary>
        public Anno.InfiniteScrollCollection<NotificationModel> MessagesListInfinite
        {
            set
            {
                this.SetProperty(ref _messagesListInfinite, value, nameof(MessagesListInfinite));
            }
            get
            {
                return _messagesListInfinite;
            }
        }
    }
}
