/*
 * Occasions that call for a signature, spanning parameter and checklist verification, QA/QC steps,
 * delivery orders and defect solutions; notSet is 0.
 */
namespace GARVOLIX.Models.Enums
{
    public enum SignatureType
    {
        notSet,
        ParameterVerification,
        QaQcItemReject,
        QaQcStepSubmit,
        QaQcStepAutoDone,
        ChecklistVerification,
        ChecklistSignOff,
        DeliveryOrderIssue,
        DeliveryOrderReceived,
        DefectSolutionApproved,
        DefectSolutionReject
    }
}
