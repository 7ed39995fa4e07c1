/*
 * Represents one inspection checklist item for binding. It turns the item's condition options into
 * selectable choices and colours the chosen one. Assigning OptionsDetails copies each non-blank
 * option text into OptionList and into ItemOptionsList as a white ItemOptions entry. Assigning
 * SelectedOptionValue then walks ItemOptionsList and gives every entry a background by comparing
 * texts without regard to case. The constructor creates both collections, and they are filled
 * through their backing fields, so anything bound to those instances sees the changes. Notes keeps
 * IsNotesAvailable in step, and all notifying setters go through SetProperty, which skips equal
 * values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;

namespace GARVOLIX.Models
{
    public class ChecklistItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Both lists must exist before OptionsDetails is set, because SetConditionOptions writes
        /// into them without null checks.
        /// </summary>
        public ChecklistItem()
        {
            OptionList = new ObservableCollection<string>();
            ItemOptionsList = new ObservableCollection<ItemOptions>();
        }
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? ParentItemId { get; set; }
        public int? ChecklistId { get; set; }
        public int? TemplateId { get; set; }
        public string Group { get; set; }
        public int? DisplayIndex { get; set; }
        public string SerialNumber { get; set; }
        public int? ContentManagerId { get; set; }
        public Enums.ChecklistItemStatus Status { get; set; }
        public int? Item_ColumnRelationId { get; set; }
        public int? ChecklistItemColumnId { get; set; }
        public string ColumnName
        {
            get { return columnName; }
            set { SetProperty(ref columnName, value); }
        }

        public int? ConditionId { get; set; }
        public string Condition { get; set; }
        public Enums.ChecklistConditionType ConditionType { get; set; }
        public bool? EnforceCondition { get; set; }
        public string ConditionUIXml { get; set; }
        public int? ConditionContentManagerId { get; set; }
        public string ChecklistValue { get; set; }
        public string LastUpdatedBy { get; set; }
        public string LastUpdatedOn { get; set; }
        private string notes;
        private string columnName;

        public string Notes
        {
            get { return notes; }
            set
            {
                if (SetProperty(ref notes, value))
                {
                    // This flag is set here but raises no change event of its own. It is true for
                    // any non-empty text, including whitespace only.
                    IsNotesAvailable = !string.IsNullOrEmpty(notes);
                }
            }
        }

        public bool IsNotesAvailable { get; set; }

        private ObservableCollection<string> _optionList;
        public ObservableCollection<string> OptionList
        {
            get { return _optionList; }
            set { SetProperty(ref _optionList, value); }
        }

        private ObservableCollection<ItemOptions> _itemOptionsList;

        public ObservableCollection<ItemOptions> ItemOptionsList
        {
            get { return _itemOptionsList; }
            set { SetProperty(ref _itemOptionsList, value); }
        }

        /// <summary>
        /// Assigning null passes the equality check in the setter but stops here, so the lists keep
        /// the entries from the previous options.
        /// </summary>
        private void SetConditionOptions()
        {
            if (_optionDetails!=null)
            {
                if (_optionDetails?.OPTIONS?.OPTION_ITEMS != null)
                {
                    // OptionList and ItemOptionsList are emptied before refilling so that they mirror
                    // only the current option items.
                    _optionList.Clear();
                    _itemOptionsList.Clear();
                    foreach (var option_Item in _optionDetails?.OPTIONS?.OPTION_ITEMS)
                    {
                        // Null, empty or whitespace texts are dropped and never become choices.
                        if (!string.IsNullOrWhiteSpace(option_Item.TEXT))
                        {
                            _optionList.Add(option_Item.TEXT);
                            // New entries start white, and they are only coloured when
                            // SelectedOptionValue changes later.
                            _itemOptionsList.Add(new ItemOptions() 
                            { 
                                Text  = option_Item.TEXT,
                                BgColor = Color.White
                            });
                        }
                    }
                }
            }
        }

        private ChecklistConditionOptions _optionDetails;
        public ChecklistConditionOptions OptionsDetails
        {
            get { return _optionDetails; }
            set 
            {
                // Refills only when the assigned options differ from the current ones under
                // default equality.
                if (SetProperty(ref _optionDetails, value))
                    SetConditionOptions();
            }
        }

        private string _selectedOption;
        public string SelectedOption
        {
            get { return _selectedOption; }
            set { SetProperty(ref _selectedOption, value); }
        }

        private string _selectedOptionValue;
        public string SelectedOptionValue
        {
            get { return _selectedOptionValue; }
            // Only a real change recolours, so setting the same value twice leaves the colours as
            // they are.
            set { if (SetProperty(ref _selectedOptionValue, value))
                    UpdateSelectionOptionBgColor(); }
        }

        /// <summary>
        /// Example: with options Pass, Fail and N/A, the value "FAIL" is lowered to "fail", so Fail
        /// gets the hex red and the others turn white. A blank value counts as "pass" and turns
        /// Pass light green. Any other text, such as "yes", turns its matching option light blue.
        /// </summary>
        private void UpdateSelectionOptionBgColor()
        {
            // A null or whitespace value is written back into the field as an empty string, with
            // no further change event.
            if (string.IsNullOrWhiteSpace(_selectedOptionValue))
                _selectedOptionValue = "";
            var selectionLocalValue = _selectedOptionValue.ToLower();
            if (selectionLocalValue == "")
                selectionLocalValue = "pass";
            // Every entry gets a colour on each pass, so an earlier highlight goes back to white
            // unless it matches again.
            for (int i = 0; i < ItemOptionsList.Count; i++)
            {
                if(selectionLocalValue == "pass" && ItemOptionsList[i].Text.ToLower() == selectionLocalValue)
                {
                    ItemOptionsList[i].BgColor = Color.LightGreen;
                }
                else if (selectionLocalValue == "fail" && ItemOptionsList[i].Text.ToLower() == selectionLocalValue)
                {
                    ItemOptionsList[i].BgColor = Color.FromHex("ff8484");
                }
                else if (selectionLocalValue == "n/a" && ItemOptionsList[i].Text.ToLower() == selectionLocalValue)
                {
                    ItemOptionsList[i].BgColor = Color.LightGray;
                }
                else if (ItemOptionsList[i].Text.ToLower() == selectionLocalValue)
                {
                    ItemOptionsList[i].BgColor = Color.LightBlue;
                }

                else
                {
                    ItemOptionsList[i].BgColor = Color.White;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Equal or rejected values return false with nothing stored or raised. Otherwise the value
        /// is stored, onChanged runs, and the caller's property name is raised.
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
