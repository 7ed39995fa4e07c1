/*
 * Selectable list row for a batch run and its delivery order. Setting BatchRunStatus recomputes
 * BatchRunStatusString through GetBatchRunStatusString. Changing IsSelected switches BGColor
 * between light blue and white. HasDeliveryOrder, IsRequested, IsSelected, BGColor and
 * ShowDeleteIcon notify bindings, but the status and its text do not.
 */
using MvvmHelpers;
using GARVOLIX.Models.Enums;
using System;
using Xamarin.Forms;

namespace GARVOLIX.Models.DeliveryOrder
{
    public class DeliveryOrderBatchRunModel : ObservableObject
    {
        /// <summary>
        /// Starts white to match the unselected default of _isSelected.
        /// </summary>
        Color _bgColor = Color.White;
        private int? _runStatus;
        private bool _hasDeliveryOrder;
        private bool _isRequested;
        private bool _isSelected;
        private bool _showDeleteIcon;

        public int? Id { get; set; }
        public int? DeliveryOrderId { get; set; }
        public string DeliveryOrderNumber { get; set; }
        public DeliveryOrderStatus DeliveryOrderStatus { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime DeliveryDate { get; set; }
        public DateTime RequestedDeliveryDate { get; set; }
        public int? BatchRunId { get; set; }
        public string BatchRunName { get; set; }
        /// <summary>
        /// The setter raises no PropertyChanged for either the status or its text, so a bound view
        /// shows the new text only if it reads it again.
        /// </summary>
        public int? BatchRunStatus
        {
            get { return _runStatus; }
            set
            {
                _runStatus = value;
                // Runs after the field is assigned because GetBatchRunStatusString reads
                // BatchRunStatus.
                GetBatchRunStatusString();

            }
        }
        /// <summary>
        /// Publicly settable, but any later BatchRunStatus assignment overwrites a value set here
        /// directly.
        /// </summary>
        public string BatchRunStatusString { get; set; }
        public int? ChecklistCount { get; set; }
        public bool HasDeliveryOrder { get => _hasDeliveryOrder; set => SetProperty(ref _hasDeliveryOrder, value); }
        public bool IsRequested { get => _isRequested; set => SetProperty(ref _isRequested, value); }
        public bool IsSelected
        {
            get => _isSelected;

            set
            {
                // SetProperty returns false for an unchanged value, so the colour is updated only
                // on an actual change.
                if( SetProperty(ref _isSelected, value) )
                {
                    SetBgColor();
                }
            }
        }

        private void SetBgColor()
        {
            if(_isSelected)
            {
                BGColor = Color.LightBlue;
            }
            else
            {
                BGColor = Color.White;
            }
        }

        public Color BGColor { get => _bgColor; set => SetProperty(ref _bgColor, value); }
        public bool ShowDeleteIcon { get => _showDeleteIcon; set => SetProperty(ref _showDeleteIcon, value); }

        /// <summary>
        /// Maps codes 0 to 8, 10, and 33 to 37 to fixed labels; null, 9, 11 to 32, and any other
        /// value give an empty string. For example, 33 yields Delivered and 9 yields "".
        /// </summary>
        public void GetBatchRunStatusString()
        {
            if (BatchRunStatus == 0)
            {
                BatchRunStatusString = "Not Set";
            }
            else if (BatchRunStatus == 1)
            {
                BatchRunStatusString = "Queued";
            }
            else if (BatchRunStatus == 2)
            {
                BatchRunStatusString = "Ready";
            }
            else if (BatchRunStatus == 3)
            {
                BatchRunStatusString = "Running";
            }
            else if (BatchRunStatus == 4)
            {
                BatchRunStatusString = "Next-In-Line";
            }
            else if (BatchRunStatus == 5)
            {
                BatchRunStatusString = "Completed";
            }
            else if (BatchRunStatus == 6)
            {
                BatchRunStatusString = "Paused";
            }
            else if (BatchRunStatus == 7)
            {
                BatchRunStatusString = "Delayed";
            }
            else if (BatchRunStatus == 8)
            {
                BatchRunStatusString = "Unassigned";
            }
            else if (BatchRunStatus == 10)
            {
                BatchRunStatusString = "Cancelled";
            }
            else if (BatchRunStatus == 33)
            {
                BatchRunStatusString = "Delivered";
            }
            else if (BatchRunStatus == 34)
            {
                BatchRunStatusString = "OnHold";
            }
            else if (BatchRunStatus == 35)
            {
                BatchRunStatusString = "Inactive";
            }
            else if (BatchRunStatus == 36)
            {
                BatchRunStatusString = "ReadyForSchedule";
            }
            else if (BatchRunStatus == 37)
            {
                BatchRunStatusString = "PendingManualScheduling";
            }
            else
            {
                BatchRunStatusString = "";
            }
        }
    }
}
