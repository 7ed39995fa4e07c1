using GARVOLIX.Behaviors;
using Xamarin.Forms;

namespace GARVOLIX.Views
{
    // Joins the row builders of the pieces to the template names InitializeComponent (.2) uses.
    public partial class Screen_11_QaQcChecklist
    {
        private object CreateTextParameterTypeTemplate() => new ra(this).LoadDataTemplate();
        private object CreateIntegerParameterTypeTemplate() => LoadChecklistItemTemplate(new NumericEntryBehavior());
        private object CreateDecimalParameterTypeTemplate() => LoadChecklistItemTemplate(new DecimalEntryBehavior());
        private object CreateVerificationParameterTypeTemplate() => new rg(this).LoadDataTemplate();

        private sealed partial class ra
        {
            private readonly Screen_11_QaQcChecklist root;
            public ra(Screen_11_QaQcChecklist root) { this.root = root; }
        }

        private sealed partial class rg
        {
            private readonly Screen_11_QaQcChecklist root;
            public rg(Screen_11_QaQcChecklist root) { this.root = root; }
        }
    }
}
