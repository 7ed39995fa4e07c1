/*
 * Chooses the row template for a delivery order list. Items that are not an AddDeliveryOrderModel
 * get no template, draft orders get DraftDOTemplate, and every other status gets
 * SubmittedDOTemplate.
 */
using GARVOLIX.Models.DeliveryOrder;
using GARVOLIX.Models.Enums;
using Xamarin.Forms;

namespace GARVOLIX.DataTemplateSelectors
{
    public class DeliveryOrderTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DraftDOTemplate { get; set; }
        public DataTemplate SubmittedDOTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (!(item is AddDeliveryOrderModel deliveryOrderModel))
            {
                return null;
            }

            if (deliveryOrderModel.Status == DeliveryOrderStatus.Draft)
            {
                return DraftDOTemplate;
            }
            else
            {
                // Any status other than Draft lands here, so a newly added status value would
                // render with the submitted template.
                return SubmittedDOTemplate;
            }
        }
    }
}
