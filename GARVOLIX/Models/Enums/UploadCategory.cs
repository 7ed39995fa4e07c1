namespace GARVOLIX.Models.Enums
{
    public enum UploadCategory
    {
        notSet,
        stepProgress,
        /// <summary>
        /// Attachment during QAQC Reject, wit reject signature
        /// </summary>
        qaQcFailedItem, 
        errorReporting,
        verificationSignature,
        checklistItemRejectSignature,
        others
    }
}
