namespace GARVOLIX.Behaviors
{
    /// <summary>
    /// Lets an entry take a whole number no greater than MaximumAmount.
    /// </summary>
    public class MaximumIntegerEntryBehavior : NumericEntryBehavior
    {
        public int MaximumAmount { get; set; }

        protected override bool IsValid(string text)
        {
            return base.IsValid(text) && int.TryParse(text, out int amount) && amount <= MaximumAmount;
        }
    }
}
