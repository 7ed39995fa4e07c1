// Generated-style enums of the web API's DTOs (NJsonSchema names members _<value>; values are sent as numbers).
// Six of them are named as Models.X by the view models, so they live in GARVOLIX.Models, imported everywhere.
global using GARVOLIX.Models;

namespace GARVOLIX
{
    // Result codes of every envelope: 1 success, 0 failure with a ResponseMessage.
    public enum BaseModelResponseCode { _0 = 0, _1 = 1 }
    /// <summary>
    /// Each envelope gets its own code enum with the same two members, so codes of two envelope
    /// types cannot be compared or assigned without a cast. Comparing (int)code across types works
    /// for all of them.
    /// </summary>
    public enum BatchRunListModelResponseCode { _0 = 0, _1 = 1 }
    public enum BatchRunModelResponseCode { _0 = 0, _1 = 1 }
    public enum BatchRunStepInstructionListModelResponseCode { _0 = 0, _1 = 1 }
    public enum BatchRunStepLaborModelResponseCode { _0 = 0, _1 = 1 }
    public enum BatchRunStepModelResponseCode { _0 = 0, _1 = 1 }
    public enum BatchRunStepParameterListModelResponseCode { _0 = 0, _1 = 1 }
    public enum BatchRunStepResourceModelResponseCode { _0 = 0, _1 = 1 }
    public enum ChecklistValueTransactionRequestResponseCode { _0 = 0, _1 = 1 }
    public enum ContentListModelResponseCode { _0 = 0, _1 = 1 }
    public enum ContentModelResponseCode { _0 = 0, _1 = 1 }
    public enum FacilityModelResponseCode { _0 = 0, _1 = 1 }
    /// <summary>
    /// The GenericResponseList, GenericResponseObject and ResultModelOf families each still declare
    /// a separate code type per envelope. A new envelope type needs its own line with the same _0
    /// and _1.
    /// </summary>
    public enum GenericResponseListOfBatchRunInfoModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfBatchRunStepLaborModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfBatchRunStepModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfBatchTemplateInfoResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfCustomFieldItemViewModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfFilterGroupResourceModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfFinishedGoodOutputResultResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfScheduleByStartEndTimeRequestResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfScheduleReadyJobInfoResultResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfScheduleReadyJobsExportModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfScheduleRequestExecutionResultResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseListOfUserSessionModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfBatchRunModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfBatchRunStepLaborModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfBatchRunStepResourceModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfBatchTemplateDetailAndStepsResultResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfBatchTemplateStepDetailModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfBooleanResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfCustomSqlQueryRequestResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfDataTableResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfDictionaryOfInt32AndStringResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfIPOCSPOSModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfInt32ResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfJigAllocationResponseResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfListOfBatchRunScheduleInfoResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfListOfBatchRunStepResourceModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfListOfGARVOLIXMobileJigStatusReportModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfListOfGARVOLIXMobileModuleStatusReportModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfListOfGARVOLIXProductionSummaryReportModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfListOfNotificationMessageModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfLoginResultResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfPersonnelModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfSchedulerCacheModelResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfSchedulerViewResultResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfStringResponseCode { _0 = 0, _1 = 1 }
    public enum GenericResponseObjectOfWorkOrderRelationshipRequestResponseCode { _0 = 0, _1 = 1 }
    public enum IssueModelResponseCode { _0 = 0, _1 = 1 }
    public enum IssueRelationshipModelResponseCode { _0 = 0, _1 = 1 }
    public enum LoginResultResponseCode { _0 = 0, _1 = 1 }
    public enum PersonnelListModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfBatchRunInfoModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfBatchRunStepModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfBatchRunViewModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfBatchTemplateStepDetailModelResponseCode { _0 = 0, _1 = 1 }
    /// <summary>
    /// This type is distinct from ResultModelOfBooleanResponseCode in GARVOLIX.Models below. They
    /// have the same members, yet one cannot be assigned to the other without a cast.
    /// </summary>
    public enum ResultModelOfBoolean2ResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfChecklistBatchRunScanModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfChecklistItemDetailModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfChecklistValueTransactionRequestResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfCommandActionExecutionResultResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfDeliveryOrderModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfDictionaryOfStringAndStringResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfFacilityModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfIEnumerableOfEquipmentDetailModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfIEnumerableOfInventoryItemTypeModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfIEnumerableOfPersonnelDetailModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfIEnumerableOfQualificationDetailModelResponseCode { _0 = 0, _1 = 1 }
    /// <summary>
    /// ResultModelOfInt322ResponseCode and ResultModelOfInt32ResponseCode on the next line are two
    /// separate types with identical members.
    /// </summary>
    public enum ResultModelOfInt322ResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfInt32ResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfInventoryItemTypeModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfIssueCountModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfIssueDetailModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfIssueRequestResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfBatchRunInfoModelResponseCode { _0 = 0, _1 = 1 }
    /// <summary>
    /// This name differs from the previous line's only by the missing Model suffix. The two types
    /// cannot be assigned to each other without a cast.
    /// </summary>
    public enum ResultModelOfListOfBatchRunInfoResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfBatchRunStepEquipmentModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfBatchRunsDeliveryOrderModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfChecklistItemModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfChecklistModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfChecklistRelationshipModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfDeliveryOrderModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfDeliveryOrderModulesModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfDeliveryRequestModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfFacilityModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfGARVOLIXDefectSummaryReportModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfInventoryItemTypeModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfIssueModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfIssueRelationshipModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfIssueTypeModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfLocationModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfModuleStatusModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfPersonnelDetailModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfSaleOrderModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfSectionModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfSchedulerViewResultResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfStepViewModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfStringResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfWorkflowCanvasViewModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfWorkflowChangeResultViewModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfWorkflowDisplayModelResponseCode { _0 = 0, _1 = 1 }
    public enum SaleOrderModelResponseCode { _0 = 0, _1 = 1 }
    public enum TransactionReasonListModelResponseCode { _0 = 0, _1 = 1 }
    public enum TransactionReasonModelResponseCode { _0 = 0, _1 = 1 }

    // Value enums: members mirror the app's own enums in Models/Enums.
    public enum BatchRunStepLaborModelStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _28 = 28 }
    /// <summary>
    /// The thirteen members run 0 to 12 with no gap, so every int in that range has a name.
    /// </summary>
    public enum BatchRunStepModelStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10, _11 = 11, _12 = 12 }
    public enum BatchRunStepParameterListModelChecklistType { _0 = 0, _1 = 1, _2 = 2 }
    public enum BatchRunStepParameterModelParameterType { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7 }
    public enum BatchRunStepParameterTransactionRequestApprovalAction { _0 = 0, _1 = 1, _2 = 2 }
    /// <summary>
    /// Category2 is used as it stands. It runs 0 to 6 with no gap.
    /// </summary>
    public enum Category2 { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6 }
    /// <summary>
    /// This type, ChecklistItemDetailModelConditionType on the next line and
    /// ChecklistValueTransactionRequestItemConditionType in GARVOLIX.Models all number 0 to 12. A
    /// condition therefore moves between them by casting through int, and each member keeps its
    /// number.
    /// </summary>
    public enum ChecklistColumnModelConditionType { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10, _11 = 11, _12 = 12 }
    public enum ChecklistItemDetailModelConditionType { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10, _11 = 11, _12 = 12 }
    /// <summary>
    /// The seven members skip 4, 6, 7 and 9. ChecklistRelationshipModelStatus below has the same
    /// seven numbers, so a cast between the two maps each member onto its counterpart.
    /// </summary>
    public enum ChecklistModelStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _5 = 5, _8 = 8, _10 = 10 }
    public enum ChecklistRelationshipAttachmentModelType { _0 = 0, _1 = 1, _2 = 2 }
    public enum ChecklistRelationshipAttachmentRequestAttachmentType { _0 = 0, _1 = 1, _2 = 2 }
    public enum ChecklistRelationshipModelStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _5 = 5, _8 = 8, _10 = 10 }
    /// <summary>
    /// ContentModelContentType and the DeliveryOrderContentModel types below all run 0 to 2.
    /// Sharing numbers does not make them one type, so moving a value still needs a cast.
    /// </summary>
    public enum ContentModelContentType { _0 = 0, _1 = 1, _2 = 2 }
    public enum DeliveryOrderContentModelContentType { _0 = 0, _1 = 1, _2 = 2 }
    public enum DeliveryOrderContentModelContentUpdateType { _0 = 0, _1 = 1, _2 = 2 }
    /// <summary>
    /// This type, DeliveryOrderRequestStatus and DeliveryRequestModelDeliveryOrderStatus all run 0
    /// to 3. A status taken from a model can be cast by number into a request.
    /// </summary>
    public enum DeliveryOrderModelStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3 }
    public enum DeliveryOrderRequestContentUpdateType { _0 = 0, _1 = 1, _2 = 2 }
    public enum DeliveryOrderRequestStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3 }
    public enum DeliveryRequestModelDeliveryOrderStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3 }
    /// <summary>
    /// The nine file types run 0 to 8, and the upload category on the next line runs 0 to 6.
    /// Neither has a gap.
    /// </summary>
    public enum FileUploadRequestFileType { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8 }
    public enum FileUploadRequestUploadCategory { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6 }
    /// <summary>
    /// The eleven members run 0 to 10 with no gap.
    /// </summary>
    public enum IssueLogModelIssueLogUpdateType { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10 }
    /// <summary>
    /// IssueModelIssueStatus and IssueRequestStatus on the next line both run 0 to 7, so an issue's
    /// status carries into a request by casting through int.
    /// </summary>
    public enum IssueModelIssueStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7 }
    public enum IssueRequestStatus { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7 }
    /// <summary>
    /// Device type and register type each have three members, 0 to 2, and they are separate types.
    /// </summary>
    public enum RegisterDeviceRequestDeviceType { _0 = 0, _1 = 1, _2 = 2 }
    public enum RegisterDeviceRequestRegisterType { _0 = 0, _1 = 1, _2 = 2 }

    // Only property types of DTOs; no value of theirs is used.
    public enum BTChangeActionRequestWorkFlowType { }
    public enum BTStepChangeActionRequestWorkFlowType { }
    public enum BatchRunInfoBatchRunStatus { }
    public enum BatchRunInfoBatchRunType { }
    public enum BatchRunStepInfoBatchRunStepStatus { }
    public enum BatchTemplateInfoBATCH_TEMPLATE_TYPE { }
    public enum CanvasStepDTOStepType { }
    public enum CustomSqlQueryRequestViewType { }
    public enum InstructionDetailModelINSTRUCTION_TYPE { }
    public enum MachineInfoMachineStatus { }
    public enum ScheduleReadyJobInfoResultBatchRunStatus { }
    public enum ScheduleRequestExecutionResultScheduleFailReason { }
    public enum SchedulingSettingConflictResolveOption { }
    public enum SchedulingSettingRunningBatchRunHandleOption { }
    public enum SchedulingSettingStepRescheduleMode { }
    public enum SchedulingSettingStepRunTimeChangeMode { }
    /// <summary>
    /// SchedulingTimeLineTimeLineType and SchedulingTimeLineV2TimeLineType are unrelated types
    /// despite the shared name part. A value passes between them only by cast.
    /// </summary>
    public enum SchedulingTimeLineTimeLineType { }
    public enum SchedulingTimeLineV2TimeLineType { }
    public enum SchedulingTimeSlotOccupiedReasonType { }
    public enum StepDisplayModelStatus { }
    public enum StepDisplayModelStepType { }
    public enum StepParameterToleranceRequestToleranceBoundType { }
    /// <summary>
    /// TupleOfWBChangeTargetTypeAndInt32M_Item1 is used as it stands. Like its neighbours it has no
    /// members.
    /// </summary>
    public enum TupleOfWBChangeTargetTypeAndInt32M_Item1 { }
    public enum UpdateCustomSqlQueryRequestViewType { }
    public enum UpdateFilterGroupRequestViewType { }
    public enum WorkflowCanvasViewModelFlowType { }
    public enum WorkflowChangeActionRequestWorkFlowType { }
    public enum WorkflowDisplayModelFlowType { }
    public enum WorkflowFileUploadRequestFileType { }
    public enum WorkflowRequestRunType { }
    public enum WorkflowRequestType { }
    public enum WorkflowStepInstructionRequestInstructionType { }
    public enum WorkflowStepParameterRequestParameterType { }
    public enum WorkflowStepRequestStepType { }
    public enum WorkflowStepResourceRequestInOutType { }
}

namespace GARVOLIX.Models
{
    /// <summary>
    /// These types sit in GARVOLIX.Models, not GARVOLIX, so writing GARVOLIX.X for any of them
    /// fails to compile. Inside namespace GARVOLIX the qualified form Models.X resolves to them.
    /// </summary>
    public enum ChecklistValueTransactionRequestChecklistRelationType { _0 = 0, _1 = 1, _2 = 2 }
    /// <summary>
    /// This type has the same 0 to 12 numbering as the two ConditionType enums in namespace
    /// GARVOLIX, so casts through int between the three keep each member.
    /// </summary>
    public enum ChecklistValueTransactionRequestItemConditionType { _0 = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10, _11 = 11, _12 = 12 }
    /// <summary>
    /// This is the counterpart of ResultModelOfBoolean2ResponseCode in namespace GARVOLIX. They
    /// have identical members but are separate types.
    /// </summary>
    public enum ResultModelOfBooleanResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfChecklistItemDetailModelResponseCode { _0 = 0, _1 = 1 }
    public enum ResultModelOfListOfChecklistRelationshipAttachmentModelResponseCode { _0 = 0, _1 = 1 }
    /// <summary>
    /// This is the last of the code enums placed in GARVOLIX.Models, with the same _0 and _1 as the
    /// envelope codes above.
    /// </summary>
    public enum ResultModelOfListOfGARVOLIXInventorySummaryReportModelResponseCode { _0 = 0, _1 = 1 }
}
