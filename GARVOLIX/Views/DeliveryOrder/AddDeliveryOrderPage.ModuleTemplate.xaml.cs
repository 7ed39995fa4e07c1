/*
 * Holds the page's model-based constructor and the item template for the modules table.
 * LoadDataTemplate gives BindableLayout a factory that builds one grid row for each attached batch
 * run. The row's columns match the header grid in InitializeComponent so the cells line up under
 * Name, Zone/Sector, Level and Qty.
 */
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.ViewModels;
using GARVOLIX.ViewModels.DeliveryOrder;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DeliveryOrder
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddDeliveryOrderPage : BaseContentPage
	{
		/// <summary>
		/// The call passes the model's Id, or 0 when Id is null, together with
		/// DeliveryOrderChangeAction.Draft. A null model throws when Id is read.
		/// </summary>
		public AddDeliveryOrderPage (DeliveryOrderModel superordinate) : this(superordinate.Id ?? 0, DeliveryOrderChangeAction.Draft)
		{
		}

		/// <summary>
		/// A missing page key falls through to the application indexer. Unlike FindStaticResource,
		/// this path does not check Application.Current for null.
		/// </summary>
		private Style FindStyle(string key)
		{
			object value;
			if (Resources != null && Resources.TryGetValue(key, out value))
				return (Style)value;
			return (Style)Application.Current.Resources[key];
		}

		/// <summary>
		/// The factory runs once for each item in the bound list, so each row gets new labels and
		/// dividers and looks up its styles again. The four labels bind to the item's name, Zone,
		/// Level and ClosedCount, and ClosedCount is the value shown under the Qty heading.
		/// </summary>
		private DataTemplate LoadDataTemplate() {
            return new DataTemplate(() => {
                var nameLabel = new Label() { Style = FindStyle("LeftColumnTextStyle") };
                nameLabel.SetBinding(Label.TextProperty, "name");
                var zoneLabel = new Label() { Style = FindStyle("RightColumnTextStyle") };
                zoneLabel.SetBinding(Label.TextProperty, "Zone");
                var levelLabel = new Label() { Style = FindStyle("RightColumnTextStyle") };
                levelLabel.SetBinding(Label.TextProperty, "Level");
                var closedCountLabel = new Label() { Style = FindStyle("RightColumnTextStyle") };
                closedCountLabel.SetBinding(Label.TextProperty, "ClosedCount");

                // The star weights .5, .2, .14 and .14 add up to 0.98. After the three Auto
                // divider columns take their width, the name column gets about 0.5/0.98, roughly
                // 51% of the rest, the same as in the header.
                var grid = new Grid() {
                    Margin = new Thickness(0,0),
                    Padding = new Thickness(0),
                    RowSpacing=0,
                    ColumnSpacing=0,
                    RowDefinitions = {
                        new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") },
                        new RowDefinition() { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") }
                    },
                    ColumnDefinitions = {
                        new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(".5*") },
                        new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                        new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(".2*") },
                        new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                        new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(".14*") },
                        new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                        new ColumnDefinition() { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString(".14*") }
                    }
                };

                grid.Children.Add(nameLabel, 0, 0);
                grid.Children.Add(new BoxView(){ Style = FindStyle("VerticalDividerStyle") }, 1, 0);
                grid.Children.Add(zoneLabel, 2, 0);
                grid.Children.Add(new BoxView(){ Style = FindStyle("VerticalDividerStyle") }, 3, 0);
                grid.Children.Add(levelLabel, 4, 0);
                grid.Children.Add(new BoxView(){ Style = FindStyle("VerticalDividerStyle") }, 5, 0);
                grid.Children.Add(closedCountLabel, 6, 0);
                // With the arguments (left 0, right 7, top 1, bottom 2), the bottom divider spans
                // all seven columns in the second row.
                grid.Children.Add(new BoxView(){ Style = FindStyle("HorizontalDividerStyle") }, 0, 7, 1, 2);

                return grid;
            });
		}
	}
}
