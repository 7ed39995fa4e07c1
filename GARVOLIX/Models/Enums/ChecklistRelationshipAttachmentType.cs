namespace GARVOLIX.Models.Enums
{
    // Type of a checklist attachment (ChecklistRelationshipAttachmentModel.Type: 2 is an image).
    public enum ChecklistRelationshipAttachmentType
    {
        Comment = 1,
        Image = 2
    }
}
