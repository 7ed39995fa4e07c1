/*
 * Restricts an Entry by checking each text change with IsValid and putting the previous text back
 * when the check fails; subclasses change the rule by overriding IsValid.
 */
using System.Linq;
using Xamarin.Forms;

namespace GARVOLIX.Behaviors
{
    /// <summary>
    /// Lets an entry take digits only: a change that brings in anything else is undone.
    /// </summary>
    public class NumericEntryBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry entry)
        {
            entry.TextChanged += OnEntryTextChanged;
            base.OnAttachedTo(entry);
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.TextChanged -= OnEntryTextChanged;
            base.OnDetachingFrom(entry);
        }

        protected virtual bool IsValid(string text)
        {
            return text.All(char.IsDigit);
        }

        void OnEntryTextChanged(object sender, TextChangedEventArgs e)
        {
            // Null or empty text skips IsValid, so clearing the field is allowed whatever rule a
            // subclass sets.
            if (!string.IsNullOrEmpty(e.NewTextValue) && !IsValid(e.NewTextValue))
                ((Entry)sender).Text = e.OldTextValue;
        }
    }
}
