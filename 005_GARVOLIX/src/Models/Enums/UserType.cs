namespace GARVOLIX.Models.Enums
{
    public enum UserType
    {
        notSet,
        worker,
        manager,
        inspector,
        mainContractor
    }
}
