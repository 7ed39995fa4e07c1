/*
 * Code-behind for a page where the user types a work order code and hands it to a
 * WorkstationScanViewModel. The constructor titles the page with the signed-in person's name,
 * binds the view model and starts push-device registration in the background. Pressing Done on the
 * entry and tapping the submit button follow the same path: a blank entry marks its border
 * Invalid, and any other text is passed to the view model. OnAppearing clears the entry and
 * attaches the Completed handler, and OnDisappearing detaches it.
 */
using System;
using Plugin.FirebasePushNotification;
using GARVOLIX.Helpers;
using GARVOLIX.Models.Enums;
using GARVOLIX.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace GARVOLIX.Views{
  public partial class WorkstationScanView : BaseContentPage{
    App _application;
    GARVOLIX.ViewModels.WorkstationScanViewModel vm;
    public WorkstationScanView(){
      _application = Application.Current as App;
      InitializeComponent ();
      string title="";
      // With no Person the title is empty; otherwise the names are joined with a space, so a null
      // first name gives " Smith".
      title= _application.Person!=null?_application.Person?.FirstName+" "+_application.Person?.LastName:"";
      this.Title=title;

      AddToolBarItems();
      ConfigureActivityIndicator.AddActivityIndicator(this);
      this.BindingContext= vm=new WorkstationScanViewModel();
      // Registration runs only when UserId converts to a positive number, so "0" or blank skips
      // it.
      if(!String.IsNullOrWhiteSpace(_application.UserId) && Convert.ToInt32(_application.UserId)>0){
        // RegisterDevice is async void, so the constructor continues without waiting for it.
        RegisterDevice(Convert.ToInt32(_application.UserId));
      }
    }
    void CreateToolBarItems(){
    }
    void WorkOrderEntry_Completed(object sender, EventArgs e){
      // The IsBusy check stops a second lookup from starting while one is still running.
      if(vm.IsBusy)
      return;
      if(!string.IsNullOrWhiteSpace(WorkOrderEntry.Text)){
        // The border is reset to Normal before the await, so an earlier Invalid mark disappears as
        // soon as the lookup starts.
        Device.BeginInvokeOnMainThread(async ()=> {
          VisualStateManager.GoToState(WorkOrderEntryBorder,"Normal");
          await vm.ProcessQrCodeToGetStepList(WorkOrderEntry.Text);
        });
      }else{
        VisualStateManager.GoToState(WorkOrderEntryBorder,"Invalid");
      }
    }
    void SubmitWorkOrder_Clicked(object sender, EventArgs e){
      if(vm.IsBusy)
      return;
      if(!string.IsNullOrWhiteSpace(WorkOrderEntry.Text)){
        Device.BeginInvokeOnMainThread(async ()=> {
          VisualStateManager.GoToState(WorkOrderEntryBorder,"Normal");
          await vm.ProcessQrCodeToGetStepList(WorkOrderEntry.Text);
        });
      }else{
        VisualStateManager.GoToState(WorkOrderEntryBorder,"Invalid");
      }
    }
    void SettingIcon_Clicked(object sender, EventArgs e){
      if(vm.IsBusy)
      return;
      _application.MainPage.Navigation.PushAsync(new SettingPages());
    }
    protected override void OnAppearing(){
      try{
        // Attaching here and detaching in OnDisappearing keeps a single subscription. Without the
        // removal, each return to the page would add another handler and run the lookup several
        // times.
        if(WorkOrderEntry!=null){
          WorkOrderEntry.Text="";
          WorkOrderEntry.Completed += WorkOrderEntry_Completed;
        }
        VisualStateManager.GoToState(WorkOrderEntryBorder,"Normal");
      }catch{}
      base.OnAppearing();
    }
    protected override void OnDisappearing(){
      try{
        if(WorkOrderEntry!=null){
          WorkOrderEntry.Completed-= WorkOrderEntry_Completed;
        }
      }catch{}
      base.OnDisappearing();
    }
    async void NotificationIcon_Clicked(object sender, EventArgs e){
      await _application.MainPage.Navigation.PushAsync(new NotificationMessagesView(),true);
    }
    public override void UpdateLayoutOnRotation(){
      base.UpdateLayoutOnRotation();
      if(DeviceDisplay.MainDisplayInfo.Orientation== DisplayOrientation.Landscape){
        this.OuterParentLayout.HeightRequest=App.ScreenHeight;
      }else{
        // A HeightRequest of -1 clears the fixed landscape height, so the layout sizes itself
        // again.
        this.OuterParentLayout.HeightRequest=-1;
      }
    }
    async void RegisterDevice(int userId){
      try{
        GARVOLIX.Models.Enums.DeviceType deviceType= GARVOLIX.Models.Enums.DeviceType.notSet;
        if(Device.RuntimePlatform == Device.iOS){
          deviceType= GARVOLIX.Models.Enums.DeviceType.ios;
        }else if(Device.RuntimePlatform == Device.Android){
          deviceType= GARVOLIX.Models.Enums.DeviceType.android;
        }
        string deviceToken= GARVOLIX.App.DeviceToken;
        // An empty cached token is filled from the Firebase plugin and stored on App for later
        // calls.
        if(string.IsNullOrEmpty(GARVOLIX.App.DeviceToken)){
          GARVOLIX.App.DeviceToken= CrossFirebasePushNotification.Current.Token;
          deviceToken = CrossFirebasePushNotification.Current.Token;
        }
        RegisterDeviceRequest request= new RegisterDeviceRequest(){
          AppName="TSConnect",
          DeviceType= (RegisterDeviceRequestDeviceType)deviceType,
          DeviceUniqueId= deviceToken,
          RegisterType=RegisterDeviceRequestRegisterType._1,
          UserId=userId,
        };
        var registerDeviceResp = await _application.PersonClient.RegisterDeviceAsync(request);
        if(registerDeviceResp.ResponseCode.GetValueOrDefault() == BaseModelResponseCode._1){
        }
      }catch{
      }
    }
  }
}
