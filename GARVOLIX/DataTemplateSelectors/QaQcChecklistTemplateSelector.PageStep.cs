/*
 * Chooses a Xamarin.Forms template for a checklist item by matching a PageStep's ParameterType
 * string against the member names of ParameterTypes. The seven templates are supplied from outside
 * through settable properties, and OnSelectTemplate returns one of them per item.
 */
using GARVOLIX.Models;
using System;
using Xamarin.Forms;

namespace GARVOLIX.DataTemplateSelectors
{
    public class QaQcChecklistTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// A template left unassigned stays null, and that null is what its matching step gets.
        /// </summary>
        public DataTemplate TextParameterTemplate { get; set; }
        public DataTemplate IntegerParameterTemplate { get; set; }
        public DataTemplate DecimalParameterTemplate { get; set; }
        public DataTemplate OptionsParameterTemplate { get; set; }
        public DataTemplate MultipleItemsParameterTemplate { get; set; }
        public DataTemplate ToleranceParameterTemplate { get; set; }
        public DataTemplate VerificationParameterTemplate { get; set; }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {

            if (item is PageStep pageStep)
            {
                // Cases are exact, case-sensitive comparisons with nameof member names, so
                // "Integer" selects IntegerParameterTemplate but "integer" matches nothing.
                switch (pageStep.ParameterType)
                {
                    case nameof(ParameterTypes.Text):
                        return TextParameterTemplate;
                    case nameof(ParameterTypes.Integer):
                        return IntegerParameterTemplate;
                    case nameof(ParameterTypes.Decimal):
                        return DecimalParameterTemplate;
                    case nameof(ParameterTypes.Options):
                        return OptionsParameterTemplate;
                    case nameof(ParameterTypes.MultipleItems):
                        return MultipleItemsParameterTemplate;
                    case nameof(ParameterTypes.Tolerance):
                        return ToleranceParameterTemplate;
                    case nameof(ParameterTypes.Verification):
                        return VerificationParameterTemplate;
                }

            }
            // Reached for non-PageStep items and for a ParameterType that is null or matches no
            // case.
            return null;
        }

    }
}
