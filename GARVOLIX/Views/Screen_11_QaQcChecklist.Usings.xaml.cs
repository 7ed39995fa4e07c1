using FFImageLoading.Forms;
using Rg.Plugins.Popup.Extensions;
using GARVOLIX.Classes;
using GARVOLIX.Services;
using GARVOLIX.Validators;
using GARVOLIX.Values;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views
{
    public partial class Screen_11_QaQcChecklist : BaseContentPage
    {
    }
}
