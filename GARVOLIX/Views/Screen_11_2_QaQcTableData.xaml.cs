/*
 * Shows the QA/QC table data for one selected checklist item. The constructor sets the title from
 * the app's current person, adds a gear toolbar item and an activity indicator, and binds a view
 * model built from the page's navigation and the selected item. OnAppearing attaches the gear
 * handler, starts loading the data and subscribes to two messages. OnDisappearing removes that
 * handler and both subscriptions, so the two methods must stay paired. Rotation changes the height
 * of the outer layout.
 */
using Plugin.Multilingual;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels;
using GARVOLIX.Views.Popups;
using System;
using Xamarin.Forms;

namespace GARVOLIX.Views
{
    public partial class Screen_11_2_QaQcTableData : BaseContentPage
    {
        App _application;
        #region private variable
        QaQcTableDataViewModel vm;

        #endregion

        #region toolbar
        ToolbarItem settingIcon;
        #endregion

        public Screen_11_2_QaQcTableData(QaQcChecklistModel selectedItem)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // The title is empty when no person is set. Otherwise it is the first and last name
            // joined by a space, so "Ann" and "Lee" give "Ann Lee".
            this.Title = _application.Person == null ? "" : _application.Person?.FirstName + " " + _application.Person?.LastName;
            settingIcon = new ToolbarItem
            {
                IconImageSource = "gear",
                Priority = 0,
                Order=ToolbarItemOrder.Primary,
            };
            ToolbarItems.Add(settingIcon);
            GARVOLIX.Helpers.ConfigureActivityIndicator.AddActivityIndicator(this);
            // The view model is also kept in a field so later handlers can read its IsBusy flag.
            BindingContext = vm = new QaQcTableDataViewModel(Navigation, selectedItem);
        }


        protected override void OnAppearing()
        {
            try
            {
                if (settingIcon != null)
                {
                    // This runs on every appearance and is undone in OnDisappearing. Without that
                    // removal, each return to the page would add one more handler, and a single
                    // tap would push several settings pages.
                    settingIcon.Clicked += SettingIcon_Clicked;
                }
                if (vm != null)
                {
                    // Loading is queued on the main thread, so OnAppearing returns before the data
                    // arrives.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await vm.GetQaQcTableData();
                    });
                }

                MessagingCenter.Subscribe<QaQcTableDataViewModel>(this, "QaQcUpdateTableView", (sender) =>
                {
                    RefreshDataGrid();
                });
                MessagingCenter.Subscribe<AddNewColumnPopup, string>(this, "QaQcAddNewColumn", (sender, args) =>
                {
                    // Column names that are null, empty or only whitespace are ignored.
                    if (!string.IsNullOrWhiteSpace(args))
                    {
                        AddNewColumnToGrid(args);
                    }
                });
            }
            catch
            {
            }
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            try
            {
                if (settingIcon != null)
                {
                    settingIcon.Clicked -= SettingIcon_Clicked;
                }
                MessagingCenter.Unsubscribe<QaQcTableDataViewModel>(
                  this,
                  "QaQcUpdateTableView");
                MessagingCenter.Unsubscribe<AddNewColumnPopup, string>(
                  this,
                  "QaQcAddNewColumn");
            }
            catch
            {
            }
            base.OnDisappearing();
        }

        private void SettingIcon_Clicked(object sender, EventArgs e)
        {
            // Taps are ignored while the view model is busy.
            if (vm.IsBusy) return;
            _application.MainPage.Navigation.PushAsync(new SettingPages());
        }

        private async void AddNewColumnBtn_Tapped(object sender, EventArgs e)
        {
        }
        private void RefreshDataGrid()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
            });
        }

        private void AddNewColumnToGrid(string newColName)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // IsBusy works as a guard here: a column request that arrives while another is
                // running is dropped. The finally block clears the flag again, even after the
                // error alert.
                if (vm.IsBusy) return;
                try
                {
                    vm.IsBusy = true;
                }
                catch (Exception ex)
                {
                    vm.IsBusy = false;
                    await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
                }
                finally { vm.IsBusy = false; }
            });
        }
        public override void UpdateLayoutOnRotation()
        {
            base.UpdateLayoutOnRotation();
            if (Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation == Xamarin.Essentials.DisplayOrientation.Landscape)
            {
                OuterParentLayout.HeightRequest = App.ScreenHeight;
            }
            else
            {
                // In Xamarin.Forms a HeightRequest of -1 means unset, so in portrait the layout
                // goes back to sizing itself.
                OuterParentLayout.HeightRequest = -1;
            }
        }
    }
}
