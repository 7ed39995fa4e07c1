/*
 * Loads the production summary report for the selected project as a flat list of records, with a
 * total and a fixed color palette. It also offers a command that opens the table page. The
 * constructor takes the App instance and copies the project name and user id. It then builds the
 * command, the empty list and the palette, and queues the fetch on the main thread. A successful
 * fetch replaces the whole list and sets Total to the sum of every record's VALUE. PaletteLoader
 * turns hex strings into Xamarin.Forms colors in the order they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GARVOLIX.Models;
using GARVOLIX.Views;
using Xamarin.Forms;
using GARVOLIX.Resources;

namespace GARVOLIX.ViewModels
{
    /// <summary>
    /// The production summary View Model.
    /// </summary>
    public class ProductionSummaryViewModel : BaseViewModel
    {
        private App _application;

        private List<GARVOLIXProductionSummaryReportModel> _productionSummaryList;
        private int? _total;

        /// <summary>
        /// This field is filled once by InitializeLists and exposed read-only through Palette, with
        /// no change notification.
        /// </summary>
        Color[] palette;

        public ICommand ViewTableSummaryCommand { get; private set; }
        private int? userId = 0;
        /// <summary>
        /// Constructor of the <see cref="ProductionSummaryViewModel" />.
        /// </summary>
        public ProductionSummaryViewModel()
        {
            _application = Xamarin.Forms.Application.Current as App;
            this.SelectSalesOrderName = _application.SelectedProject?.Name;
            if (!string.IsNullOrWhiteSpace(_application.UserId))
            {
                userId = Convert.ToInt32(_application.UserId);
            }
            else
            {
                userId = 0;
            }
            InitializeLists();
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetGarvolixProductionSummaryReportAsync();
            });
        }

        #region Lists Initialization

        /// <summary>
        /// Method to initialize all lists.
        /// </summary>
        private void InitializeLists()
        {
            // Each execution pushes a new ProductionSummaryTableView onto the main page's
            // navigation stack.
            ViewTableSummaryCommand = new Command(async () => await NavigateToTableSummary());
            ProductionSummaryList = new List<GARVOLIXProductionSummaryReportModel>();
            // The four hex strings are converted in order, so element i of Palette comes from the
            // i-th string.
            palette = PaletteLoader.LoadPalette("#FFA500", "#FF0800", "#938953", "#3D9140");
        }

        /// <summary>
        /// Method to Get Garvolix production summary data
        /// </summary>
        /// <returns></returns>
        public async Task GetGarvolixProductionSummaryReportAsync()
        {
            // This guard makes a call made while a fetch is running return at once. The finally
            // block below clears IsBusy on every exit path.
            if (IsBusy)
                return;

            try
            {
                IsBusy = true;
                var userId = 2;

                var response = await _application.dashboardClient.GetGarvolixProductionSummaryReportAsync(userId, (int)_application.SelectedProject?.Id);
                if (response != null && response.ResponseCode == GenericResponseObjectOfListOfGARVOLIXProductionSummaryReportModelResponseCode._1)
                {
                    // The list is replaced with a new instance so that SetProperty sees a changed
                    // reference. Adding to a List<T> in place would raise no notification. If
                    // ResponseData is null, this constructor throws and the catch shows the error.
                    ProductionSummaryList = new List<GARVOLIXProductionSummaryReportModel>(response.ResponseData);
                    // Total sums VALUE over all records. For example, values 4, 7 and 9 give 20.
                    Total = ProductionSummaryList.Sum(x => x.VALUE);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                // IsBusy is cleared before the alert is awaited, so it is already false while the
                // dialog is open.
                IsBusy = false;
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Method to Navigate To Table summary page
        /// </summary>
        /// <returns></returns>
        private async Task NavigateToTableSummary()
        {
            await _application.MainPage.Navigation.PushAsync(new ProductionSummaryTableView());
        }
        #endregion

        #region PropertyChanged

        /// <summary>
        /// Gets or sets the Overall list of Production.
        /// </summary>
        public List<GARVOLIXProductionSummaryReportModel> ProductionSummaryList
        {
            get { 
                return _productionSummaryList; 
            }
            set
            {

                SetProperty(ref _productionSummaryList, value);
            }
        }

        public int? Total
        {
            get
            {
                return _total;
            }
            set
            {
                SetProperty(ref _total, value);
            }
        }

        public Color[] Palette
        {
            get
            {
                return palette;
            }
        }

        #endregion

    }
    static class PaletteLoader
    {
        /// <summary>
        /// One Color is allocated per string and each is converted with Color.FromHex, keeping the
        /// same order. A call with no arguments returns an empty array.
        /// </summary>
        public static Color[] LoadPalette(params string[] values)
        {
            var palette = new Color[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                palette[i] = Xamarin.Forms.Color.FromHex(values[i]);
            }
            return palette;
        }
    }
}
