using Xunit;

// Xamarin.Forms keeps process-wide state (Application.Current, Device, DependencyService): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
