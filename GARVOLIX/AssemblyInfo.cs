using Xamarin.Forms.Xaml;

// Every XAML page of the app is compiled by XamlC.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
