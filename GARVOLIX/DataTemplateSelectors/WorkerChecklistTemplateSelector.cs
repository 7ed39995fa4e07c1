/*
 * Chooses between two templates for batch-run step checklist entries. An entry flagged as a
 * worker-count parameter gets WorkerCountParameterTemplate, any other entry gets
 * SliderParameterTemplate, and non-BatchRunStepChecklistModel items get null.
 */
using GARVOLIX.Models;
using Xamarin.Forms;

namespace GARVOLIX.DataTemplateSelectors
{
    public class WorkerChecklistTemplateSelector : DataTemplateSelector
    {
        public DataTemplate WorkerCountParameterTemplate { get; set; }
        public DataTemplate SliderParameterTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (!(item is BatchRunStepChecklistModel checklist))
            {
                return null;
            }

            // check whether to render Worker Count parameter or Slider
            if (checklist.IsWorkerCountParameter)
            {
                return WorkerCountParameterTemplate;
            }
            // Every entry not flagged as worker count renders as a slider, whatever its other
            // fields hold.
            return SliderParameterTemplate;
        }
    }
}
