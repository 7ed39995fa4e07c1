using System.Security.Cryptography;

// ReSharper disable InconsistentNaming
namespace GARVOLIX
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.23.0 (Newtonsoft.Json v11.0.0.0)")]
    public class InventoryItemShelveInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("InventoryItemId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? InventoryItemId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("LocationId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LocationId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("WarehouseId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WarehouseId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("SectionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SectionId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("RackId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RackId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Rack_X_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Rack_X_Coordinate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Rack_Y_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Rack_Y_Coordinate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("ShelveId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ShelveId { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Shelve_X_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Shelve_X_Coordinate { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("Shelve_Y_Coordinate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Shelve_Y_Coordinate { get; set; }
    }

}
