/*
 * Plain data holder for a qualification record: an id and name plus optional category, type,
 * group, deleted flag and description.
 */
namespace GARVOLIX.ViewModels
{
    public class QualificationModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Category { get; set; }
        public int? Type { get; set; }
        public string QualificationGroup { get; set; }
        public bool? Is_Deleted { get; set; }
        public int? QualificationTypeId { get; set; }
        public string Description { get; set; }
    }
}
