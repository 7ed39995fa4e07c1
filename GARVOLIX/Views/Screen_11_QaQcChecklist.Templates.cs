/*
 * Supplies a row template for each checklist parameter type: text and verification rows come from
 * nested builder objects that receive this page, while integer and decimal rows go through
 * LoadChecklistItemTemplate, given a numeric or a decimal entry behavior.
 */
using GARVOLIX.Behaviors;
using Xamarin.Forms;

namespace GARVOLIX.Views
{
    // Joins the row builders of the pieces to the template names InitializeComponent (.Layout) uses.
    public partial class Screen_11_QaQcChecklist
    {
        private object CreateTextParameterTypeTemplate() => new TextParameterTemplate(this).LoadDataTemplate();
        private object CreateIntegerParameterTypeTemplate() => LoadChecklistItemTemplate(new NumericEntryBehavior());
        private object CreateDecimalParameterTypeTemplate() => LoadChecklistItemTemplate(new DecimalEntryBehavior());
        private object CreateVerificationParameterTypeTemplate() => new VerificationParameterTemplate(this).LoadDataTemplate();

        private sealed partial class TextParameterTemplate
        {
            /// <summary>
            /// Held so the builder can attach the page's tap handlers and look up the page's named
            /// list element.
            /// </summary>
            private readonly Screen_11_QaQcChecklist root;
            public TextParameterTemplate(Screen_11_QaQcChecklist root) { this.root = root; }
        }

        private sealed partial class VerificationParameterTemplate
        {
            private readonly Screen_11_QaQcChecklist root;
            public VerificationParameterTemplate(Screen_11_QaQcChecklist root) { this.root = root; }
        }
    }
}
