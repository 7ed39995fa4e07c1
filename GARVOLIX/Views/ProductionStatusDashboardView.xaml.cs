/*
 * Shows a production jig status dashboard: a segmented tab bar picks one of five grid types, and
 * picking a row in the list opens a module detail page for that jig. The constructor sets the
 * title, builds the toolbar and tab bar, then makes a new view model the binding context. On iOS
 * the tab bar is a custom control whose handler turns the selected text into an index for the view
 * model. Other platforms bind the tab bar to the view model's segment items and selection command.
 */
using Plugin.Segmented.Control;
using GARVOLIX.CustomControls;
using GARVOLIX.Models;
using GARVOLIX.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductionStatusDashboardView : BaseContentPage
    {
        #region Private Properties
        App _application = Application.Current as App;
        ProductionStatusDashboardViewModel vm;
        bool isFirstLoad = true;
        /// <summary>
        /// Order matters: the iOS handler passes a name's position here as the grid index, so "L2
        /// L1" gives 2, and a value not in the array gives -1.
        /// </summary>
        private readonly string[] GridNames = new string[] { "L3 L1", "L3 L2", "L2 L1", "L2 L2", "No Jig" };
        #endregion
        public ProductionStatusDashboardView()
        {
            InitializeComponent();
            // The title is the first and last name joined by a space, or empty when there is no
            // person.
            string fullName = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = fullName;
            AddToolBarItems();
            CreateSegmentedControl();

            // The non-iOS tab bar's bindings name no source, so they take this view model through
            // the binding context the page passes down.
            BindingContext = vm = new ProductionStatusDashboardViewModel();
        }

        private void CreateSegmentedControl()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                CustomSegmentControl segmentControl = new CustomSegmentControl();

                foreach (string name in GridNames)
                {
                    segmentControl.Children.Add(new SegmentedControlOption { Text = name });
                }

                segmentControl.ValueChanged += iOSSeg_ValueChanged;
                segmentControl.SelectedValue = segmentControl.Children[0].Text;
                SegmentTabsParent.Children.Add(segmentControl);
            }
            else
            {
                var segmentedControl = new SegmentedControl
                {
                    DisabledColor = Color.Gray,
                    FontSize = 14,
                    SelectedTextColor = Color.FromHex("FFFFFF"),
                    TintColor = Color.FromHex("007AFF")
                };

                segmentedControl.SetBinding(SegmentedControl.ItemsSourceProperty, "SegmentItemsSource");
                segmentedControl.SetBinding(SegmentedControl.SegmentSelectedCommandProperty, "SelectedSegmentCommand");
                // The command parameter is bound to the control's own SelectedSegment, so the
                // command receives the current selection rather than a view model value.
                segmentedControl.SetBinding(SegmentedControl.SegmentSelectedCommandParameterProperty, new Binding("SelectedSegment", source: segmentedControl));
                SegmentTabsParent.Children.Add(segmentedControl);
            }
        }

        void iOSSeg_ValueChanged(object sender, EventArgs e)
        {
            CustomSegmentControl customSegment = sender as CustomSegmentControl;

            if (customSegment != null)
            {
                int segmentIndex = Array.IndexOf(GridNames, customSegment.SelectedValue);

                // The first ValueChanged event only clears isFirstLoad and reloads nothing; later
                // events pass the index to BindListviewByGridType.
                if (!isFirstLoad)
                {
                    vm.BindListviewByGridType(segmentIndex);
                }

                isFirstLoad = false;

            }
        }


        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Settings cannot be opened while the view model reports that it is busy.
            if (!vm.IsBusy)
            {
                Application.Current.MainPage.Navigation.PushAsync(new SettingPages());
            }
        }

        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                if (JigStatusListview != null)
                {
                    // Clearing the selection lets the same row be picked again after coming back,
                    // because ItemSelected fires only when the selection changes.
                    JigStatusListview.SelectedItem = null;
                }

            }
            catch (Exception)
            {

            }
        }

        protected override void OnDisappearing()
        {
            try
            {
                base.OnDisappearing();
            }
            catch
            {

            }
        }

        void Row_ItemTapped(object sender, ItemTappedEventArgs e)
        {
          
        }

        async void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e != null)
            {
                if (e.SelectedItem is CustomDashboardJigReportModel selectedJig)
                {
                    // Opens the detail page for the chosen jig report with false as its second
                    // argument, with the push animated.
                    await _application.MainPage.Navigation.PushAsync(new ModuleProductionStatusDashboardView(selectedJig, false), true);
                }
            }

        }
    }
}
