/*
 * One notification message in the list: built from the API's NotificationMessageModel (title and
 * body come from its MESSAGE json). IsRead raises a change, as marking a message read recolours it.
 */
using System;
using MvvmHelpers;

namespace GARVOLIX.Models
{
    public class NotificationModel : ObservableObject
    {
        public int? Id { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public DateTime CreatedDate { get; set; }

        bool _isRead;
        public bool IsRead
        {
            get { return _isRead; }
            set { SetProperty(ref _isRead, value); }
        }
    }
}
