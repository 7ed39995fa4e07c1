/*
 * Holds the editable state of a delivery order form. It covers dates, attached batch runs,
 * personnel and supervisor pick lists with their selections, names, vehicle numbers, times, audit
 * names and signatures. Most members raise change notifications through SetProperty, so bound
 * views update. The three time-of-day properties also fill matching DateTime properties by joining
 * the time to DeliveryDate. Ids, status, counts and signatures are plain members with no
 * notification.
 */
using MvvmHelpers;
using GARVOLIX.Models.Enums;
using System;

namespace GARVOLIX.Models.DeliveryOrder
{
    public class AddDeliveryOrderModel : ObservableObject
    {
        #region Fields
        private string _notes;
        /// <summary>
        /// Both dates start at midnight of the day the instance is constructed, because .Date drops
        /// the time part.
        /// </summary>
        private DateTime _mininumDate = DateTime.Now.Date;
        private DateTime _deliveryDate = DateTime.Now.Date;
        private ObservableRangeCollection<BatchRunModel> batchRuns;
        private ObservableRangeCollection<PersonnelModel> _mainConPersonnels;
        private PersonnelModel _selectedPersonnel;
        private ObservableRangeCollection<PersonnelModel> _supervisors;
        private PersonnelModel _selectedSupervisor;
        private string _salesOrderName;
        private string _customerName;
        private string _assignedpersonnelName;
        private string _deliveryIssuedBy;
        private string _deliveryNumber;
        private string _primeMoverNumber;
        private string _trailerNumber;
        private TimeSpan? _trailerTimeEnter;
        private TimeSpan? _trailerTimeLeft;
        private TimeSpan? _timeArrivedAtSite;
        private string _createdByName;
        private DateTime? _createdDate;
        private string _modifiedByName;
        private DateTime? _modifiedDate;
        private string _remarks;
        private string _receivedByName;
        #endregion


        #region Constructor
        /// <summary>
        /// Creates empty collections so bindings and callers can add items straight away instead of
        /// meeting null; assigning a whole collection later replaces it and raises a change.
        /// </summary>
        public AddDeliveryOrderModel()
        {
            this.AttachedBatchRuns = new ObservableRangeCollection<BatchRunModel>();
            this.MainConPersonnels = new ObservableRangeCollection<PersonnelModel>();
            this.Supervisors = new ObservableRangeCollection<PersonnelModel>();
        }
        #endregion

        public int? Id{ get; set; }
        public string Notes { get { return _notes; } set { SetProperty(ref _notes, value); } }
        public DateTime MininumDate { get { return _mininumDate; } set { SetProperty(ref _mininumDate, value); } }
        public DateTime DeliveryDate { get { return _deliveryDate; } set { SetProperty(ref _deliveryDate, value); } }

        public ObservableRangeCollection<BatchRunModel> AttachedBatchRuns { get { return batchRuns; } set { SetProperty(ref batchRuns, value); } }
        public ObservableRangeCollection<PersonnelModel> MainConPersonnels { get { return _mainConPersonnels; } set { SetProperty(ref _mainConPersonnels, value); } }

        public PersonnelModel SelectedPersonnel
        {
            get { return _selectedPersonnel; }
            set { SetProperty(ref _selectedPersonnel, value); }
        } 
        
        public ObservableRangeCollection<PersonnelModel> Supervisors { get { return _supervisors; } set { SetProperty(ref _supervisors, value); } }
        public PersonnelModel SelectedSupervisor
        {
            get { return _selectedSupervisor; }
            set { SetProperty(ref _selectedSupervisor, value); }
        }
        /// <summary>
        /// These are public fields, not properties: they start at 0 rather than null and raise no
        /// change notification when written.
        /// </summary>
        public int? AssignedPersonnelId = 0;
        public int? DeliveryIssuedById = 0;
        
        public int? SalesOrderId { get; set; }
        public string SalesOrderName { get { return _salesOrderName; } set { SetProperty(ref _salesOrderName, value); } }
        public string CustomerName { get { return _customerName; } set { SetProperty(ref _customerName, value); } }
        public string AssignedpersonnelName { get { return _assignedpersonnelName; } set { SetProperty(ref _assignedpersonnelName, value); } }
        public string DeliveryIssuedBy { get { return _deliveryIssuedBy; } set { SetProperty(ref _deliveryIssuedBy, value); } }
        public string DeliveryNumber { get { return _deliveryNumber; } set { SetProperty(ref _deliveryNumber, value); } }
        public string PrimeMoverNumber { get { return _primeMoverNumber; } set { SetProperty(ref _primeMoverNumber, value); } }
        public string TrailerNumber { get { return _trailerNumber; } set { SetProperty(ref _trailerNumber, value); } }
        public DateTime? TrailerTimeEnterDateTime { get; set; }

        /// <summary>
        /// SetProperty returns true only when the value actually changes, so
        /// TrailerTimeEnterDateTime is recomputed only then and only for a non-null time; for
        /// example, 14:30 gives DeliveryDate's day at 14:30. Set DeliveryDate first, because
        /// changing it later or setting the time to null leaves the stored DateTime as it was.
        /// </summary>
        public TimeSpan? TrailerTimeEnter { get { return _trailerTimeEnter; } set { if (SetProperty(ref _trailerTimeEnter, value) && _trailerTimeEnter.HasValue) { TrailerTimeEnterDateTime = DeliveryDate.Date.Add(_trailerTimeEnter.Value); } } }

        public DateTime? TrailerTimeLeftDateTime { get; set; }
        /// <summary>
        /// Same rule as TrailerTimeEnter: a changed, non-null time is added to the date part of
        /// DeliveryDate to give TrailerTimeLeftDateTime.
        /// </summary>
        public TimeSpan? TrailerTimeLeft { get { return _trailerTimeLeft; } set { if (SetProperty(ref _trailerTimeLeft, value) && _trailerTimeLeft.HasValue) { TrailerTimeLeftDateTime = DeliveryDate.Date.Add(_trailerTimeLeft.Value); } } }

        public DateTime? TimeArrivedAtSiteDateTime { get; set; }
        /// <summary>
        /// Same pattern for arrival at site; a TimeSpan of 24 hours or more rolls the result into a
        /// later day, since DateTime.Add is plain arithmetic.
        /// </summary>
        public TimeSpan? TimeArrivedAtSite { get { return _timeArrivedAtSite; } set { if (SetProperty(ref _timeArrivedAtSite, value) && _timeArrivedAtSite.HasValue) { TimeArrivedAtSiteDateTime = DeliveryDate.Date.Add(_timeArrivedAtSite.Value); } } }

        /// <summary>
        /// New orders start as Draft; this is an auto-property, so status changes are not announced
        /// to bindings.
        /// </summary>
        public DeliveryOrderStatus Status { get; set; } = DeliveryOrderStatus.Draft;

        public string CreatedByName { get { return _createdByName; } set { SetProperty(ref _createdByName, value); } }
        public DateTime? CreatedDate { get { return _createdDate; } set { SetProperty(ref _createdDate, value); } }
        public string ModifiedByName { get { return _modifiedByName; } set { SetProperty(ref _modifiedByName, value); } }
        public DateTime? ModifiedDate { get { return _modifiedDate; } set { SetProperty(ref _modifiedDate, value); } }
        /// <summary>
        /// Exposed as ContractorRemarks, although its backing field is named _remarks.
        /// </summary>
        public string ContractorRemarks { get { return _remarks; } set { SetProperty(ref _remarks, value); } }
        public string ReceivedByName { get { return _receivedByName; } set { SetProperty(ref _receivedByName, value); } }

        public int? ModuleCount { get; set; }

        /// <summary>
        /// Both signature strings are plain auto-properties, written and read without change
        /// notification.
        /// </summary>
        public string DeliveryIssuedSignature { get; set; }
        public string DeliveryRecievedSignature { get; set; }

    }
}
