/*
 * Code-behind for a page that titles itself with the application's current person's name and binds
 * to a QualificationsViewModel. It keeps that view model in a field so the settings toolbar
 * handler can ignore taps while it is busy. On rotation it splits the flex space between the
 * qualification list and the name grid by orientation.
 */
using GARVOLIX.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualificationsView : BaseContentPage
    {
        App _application;
        QualificationsViewModel vm;

        public QualificationsView()
        {
            _application = Application.Current as App;

            InitializeComponent();

            // Without a Person the title is empty; otherwise first and last name are joined by one
            // space.
            string title = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = title;
            AddToolBarItems();
            BindingContext = vm = new QualificationsViewModel();
        }
         

        /// <summary>
        /// Clearing the selection after each tap leaves no row selected.
        /// </summary>
        void QualificationListview_ItemTapped(System.Object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        async void SettingIcon_Clicked(System.Object sender, System.EventArgs e)
        {
            // Navigation is skipped while the view model reports work in progress.
            if (vm.IsBusy)
            {
                return;
            }
            // Pushes onto the application's MainPage navigation stack rather than this page's own.
            await (_application.MainPage.Navigation.PushAsync(new SettingPages()));
        }

        protected async override void OnAppearing()
        {
            try
            {
                _ = vm;
            }
            catch { }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();

            // Flex basis changes are posted to the main thread because they alter UI elements.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
                {
                    // The bases are relative: landscape gives the list 85% and the grid 15%,
                    // portrait 92% and 8%, so each pair fills the whole width.
                    QualificationListview.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.85f, true));
                    BatchRunNameGrid.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.15f, true));
                }
                else
                {
                    QualificationListview.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.92f, true));
                    BatchRunNameGrid.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.08f, true));
                }

            });
        }

	    void QualificationListview_ItemSelected(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
	    {

	    }
    }
}
