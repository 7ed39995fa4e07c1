namespace GARVOLIX.Models.Enums
{
    public enum JigChangeType
    {
        /// <summary>
        /// For future and runing steps
        /// </summary>
        forFutureAndRuningSteps,
        /// <summary>
        /// For current step
        /// </summary>
        forCurrentStep,
        /// <summary>
        /// For QAQC step
        /// </summary>
        forQaqcStep,
        /// <summary>
        /// For current step by manager
        /// </summary>
        forCurrentStepByManager
    }
}
