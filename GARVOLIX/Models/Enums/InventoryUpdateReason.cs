namespace GARVOLIX.Models.Enums
{
    public enum InventoryUpdateReason
    {
        notSet,
        /// <summary>
        /// After step start
        /// </summary>
        afterStepStart, 
        /// <summary>
        /// After step stop
        /// </summary>
        afterStepStop, 
        /// <summary>
        /// After step stop by manager
        /// </summary>
        afterStepStopByManager
    }

    /// <summary>
    /// Inventory Update Type
    /// </summary>
    public enum InventoryUpdateType
{
        forExistingItem,
        forNewItem
    }
}
