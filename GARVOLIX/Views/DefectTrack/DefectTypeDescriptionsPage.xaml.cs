/*
 * Shows descriptions for one issue type: the constructor titles the page with the current person's
 * name and binds a view model built from that type, which subscribes its events each time the page
 * appears.
 */
using GARVOLIX.Models;
using GARVOLIX.ViewModels.DefectTrack;
using System;
using Xamarin.Forms;

namespace GARVOLIX.Views.DefectTrack
{
    public partial class DefectTypeDescriptionsPage : BaseContentPage
    {
        private readonly IssueTypeModel defectType;

        private App _application;

        private DefectTypeDescriptionsViewModel vm;

        public DefectTypeDescriptionsPage(IssueTypeModel defectType)
        {
            _application = Application.Current as App;
            InitializeComponent();
            // Title is empty when the app has no Person; otherwise it is first and last name
            // joined by a space.
            Title = _application.Person != null ? $"{_application.Person?.FirstName} {_application.Person?.LastName}" : "";
            this.defectType = defectType;
            BindingContext = vm = new DefectTypeDescriptionsViewModel(defectType);
            
        }
        protected async override void OnAppearing()
        {
            // Exceptions from subscribing are swallowed, so base.OnAppearing still runs.
            try
            {
                if (vm != null)
                {
                    await vm.SubscribeEvents();
                }
            }
            catch
            {
            }
            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
