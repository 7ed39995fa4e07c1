/*
 * Shows the manager's pause-reason screen for one personnel and manager pair. The constructor
 * hands both ids, the reason key and isLastWorkerPending to Manager_ReasonViewModel. The other
 * members only handle the settings icon, back navigation and rotation.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Extensions;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using DLToolkit.Forms.Controls;

using GARVOLIX.Helpers;
using GARVOLIX.Interfaces;
using GARVOLIX.ViewModels;
using GARVOLIX.Views.Templates;

namespace GARVOLIX.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Screen_12_3_PauseReasonManager : BaseContentPage
	{
		private App _application;
		private Manager_ReasonViewModel vm;
		private int _personnelId;
		private int _managerId;
		private string _reasonFor;
        public Screen_12_3_PauseReasonManager (int personnelId, int managerId, string reasonFor, bool isLastWorkerPending = false)
		{
			_application = Application.Current as App;
			InitializeComponent ();
			_personnelId = personnelId;
			_managerId = managerId;
			_reasonFor = reasonFor;
			// Empty when there is no Person; otherwise the first and last name.
			string title = _application.Person != null ? ($"{_application.Person?.FirstName} {_application.Person?.LastName}") : "";
			Title = title;
			ConfigureActivityIndicator.AddActivityIndicator(this);
			BindingContext = vm = new Manager_ReasonViewModel(this.Navigation, _personnelId, _managerId, _reasonFor, isLastWorkerPending);
		}
		/// <summary>
		/// Empty override: it does no work on appearing and does not call base.OnAppearing.
		/// </summary>
		protected override void OnAppearing ()
		{
		}
		protected override void OnDisappearing ()
		{
			base.OnDisappearing();
        }
		private void SettingIcon_Clicked (System.Object sender, EventArgs e)
		{
			// Taps on the settings icon are ignored while the view model is busy.
			if (vm.IsBusy) {
				return;
			}
			_application.MainPage.Navigation.PushAsync(new SettingPages());
		}
		private void BackTapped (System.Object sender, EventArgs e)
		{
			_application.MainPage.Navigation.PopAsync();
		}
		public override void UpdateLayoutOnRotation ()
		{
			// Queued on the main thread, so the size change is applied outside the rotation
			// callback.
			Device.BeginInvokeOnMainThread(() =>
			{
				base.UpdateLayoutOnRotation();
				if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
				{
					// In landscape the height is pinned to App.ScreenHeight and the early return
					// skips the reset. The -1 below clears the request, so layout sizes the view
					// again in portrait.
					OuterParentLayout.HeightRequest = App.ScreenHeight;
					return;
				}
				OuterParentLayout.HeightRequest = -1;
			});
		}
	}
}
