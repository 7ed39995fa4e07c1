/*
 * One inventory line of a step as the inventory pages show it: a step resource (the API's
 * BatchRunStepResourceModel, whose Id is BatchRunStepResourceId) or an item type picked to add.
 * ActualQuantity is what the user enters (until then the amount used, or else the planned amount); an item
 * counts as used unless the API says otherwise, and the list marks one not used with its reason.
 */
using Xamarin.Forms;

namespace GARVOLIX.Models
{
    public class InventoryModel
    {
        public int? BatchRunStepResourceId { get; set; }
        public int? BatchRunStepId { get; set; }
        public int? BatchTemplateStepResourceId { get; set; }
        public double? PlannedAmount { get; set; }
        public int? InOut { get; set; }
        public double? AmountUsed { get; set; }
        public double? AmountGenerated { get; set; }
        public int? InventoryItemTypeId { get; set; }
        public string InventoryItemTypeName { get; set; }
        public string InventoryItemTypeDescription { get; set; }
        public double? InventoryItemTypeQuantity { get; set; }
        public double? InventoryItemTypeHeldQuantity { get; set; }
        public string InventoryItemTypeCategory { get; set; }
        public int? UnitOfMeasurementId { get; set; }
        public string UnitOfMeasurementName { get; set; }
        public string UnitOfMeasurementSymbol { get; set; }
        public string ImageUrl { get; set; }
        private double? _actualQuantity;
        public double ActualQuantity
        {
            get { return _actualQuantity ?? AmountUsed ?? PlannedAmount ?? 0; }
            set { _actualQuantity = value; }
        }
        public bool IsUsed { get; set; } = true;
        public string NotUsedReason { get; set; }
        public string StatusText => IsUsed ? "" : "Not Used: " + NotUsedReason;
        public Color StatusColor => IsUsed ? Color.FromHex("#EAEAEA") : Color.FromHex("#FF204F");
        public Color TextStatusColor => IsUsed ? Color.Black : Color.White;
    }
}
