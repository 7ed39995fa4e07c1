namespace GARVOLIX.Models
{
    using System;
    using GARVOLIX.Models.Enums;

    /// <summary>
    /// Defines the <see cref="Checklist" />.
    /// </summary>
    public class Checklist
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the ParentChecklistId.
        /// </summary>
        public int? ParentChecklistId { get; set; }

        /// <summary>
        /// Gets or sets the FileNumber.
        /// </summary>
        public string FileNumber { get; set; }

        /// <summary>
        /// Gets or sets the RevisionNumber.
        /// </summary>
        public string RevisionNumber { get; set; }

        /// <summary>
        /// Gets or sets the TemplateId.
        /// </summary>
        public int? TemplateId { get; set; }

        /// <summary>
        /// Gets or sets the TemplateName.
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets the CategoryId.
        /// </summary>
        public int? CategoryId { get; set; }

        /// <summary>
        /// Gets or sets the CategoryName.
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the Status.
        /// </summary>
        public ChecklistStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the ChecklistRelationId.
        /// </summary>
        public int? ChecklistRelationId { get; set; }

        /// <summary>
        /// Gets or sets the BatchRunId.
        /// </summary>
        public int? BatchRunId { get; set; }

        /// <summary>
        /// Gets or sets the BatchRunName.
        /// </summary>
        public string BatchRunName { get; set; }

        /// <summary>
        /// Gets or sets the BatchRunStepId.
        /// </summary>
        public int? BatchRunStepId { get; set; }

        public DateTime? CreatedDate { get; set; }

        public string CreatedBy { get; set; }

        public int SalesOrderChecklistNumber { get; set; }
    }
}
