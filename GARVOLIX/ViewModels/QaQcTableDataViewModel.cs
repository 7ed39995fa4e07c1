/*
 * Loads a QA/QC checklist parameter whose table is stored as JSON into a DataTable for editing,
 * lets the user append rows, and saves the table back as an XML string together with free-text
 * notes. GetQaQcTableData must run before the add-row and save commands can do anything, since
 * both return early while ParameterDataTableSource is null. Loading and saving share the IsBusy
 * flag, so a load or save started while another is running is ignored. A successful save sets a
 * flag on the App object and closes the modal page.
 */
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Resources;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Data;
using System.Text;
using System.Xml;

namespace GARVOLIX.ViewModels
{
    public class QaQcTableDataViewModel : BaseViewModel
    {
        /// <summary>
        /// Current App instance, used for the service clients, the signed-in person, alerts and
        /// modal navigation.
        /// </summary>
        private App _application;
        private INavigation _navigation;
        private QaQcChecklistModel _selectedParameter;
        private DataTable _parameterDataTable;
        private string _comments;
        public ICommand BackCommand { private set; get; }
        public ICommand SaveTableData { private set; get; }
        public ICommand AddNewRowCommand { private set; get; }
        /// <summary>
        /// Only stores the selected item and wires the commands; no data is loaded here.
        /// </summary>
        public QaQcTableDataViewModel(INavigation navigation, QaQcChecklistModel selectedItem)
        {
            _application = Application.Current as App;
            _navigation = navigation;
            _selectedParameter = selectedItem;
            BackCommand = new Command(() => Handle_BackBtnCommand());
            SaveTableData = new Command(async () => await Handle_SaveTableDataCommand());
            AddNewRowCommand = new Command(() => Handle_AddNewRowCommand());
        }

        /// <summary>
        /// Copies the item's notes into Comments and parses the ToString text of the item's
        /// DataTable value as JSON into a new table. A null item or null table leaves both
        /// properties unchanged. A parse failure is mailed and shown in an alert. The finally block
        /// clears IsBusy on every path, including the early return.
        /// </summary>
        public async Task GetQaQcTableData()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;
                if (_selectedParameter == null || _selectedParameter.DataTable == null)
                {
                    return;
                }

                Comments = _selectedParameter.Notes;
                ParameterDataTableSource = new DataTable();
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(_selectedParameter.DataTable.ToString());
                ParameterDataTableSource = dt;

            }
            catch (Exception ex)
            {
                // Cleared before the awaits below so the busy state ends while the alert is still
                // open.
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }
        /// <summary>
        /// Serializes the table into a Parameter element. It holds a fixed ParameterType, one
        /// ItemColumn per column name, and one Record per row with one Data element per column in
        /// column order; DBNull cells become empty Data elements. For columns A and B and a single
        /// row (1, null), this gives ItemColumnValue A and B, then a Record with Data "1" and Data
        /// "". A null table still yields the root with empty Columns and RecordSet.
        /// </summary>
        public static String Write_multiple_items_datatable_into_xml_string(DataTable items_datatable)
        {
            StringBuilder output_xmltxt;
            output_xmltxt = new StringBuilder();

            // Because the writer targets a StringBuilder, the XML declaration states UTF-16
            // encoding.
            using (XmlWriter xmlWriter = XmlWriter.Create(output_xmltxt))
            {
                xmlWriter.WriteStartDocument();

                // write root
                xmlWriter.WriteStartElement("Parameter");

                // write type
                xmlWriter.WriteElementString("ParameterType", 5.ToString());


                //headers
                xmlWriter.WriteStartElement("Columns");
                if (items_datatable != null)
                {
                    foreach (DataColumn headerdatacol in items_datatable.Columns)
                    {
                        xmlWriter.WriteStartElement("ItemColumn");
                        xmlWriter.WriteElementString("ItemColumnValue", headerdatacol.ColumnName);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();


                xmlWriter.WriteStartElement("RecordSet");
                if (items_datatable != null && items_datatable.Rows.Count > 0)
                {
                    foreach (DataRow row in items_datatable.Rows)
                    {
                        xmlWriter.WriteStartElement("Record");
                        for (int i = 0; i <= (items_datatable.Columns.Count - 1); i++)
                        {
                            if (row[i] != DBNull.Value)
                            {
                                xmlWriter.WriteElementString("Data", row[i].ToString());
                            }
                            else
                            {
                                xmlWriter.WriteElementString("Data", "");
                            }
                        }
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndDocument();
            }
            // The text is read only after the using block has disposed the writer, which flushes
            // the remaining end tags into the builder.
            return output_xmltxt.ToString();
        }

        /// <summary>
        /// Needs a loaded table. It converts the table to XML and sends it, with the Comments text
        /// as notes and the signed-in person's id, to the parameter-edit call for the selected
        /// item. Response code _1 shows a confirmation, sets IsQaQcItemUpdated and pops this modal
        /// page. Any other response shows its message. Exceptions, including one from a null item
        /// Id, are mailed and shown in an alert.
        /// </summary>
        private async Task SaveTableParameterAsync()
        {
            if (IsBusy)
            {
                return;
            }

            try
            {
                IsBusy = true;
                if (ParameterDataTableSource == null)
                {
                    return;
                }

                string parameterVal = "";
                parameterVal = Write_multiple_items_datatable_into_xml_string(ParameterDataTableSource);

                if (string.IsNullOrWhiteSpace(parameterVal))
                {
                    return;
                }

                BaseModel response = await _application.BatchRunStepParameterClient.EditBatchRunStepParameterByIdAsync(_selectedParameter.Id.Value, new BatchRunStepParameterTransactionRequest
                {
                    PersonnelId = _application.Person.Id,
                    ParameterValue = parameterVal,
                    Notes = Comments
                });
                if (response != null && response.ResponseCode == BaseModelResponseCode._1)
                {
                    await _application.MainPage.DisplayAlert("", AppResources.ValueUpdatedSuccessfully, AppResources.OK);
                    _application.IsQaQcItemUpdated = true;
                    await _application.MainPage.Navigation.PopModalAsync();
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }


        /// <summary>
        /// Not awaited, so the command returns before the modal pop finishes.
        /// </summary>
        private void Handle_BackBtnCommand()
        {
            _application.MainPage.Navigation.PopModalAsync();
        }
        /// <summary>
        /// Saves only when the user picks OK in the confirmation alert.
        /// </summary>
        private async Task Handle_SaveTableDataCommand()
        {
            bool result = await _application.MainPage.DisplayAlert("", AppResources.AreYouSureYouWantToSaveTheData, AppResources.OK, AppResources.Cancel);
            if (result)
            {
                await SaveTableParameterAsync();
            }
        }

        /// <summary>
        /// The new row holds each column's default value. The table object is edited in place
        /// rather than replaced, so no property change fires; the message tells subscribers to
        /// refresh the table view instead.
        /// </summary>
        private void Handle_AddNewRowCommand()
        {
            if (ParameterDataTableSource == null)
            {
                return;
            }
            var newRow = ParameterDataTableSource.NewRow();
            ParameterDataTableSource.Rows.Add(newRow);
            MessagingCenter.Send<QaQcTableDataViewModel>(this, "QaQcUpdateTableView");
        }

        public DataTable ParameterDataTableSource
        {
            set { SetProperty(ref _parameterDataTable, value); }
            get
            {
                return _parameterDataTable;
            }
        }
        public string Comments
        {
            set { SetProperty(ref _comments, value); }
            get
            {
                return _comments;
            }
        }
    }
}
