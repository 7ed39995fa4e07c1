using Xamarin.Forms;

namespace GARVOLIX.Views
{
    /// <summary>
    /// The page opened from a qualification to add personnel to it.
    /// </summary>
    public class AddPersonnelView : BaseContentPage
    {
        public AddPersonnelView()
        {
            Title = "Add Personnel";
            AddToolBarItems();
            Content = new StackLayout();
        }
    }
}
