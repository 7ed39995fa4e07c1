// Stands in for CrossMultilingual and IMultilingual of the Plugin.Multilingual package: the culture
// the app shows its texts in, chosen from the neutral cultures .NET knows on this machine.
using System.Globalization;

namespace Plugin.Multilingual
{
    public interface IMultilingual
    {
        CultureInfo CurrentCultureInfo { get; set; }
        CultureInfo[] NeutralCultureInfoList { get; }
    }

    public static class CrossMultilingual
    {
        public static IMultilingual Current { get; } = new MultilingualImplementation();

        class MultilingualImplementation : IMultilingual
        {
            /// <summary>Starts as the machine's own UI culture.</summary>
            public CultureInfo CurrentCultureInfo { get; set; } = CultureInfo.CurrentUICulture;

            public CultureInfo[] NeutralCultureInfoList => CultureInfo.GetCultures(CultureTypes.NeutralCultures);
        }
    }
}
