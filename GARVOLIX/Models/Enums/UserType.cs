namespace GARVOLIX.Models.Enums
{
    public enum UserType
    {
        notSet,
        worker,
        manager,
        inspector,
        mainContractor,
        // Read by Common.IsManager: the manager and main-contractor roles.
        MainContractorSupervisor = manager,
        MainContractorJ2 = mainContractor
    }
}
