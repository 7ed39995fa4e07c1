/*
 * Gets photos from the camera or gallery through the Media plugin and turns each into a Base64
 * string, which is the form the step upload takes. CaptureImageAndUpload runs the full path: it
 * checks the camera, asks for permission, takes a photo, maps the category string to an upload
 * category and sends the photo for the application's current step. Failures are shown as alerts
 * instead of being thrown. It reads the current step and person from the App instance, so both
 * must be set before an upload.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;

namespace GARVOLIX.Services
{
    /// <summary>
    /// Takes or picks photos as Base64 strings, and uploads a new photo to the current step.
    /// </summary>
    public class CameraService
    {
        /// <summary>
        /// Set once when the service is built; the App supplies the main page for alerts, the step
        /// client, the current step and the person.
        /// </summary>
        private App _application = Application.Current as App;

        public bool IsCaptureImageAllowed()
        {
            return CrossMedia.Current.IsCameraAvailable && CrossMedia.Current.IsTakePhotoSupported;
        }

        public bool IsPickImageAllowed()
        {
            return CrossMedia.Current.IsPickPhotoSupported;
        }

        public async Task<PermissionStatus> RequestCameraPermission()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>();
            if (status != PermissionStatus.Granted)
            {
                // The request dialog appears only when permission is not already granted; either
                // way the status returned is the final one.
                status = await CrossPermissions.Current.RequestPermissionAsync<CameraPermission>();
            }
            return status;
        }

        /// <summary>
        /// The photo taken, as Base64; null when the user cancels.
        /// </summary>
        public async Task<string> TakeNewImage()
        {
            // The plugin is initialised before every take or pick call, so either method can be
            // called first.
            await CrossMedia.Current.Initialize();
            var file = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { PhotoSize = PhotoSize.Medium, Name = $"Image_{DateTime.Now:yyyyMMddHHmmss}.png" });
            return ToBase64(file);
        }

        /// <summary>
        /// The photo picked from the gallery, as Base64; null when the user cancels.
        /// </summary>
        public async Task<string> PickImageFromGallery()
        {
            await CrossMedia.Current.Initialize();
            var file = await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions { PhotoSize = PhotoSize.Medium });
            return ToBase64(file);
        }

        /// <summary>
        /// Takes a photo and uploads it to the current step: "Checklist" as step progress, "Support" as error reporting,
        /// "QaQcChecklist" as a QA/QC item photo of the step parameter id.
        /// </summary>
        public async Task CaptureImageAndUpload(string category, int? id = null)
        {
            if (!IsCaptureImageAllowed())
            {
                await _application.MainPage.DisplayAlert("No Camera", "No camera available", AppResources.OK);
                return;
            }
            if (await RequestCameraPermission() != PermissionStatus.Granted)
            {
                await _application.MainPage.DisplayAlert("No Camera Permission", "Permission not granted to take photos", AppResources.OK);
                return;
            }

            var image = await TakeNewImage();
            // A cancelled photo gives null, so nothing is uploaded and no alert is shown.
            if (string.IsNullOrWhiteSpace(image))
                return;

            try
            {
                // The current step must have an id; Value on a null id throws, and that exception
                // lands in the catch below as an error alert.
                var result = await _application.BatchRunStepClient.UploadAttachmentToStepAsync(_application.BatchRunStep.Id.Value, new FileUploadRequest
                {
                    FileHexString = image,
                    FileType = FileUploadRequestFileType._1,
                    FileName = category + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png",
                    UploadCategory = (FileUploadRequestUploadCategory)GetUploadCategory(category),
                    BatchRunStepParameterId = id,
                    PersonnelId = _application.Person.Id
                });
                // Any response code other than _1, including a null result, is reported with the
                // result's message, if there is one.
                if (result?.ResponseCode != BaseModelResponseCode._1)
                {
                    await _application.MainPage.DisplayAlert(AppResources.Error, result?.ResponseMessage, AppResources.OK);
                }
            }
            catch (Exception ex)
            {
                await _application.MainPage.DisplayAlert(AppResources.Error, ex.Message, AppResources.OK);
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "Checklist" and any other string give step
        /// progress. The cast at the call site carries this enum's numeric value into the request's
        /// category enum.
        /// </summary>
        private static UploadCategory GetUploadCategory(string category)
        {
            switch (category)
            {
                case "Support":
                    return UploadCategory.errorReporting;
                case "QaQcChecklist":
                    return UploadCategory.qaQcFailedItem;
                default:
                    return UploadCategory.stepProgress;
            }
        }

        private static string ToBase64(MediaFile file)
        {
            if (file == null)
                return null;

            // The media file and both streams are disposed once the bytes are copied, leaving only
            // the returned string.
            using (file)
            using (var stream = file.GetStream())
            using (var memoryStream = new MemoryStream())
            {
                stream.CopyTo(memoryStream);
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }
    }
}
