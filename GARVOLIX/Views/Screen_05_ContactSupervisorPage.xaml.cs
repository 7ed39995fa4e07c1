/*
 * Shows a contact list page whose title is the current person's full name and whose binding
 * context is a ContactViewModel sharing this page's navigation. Each time the page appears it asks
 * the view model to reload the contact list on the main thread. Tapping a contact opens the device
 * dialer with that contact's number. The settings and back handlers navigate through the
 * application's main page, and rotation resizes the outer layout.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GARVOLIX.ViewModels;
using GARVOLIX.Models;
using GARVOLIX.Helpers;

/*
* @Class        ContactSupervisorPage
* @Description  this page is contact supervisor page. 
*/
namespace GARVOLIX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactSupervisorPage : BaseContentPage
    {
        /* Initiate global variable and property */
        App _application;
        /// <summary>
        /// Assigned in both constructors and read by the appearing and settings handlers;
        /// OnAppearing checks it for null before use.
        /// </summary>
        ContactViewModel vm; 

        public ContactSupervisorPage()
        {
            _application =  Application.Current as App;
            try
            {
                InitializeComponent();

                // With FirstName "Ana" and LastName "Ruiz" the title becomes "Ana Ruiz"; with no
                // person it is an empty string.
                string PersonFullName = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
                Title = PersonFullName;

                /*Adds the settings icon on the top right of the page. */
                AddToolBarItems();

                /*the bindingcontext is used to define the context for the view-model.*/
                BindingContext = vm = new ContactViewModel(Navigation);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs the same setup as the parameterless constructor, but without a try block, so a
        /// setup exception reaches the caller.
        /// </summary>
        public ContactSupervisorPage(string message)
        {
            _application = Application.Current as App;
            InitializeComponent();

            string PersonFullName = _application.Person != null ? _application.Person?.FirstName + " " + _application.Person?.LastName : "";
            Title = PersonFullName;
            
            /*Adds the settings icon on the top right of the page. */
            AddToolBarItems();

            /*the bindingcontext is used to define the context for the view-model.*/
            BindingContext = vm = new ContactViewModel(Navigation);
        }

        protected override void OnAppearing()
        {
            try
            {
                if (vm != null)
                {
                    // The list reloads on every appearance, so returning from another page shows
                    // fresh data.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await vm.ContactlistData();
                    });
                }
            }
            catch
            {

            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        #region Event handle 

        /*method and events for the settings page */
        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Ignores the tap while the view model reports it is busy.
            if (vm.IsBusy)
                return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        private void BackTapped(object sender, EventArgs e)
        {
            _application.MainPage.Navigation.PopAsync();
        }

        private void ContactListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;

            ContactPageModel clickedItem = e.Item as ContactPageModel;
            // A null or empty number becomes string.Empty, so the check below skips dialing;
            // "12345" gives "tel:12345".
            string PhoneNumber = !string.IsNullOrEmpty(clickedItem.PersonContactNumber) ? clickedItem.PersonContactNumber : string.Empty;
            string uri =  "tel:" + PhoneNumber;
            if(PhoneNumber != string.Empty)
            {
                Device.OpenUri(new Uri(uri));
            }
        }
        #endregion

        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            // Landscape pins the height to App.ScreenHeight; -1 clears the request so portrait
            // uses default sizing.
            if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            else
                OuterParentLayout.HeightRequest = -1;
        }
    }
}
