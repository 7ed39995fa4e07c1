/*
 * Wraps a list of facility assets in one BaseModel-derived object.
 */
namespace GARVOLIX.Models
{
    using System.Collections.Generic;

    public class FacilityAssetListModel : BaseModel
    {
        public List<FacilityAssetModel> facilityAssetList { get; set; }
    }
}
