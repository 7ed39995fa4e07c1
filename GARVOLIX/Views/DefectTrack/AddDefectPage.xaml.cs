/*
 * Code-behind for the defect page: it titles the page with the current user's name, adds toolbar
 * items and binds a view model built from the constructor arguments. The XAML pickers, image list
 * and Save/Submit buttons all bind to that view model.
 */
using System;
using GARVOLIX.Models.Enums;
using GARVOLIX.Resources;
using GARVOLIX.ViewModels.DefectTrack;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace GARVOLIX.Views.DefectTrack
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddDefectPage : BaseContentPage
	{
		App _application;
		AddDefectViewModel vm;
		readonly AddDefectType addDefectType;
		public AddDefectPage(int defectId = 0, AddDefectType addDefectType = AddDefectType.New, bool isChecklistFailed = false, int batchRunId = 0, int checklistItemId = 0)
		{
			_application = Application.Current as App;
			InitializeComponent();
			// The title is left empty when no Person is set.
			Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
			AddToolBarItems();

			this.addDefectType = addDefectType;
			// The field and the binding context are the same instance, so the IsBusy check below
			// matches what the page shows.
			BindingContext = vm = new AddDefectViewModel(defectId, addDefectType, isChecklistFailed, batchRunId, checklistItemId);
		}
		protected override void OnAppearing()
		{
			base.OnAppearing();
		}
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}


		private void SettingIcon_Clicked(object sender, EventArgs e)
		{
			// While busy, a tap opens no settings page.
			if (vm.IsBusy)
				return;
			_ = _application.MainPage.Navigation.PushAsync(new SettingPages());
		}
		public override void UpdateLayoutOnRotation()
		{
			base.UpdateLayoutOnRotation();
			var currentOrientation = DeviceDisplay.MainDisplayInfo.Orientation;
		}

	}
}
