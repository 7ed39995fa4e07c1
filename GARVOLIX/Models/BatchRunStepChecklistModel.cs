/*
 * Holds one batch-run checklist step for binding and works out its progress from the values set on
 * it. Setting Name marks a step whose name contains "actual worker", in any case, as a
 * worker-count parameter. Setting ActualValue then recomputes WorkDonePercentage and IsWorkDone
 * unless that flag is set, and a change to IsWorkDone raises a change for the checkbox image.
 * Every notifying setter goes through SetProperty, so assigning an equal value raises nothing. The
 * calculation runs only from the ActualValue setter, so Name and MaximumValue must be set before
 * ActualValue for the result to use them.
 */
using System;
using System.Collections.Generic;

namespace GARVOLIX.Models
{
    public class BatchRunStepChecklistModel : System.ComponentModel.INotifyPropertyChanged
    {
        public int? BatchRunStepId { get; set; }
        public int? BatchTemplateStepParameterId { get; set; }
        public int? BatchTemplateId { get; set; }
        public int? Id { get; set; }
        private string _name;
        public string Name
        {
            get  { return _name; }
            set {
                if (SetProperty(ref _name, value))
                    CheckIsWorkerCountParameter();}
        }
        public string XmlParameters { get; set; }
        /// <summary>
        /// Raises no change event; CheckIsWorkerCountParameter sets it from Name.
        /// </summary>
        public bool IsWorkerCountParameter { get; set; }

        private double _maximumValue;
        public double MaximumValue
        {
            get { return _maximumValue; }
            set { SetProperty(ref _maximumValue, value); }
        }

        private double _previousActualValue;
        public double PreviousActualValue
        {
            get { return _previousActualValue; }
            set { SetProperty(ref _previousActualValue, value); }
        }

        private double _actualValue;
        public double ActualValue
        {
            get { return _actualValue; }
            // Only a real change on a non-worker step recalculates, so worker-count steps keep
            // whatever percentage and done flag they already had.
            set {
                if(SetProperty(ref _actualValue, value))
                if (!IsWorkerCountParameter)
                    CalculateWorkPercentage();
            }
        }

        /// <summary>
        /// Example: MaximumValue 8 with ActualValue 3 gives 37.5 and not done. ActualValue 8 gives
        /// 100 and done. ActualValue 10 gives 125, because nothing caps the ratio.
        /// </summary>
        void CalculateWorkPercentage()
        {
            double total = this.MaximumValue;
            double current = this.ActualValue;

            if (current > 0 && total > 0)
            {
                var progress = (current / total) * 100;
                progress = Math.Round(progress, 2);
                WorkDonePercentage = progress;
            }
            else
            {
                WorkDonePercentage = 0;
            }

            // Completion needs exact equality, so 0 of 0 counts as done while showing 0 percent,
            // and 7.999 of 8 does not count as done.
            if (current == total)
                IsWorkDone = true;
            else
                IsWorkDone = false;
        }

        private bool isWorkDone;
        public bool IsWorkDone
        {
            get { return isWorkDone; }
            set {
                if(SetProperty(ref isWorkDone, value))
                    OnPropertyChanged(nameof(CheckboxImageSource));}
        }
        /// <summary>
        /// A new ImageSource is built from IsWorkDone on every read; the field only keeps the last
        /// one returned.
        /// </summary>
        Xamarin.Forms.ImageSource checkboxImageSource;
        public Xamarin.Forms.ImageSource CheckboxImageSource
        {
            get
            {
                if (IsWorkDone)
                {
                    checkboxImageSource = Xamarin.Forms.ImageSource.FromFile("check_box.png");
                }
                else
                {
                    checkboxImageSource = Xamarin.Forms.ImageSource.FromFile("check_box_empty.png");
                }
                return checkboxImageSource;
            }
        }

        private double _workDonePercentage;
        public double WorkDonePercentage
        {
            get { return _workDonePercentage; }
            set { SetProperty(ref _workDonePercentage, value); }
        }

        /// <summary>
        /// A blank Name leaves the flag as it was instead of clearing it. Any name containing
        /// "actual worker", such as "Actual Workers", sets it to true.
        /// </summary>
        void CheckIsWorkerCountParameter()
        {
            if(!string.IsNullOrWhiteSpace(Name))
            this.IsWorkerCountParameter = Name.ToLower().IndexOf("actual worker") == -1 ? false : true;
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns true only when the value differs under the default equality comparer and passes
        /// the optional validator. In that case it stores the value, runs onChanged and raises
        /// PropertyChanged with the calling property's name, and the setters above use the true
        /// result to start their dependent work.
        /// </summary>
        protected virtual bool SetProperty<T>(ref T backingStore, T value,
            [System.Runtime.CompilerServices.CallerMemberName]string propertyName = "",
            Action onChanged = null,
            Func<T, T, bool> validateValue = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            if (validateValue != null && !validateValue(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
