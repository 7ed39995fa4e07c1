// Stands in for the Resource class the Android build generates from the native chart library's styles.
namespace DevExpress.Xamarin.Android {
    public partial class Resource {
        public partial class Style {
            public const int ChartTheme_Dark = 0x7f0e0001;
            public const int ChartTheme_Light = 0x7f0e0002;
        }
    }
}
