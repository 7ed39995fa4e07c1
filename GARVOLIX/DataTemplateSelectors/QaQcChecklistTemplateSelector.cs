/*
 * Maps each QA/QC checklist entry to the template that matches its parameter type: text, integer,
 * decimal, options, multiple items, tolerance or verification. The seven templates are public
 * properties assigned by the consumer, and any one left unassigned comes back as null for its
 * type.
 */
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;

using Xamarin.Forms;

namespace GARVOLIX.DataTemplateSelectors
{
    public class QaQcChecklistTemplateSelector : DataTemplateSelector
    {
        public DataTemplate TextParameterTemplate { get; set; }
        public DataTemplate IntegerParameterTemplate { get; set; }
        public DataTemplate DecimalParameterTemplate { get; set; }
        public DataTemplate OptionsParameterTemplate { get; set; }
        public DataTemplate MultipleItemsParameterTemplate { get; set; }
        public DataTemplate ToleranceParameterTemplate { get; set; }
        public DataTemplate VerificationParameterTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Items that are not QaQcChecklistModel instances get no template.
            if (!(item is QaQcChecklistModel checklist))
            {
                return null;
            }

            switch (checklist.ParameterType)
            {
                case ChecklistParameterType.Text:
                    return TextParameterTemplate;
                case ChecklistParameterType.IntValue:
                    return IntegerParameterTemplate;
                // Number maps to the decimal template, while IntValue maps to the integer one.
                case ChecklistParameterType.Number:
                    return DecimalParameterTemplate;
                case ChecklistParameterType.OptionsSelection:
                    return OptionsParameterTemplate;
                case ChecklistParameterType.MultipleItems:
                    return MultipleItemsParameterTemplate;
                case ChecklistParameterType.Tolerance:
                    return ToleranceParameterTemplate;
                case ChecklistParameterType.Verification:
                    return VerificationParameterTemplate;
                // A ParameterType value outside the seven listed cases falls through to the null
                // return below, so that item gets no template.
                default:
                    break;
            }
            return null;
        }
    }
}
