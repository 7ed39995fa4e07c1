/*
 * Describes one person by name, login, office phone and picture, with qualifications kept both as
 * strings and as QualificationModel objects; changes raise no notifications.
 */
namespace GARVOLIX.Models
{
    public class PersonnelModel
    {
        public int? Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserName { get; set; }
        public string MobileOffice { get; set; }
        public string UserPicture { get; set; }
        public System.Collections.Generic.ICollection<string> QualificationList { get; set; }
        public System.Collections.Generic.ICollection<GARVOLIX.ViewModels.QualificationModel> Qualifications { get; set; }
    }
}
