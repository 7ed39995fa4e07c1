namespace GARVOLIX.Views
{
    /// <summary>
    /// Shows a PDF file from its URL in the in-app web viewer.
    /// </summary>
    public class PDF_Viewer : WebViewer
    {
        public PDF_Viewer(string fileUrl) : base(fileUrl)
        {
        }
    }
}
