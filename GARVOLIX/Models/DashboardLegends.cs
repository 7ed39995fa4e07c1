/*
 * Pairs a legend label with the Xamarin.Forms color it shows.
 */
namespace GARVOLIX.Models
{
    using Xamarin.Forms;

    public class DashboardLegends
    {
        public string Name { get; set; }

        public Color Color { get; set; }
    }
}
