/*
 * Collects a drawn signature and, depending on the signature type the page was opened with, either
 * saves it through the server API or hands it back to the calling page via MessagingCenter.
 * Parameter approvals, rejections and step submissions change server records first and then upload
 * the signature image as a step attachment. Checklist item values are written with one API call.
 * Delivery-order, defect and checklist sign-off signatures are only converted to Base64 and
 * broadcast. Every finishing path sets App.NavigatingFrom, closes the modal pad and only then
 * sends its message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using GARVOLIX.Helpers;
using GARVOLIX.Models;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.ViewModels
{
    public class SignaturePadViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared App instance that supplies the API clients, the current person, the current batch
        /// run step and the main page used for alerts and navigation.
        /// </summary>
        App _application;

        /// <summary>
        /// Fixed at construction; it decides whether the constructor check below applies and which
        /// message the step, delivery-order and defect paths send.
        /// </summary>
        private readonly SignatureType signatureType;

        /// <summary>
        /// Parameter being signed for; the parameter edit paths and non-step uploads read its
        /// Id.Value, so it must carry an Id on those paths.
        /// </summary>
        QaQcChecklistModel _selectedParameter;

        /// <summary>
        /// Caller-owned request; UpdateChecklistItemValue writes the signature into it and sends it
        /// unchanged otherwise.
        /// </summary>
        private readonly ChecklistValueTransactionRequest checklistValueTransaction;

        public SignaturePadViewModel(SignatureType signatureType, QaQcChecklistModel selectedItem, ChecklistValueTransactionRequest checklistValueTransaction)
        {
            _application = (App)Application.Current;

            this.signatureType = signatureType;
            _selectedParameter = selectedItem;
            this.checklistValueTransaction = checklistValueTransaction;

            BackCommand = new Command(() => Handle_BackBtnCommand());

            // Only the listed signature types may open the pad without a current batch run step;
            // any other type returns to the root page, since uploads read
            // App.BatchRunStep.Id.Value.
            if (_application.BatchRunStep == null && 
                signatureType != SignatureType.ChecklistVerification &&
                signatureType != SignatureType.ChecklistSignOff &&
                signatureType != SignatureType.DeliveryOrderIssue && 
                signatureType != SignatureType.DeliveryOrderReceived &&
                signatureType != SignatureType.DefectSolutionApproved &&
                signatureType != SignatureType.DefectSolutionReject)
            {
                // Not awaited, so the constructor still finishes and the view model is built even
                // while the pop runs.
                _application.MainPage.Navigation.PopToRootAsync();
            }
        }

        #region Command

        public ICommand ApproveButtonClicked { get;  private set; }

        public ICommand DeclineButtonClicked { get; private set; }

        public ICommand SubmitButtonClicked { get; private set; }

        public ICommand BackCommand { get; private set; }
        #endregion

        #region Method

        /// <summary>
        /// Closes the pad without saving; it sets the same NavigatingFrom marker as the save paths.
        /// </summary>
        private void Handle_BackBtnCommand()
        {
            _application.NavigatingFrom = "SignaturePadView";

            _application.MainPage.Navigation.PopModalAsync();
        }

        /// <summary>
        /// Records an approval action on the parameter, then uploads the signature as category _4
        /// linked to that parameter, then closes and notifies.
        /// </summary>
        public async Task SaveVerificationParameterAsync(ApprovalAction actionType, Stream signImage)
        {
            // IsBusy blocks a second tap from starting a parallel save while one request is
            // pending.
            if (IsBusy) return;

            try
            {
                IsBusy = true;

                // The caller's ApprovalAction is cast to the request's nullable enum, which relies
                // on the two enums sharing underlying values.
                var response = await _application.BatchRunStepParameterClient.EditBatchRunStepParameterByIdAsync(_selectedParameter.Id.Value, new BatchRunStepParameterTransactionRequest
                {
                     PersonnelId = _application.Person.Id,
                     Notes = _selectedParameter.Notes,
                     ApprovalAction = (BatchRunStepParameterTransactionRequestApprovalAction?)actionType
                });

                // Only response code _1 counts as success; a null response or any other code falls
                // through to the alert and leaves the pad open.
                if (response != null && response.ResponseCode == BaseModelResponseCode._1)
                {
                    // The upload only starts after the edit succeeded; if it throws, the outer
                    // catch reports it and the modal stays open, though the edit is already saved.
                    await UploadSignatureImage(signImage, FileUploadRequestUploadCategory._4);

                    _application.NavigatingFrom = "SignaturePadView";
                    await _application.MainPage.Navigation.PopModalAsync();

                    // Subscribers receive both the parameter Id and the chosen action, so one
                    // message covers approve and decline.
                    var sendMsg = new Dictionary<string, object>()
                    {
                        { "paramId", _selectedParameter.Id.Value },
                        { "actionType", actionType }
                    };

                    MessagingCenter.Send(this, "QaQcVerificationParamUpdated", sendMsg);
                }
                else
                {
                    // Shows the server's message when there is one, otherwise a fixed fallback
                    // text.
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage ?? "Something went wrong. Please try again!", AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;

                // Every failure, including one thrown by the upload, is mailed and then shown to
                // the user; finally clears IsBusy on every path.
                Common.SendExceptionMail(ex, "TS-Connect Mobile App: Exception Occured");

                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Saves the parameter's current ActualValue and Notes without an approval action, then
        /// uploads the signature as category _5.
        /// </summary>
        public async Task SaveRejectedParameterAsync(Stream signImage)
        {
            if (IsBusy) return;

            try
            {
                IsBusy = true;

                var response = await _application.BatchRunStepParameterClient.EditBatchRunStepParameterByIdAsync(_selectedParameter.Id.Value, new BatchRunStepParameterTransactionRequest
                {
                    PersonnelId = _application.Person.Id,
                    ParameterValue = _selectedParameter.ActualValue.ToString(),
                    Notes = _selectedParameter.Notes
                });

                if (response != null && response.ResponseCode == BaseModelResponseCode._1)
                {
                    await UploadSignatureImage(signImage, FileUploadRequestUploadCategory._5);

                    _application.NavigatingFrom = "SignaturePadView";
                    await _application.MainPage.Navigation.PopModalAsync();

                    // Unlike the verification path, only the parameter Id is sent.
                    MessagingCenter.Send(this, "QaQcParameterUpdated", _selectedParameter.Id.Value);
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage ?? "Something went wrong. Please try again!", AppResources.OK);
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
        /// Attaches the signature to the whole batch run step rather than to a parameter, so
        /// _selectedParameter is not read here.
        /// </summary>
        public async Task SubmitAndRefreshQaQcStep(Stream signImage)
        {
            if (IsBusy) return;

            try
            {
                IsBusy = true;

                await UploadSignatureImage(signImage, FileUploadRequestUploadCategory._4, true);

                _application.NavigatingFrom = "SignaturePadView";
                await _application.MainPage.Navigation.PopModalAsync();

                // Any signature type other than the two checked here closes the pad after the
                // upload but sends no message.
                if (signatureType == SignatureType.QaQcStepSubmit)
                    MessagingCenter.Send(this, "QaQcRefreshStep", string.Empty);
                else if (signatureType == SignatureType.QaQcStepAutoDone)
                    MessagingCenter.Send(this, "QaQcStepAutoDone");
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
        /// Stores the signature itself as the checklist value: the Base64 text goes into the
        /// caller's request, which is then sent.
        /// </summary>
        public async Task UpdateChecklistItemValue(Stream signImage)
        {
            if (IsBusy) return;

            try
            {
                IsBusy = true;

                var base64file = ConvertStreamToBase64(signImage);

                checklistValueTransaction.ChecklistValue = base64file;

                var response = await _application.checklistClient.UpdateChecklistValueAsync(checklistValueTransaction);

                // Success needs two codes: the outer result wrapper must be _1 and the inner
                // ResponseData must also be _1.
                if (response != null && response.ResponseCode == ResultModelOfChecklistValueTransactionRequestResponseCode._1)
                {
                    if (response.ResponseData != null && response.ResponseData.ResponseCode == ChecklistValueTransactionRequestResponseCode._1)
                    {
                        _application.NavigatingFrom = "SignaturePadView";
                        await _application.MainPage.Navigation.PopModalAsync();
                    }
                    else
                    {
                        // Inner failure has no server text to show, so only the fixed message
                        // appears.
                        await _application.MainPage.DisplayAlert(AppResources.Error, "Something went wrong. Please try again!", AppResources.OK);
                    }
                }
                else
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, response?.ResponseMessage ?? "Something went wrong. Please try again!", AppResources.OK);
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
        /// Makes no server call and does not check IsBusy; the page that subscribed to the message
        /// is expected to store the Base64 signature.
        /// </summary>
        public async Task UpdateSignoffChecklistSignature(Stream signImage)
        {
            var base64file = ConvertStreamToBase64(signImage);

            _application.NavigatingFrom = "SignaturePadView";
            await _application.MainPage.Navigation.PopModalAsync();

            MessagingCenter.Send(this, "ChecklistItemSignatureAdded", base64file);
        }

        public async Task UpdateDeliveryOrderSignImage(Stream signImage)
        {            
            var base64file = ConvertStreamToBase64(signImage);

            _application.NavigatingFrom = "SignaturePadView";
            await _application.MainPage.Navigation.PopModalAsync();

            // For any other signature type the pad still closes but nothing is sent.
            if (signatureType == SignatureType.DeliveryOrderIssue)
                MessagingCenter.Send(this, "DeliveryOrderIssueSignature", base64file);
            else if (signatureType == SignatureType.DeliveryOrderReceived)
                MessagingCenter.Send(this, "DeliveryOrderReceivedSignature", base64file);
        }

        public async Task UpdateDefectTrackSignImage(Stream signImage)
        {
            var base64file = ConvertStreamToBase64(signImage);

            _application.NavigatingFrom = "SignaturePadView";
            await _application.MainPage.Navigation.PopModalAsync();

            // Same pattern as the delivery-order path: convert, close, then send the message that
            // matches the signature type, or none.
            if (signatureType == SignatureType.DefectSolutionApproved)
                MessagingCenter.Send(this, "DefectSolutionApprovedSignature", base64file);
            else if (signatureType == SignatureType.DefectSolutionReject)
                MessagingCenter.Send(this, "DefectSolutionRejectSignature", base64file);
        }

        /// <summary>
        /// Returns true only after the upload call completes; failures surface as exceptions to the
        /// calling method's catch.
        /// </summary>
        async Task<bool> UploadSignatureImage(Stream signatureImage, FileUploadRequestUploadCategory uploadCategory, bool forQaQcStep = false)
        {
            try
            {
                var base64file = ConvertStreamToBase64(signatureImage);
                // The name has second resolution, e.g. "QaQc" + 14 digits + ".png", so two uploads
                // in the same second get the same name.
                var imageName = "QaQc" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";

                // Step uploads omit BatchRunStepParameterId; parameter uploads set it so the
                // server can link the image to that parameter.
                if (forQaQcStep)
                {
                    await _application.BatchRunStepClient.UploadAttachmentToStepAsync(_application.BatchRunStep.Id.Value, new FileUploadRequest
                    {
                        FileHexString = base64file,
                        FileType = FileUploadRequestFileType._1,
                        FileName = imageName,
                        UploadCategory = uploadCategory,
                        PersonnelId = _application.Person.Id
                    });
                }
                else
                {
                    await _application.BatchRunStepClient.UploadAttachmentToStepAsync(_application.BatchRunStep.Id.Value, new FileUploadRequest
                    {
                        FileHexString = base64file,
                        FileType = FileUploadRequestFileType._1,
                        FileName = imageName,
                        UploadCategory = uploadCategory,
                        BatchRunStepParameterId = _selectedParameter.Id.Value,
                        PersonnelId = _application.Person.Id
                    });
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads from the stream's current position to its end, so a stream already read to the end
        /// yields an empty string; every 3 bytes become 4 Base64 characters.
        /// </summary>
        public string ConvertStreamToBase64(Stream stream)
        {
            byte[] file;
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                file = ms.ToArray();
            }

            var base64String = Convert.ToBase64String(file);

            return base64String;
        }
        #endregion
    }
}
