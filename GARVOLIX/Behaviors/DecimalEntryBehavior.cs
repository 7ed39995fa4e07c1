using System.Text.RegularExpressions;

namespace GARVOLIX.Behaviors
{
    /// <summary>
    /// Lets an entry take a decimal number: an optional leading minus sign, digits with at most one decimal point.
    /// </summary>
    public class DecimalEntryBehavior : NumericEntryBehavior
    {
        protected override bool IsValid(string text)
        {
            return Regex.IsMatch(text, @"^-?\d*\.?\d*$");
        }
    }
}
