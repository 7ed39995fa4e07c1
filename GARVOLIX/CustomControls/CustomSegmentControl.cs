/*
 * Holds the option list and a selected string. ValueChanged is raised only when the selection
 * really changes.
 */
using System;
using System.Collections.Generic;
using Plugin.Segmented.Control;
using Xamarin.Forms;

namespace GARVOLIX.CustomControls
{
    /// <summary>
    /// A segment control made of options (Children); setting another SelectedValue raises ValueChanged.
    /// </summary>
    public class CustomSegmentControl : View
    {
        /// <summary>
        /// The backing field starts null, so the first non-null assignment raises ValueChanged.
        /// </summary>
        string _selectedValue;

        public event EventHandler ValueChanged;

        public IList<SegmentedControlOption> Children { get; } = new List<SegmentedControlOption>();

        public string SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                // Strings are compared by ordinal value, so assigning the same text again does
                // nothing and raises no event.
                if (_selectedValue == value)
                    return;
                _selectedValue = value;
                // The field is set first so handlers read the new SelectedValue. The event carries
                // empty arguments.
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
