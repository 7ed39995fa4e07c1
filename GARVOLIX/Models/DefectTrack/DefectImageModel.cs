/*
 * Builds an ImageSource either from embedded text or from a URL, chosen by the inherited
 * ImageSourceType.
 */
using System;
using System.IO;
using System.Windows.Input;
using Xamarin.Forms;

namespace GARVOLIX.Models.DefectTrack
{
    public class DefectImageModel : ImageBaseModel
    {
        /// <summary>
        /// Holds only the last source built; each read of DefectSourceStream overwrites it.
        /// </summary>
        ImageSource _defectSourceStream = null;

        public override ICommand ViewCommand { get; set; }
        public override ICommand DownloadCommand { get; set; }

        public int? ContentManagerId { get; set; }
        public int? IssueRelationshipId { get; set; }
        public string FileName { get; set; }
        public string Comment { get; set; }
        public bool IsChanged { get; set; }

        public ImageSource DefectSourceStream
        {
            get
            {
                if(ImageSourceType == Enums.ImageSourceType.HexString)
                {
                    // ImageHexString is decoded with Convert.FromBase64String inside the stream
                    // factory, so invalid text throws FormatException when the image loads, not
                    // when this property is read.
                    _defectSourceStream = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(ImageHexString)));
                }
                else
                {
                    // new Uri throws for a null or relative ImageUrl.
                    _defectSourceStream = ImageSource.FromUri(new Uri(ImageUrl));
                }
                return _defectSourceStream;
            }
        }
    }
}
