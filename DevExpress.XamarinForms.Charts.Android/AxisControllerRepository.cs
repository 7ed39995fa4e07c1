/*
 * Keeps one controller per axis object: each getter returns the controller already stored for that
 * axis, or else creates one with the Android context, syncs it to the axis and stores it under its
 * owner.
 */
using Android.Content;
using DevExpress.XamarinForms.Charts.Internal;
namespace DevExpress.XamarinForms.Charts.Android {
	class AxisControllerRepository : SharedElementsRepository<AxisBase, AxisBaseController, object> {
		public AxisXController GetAxisXController(AxisX axis, object owner, Context context) {
			AxisBaseController result = GetElementController(axis);
			if(result != null)
				return (AxisXController)result;
			result = AxisXController.Create(axis, context);
			// The axis is synced only on creation; later calls return the stored controller
			// without updating it again.
			result.UpdateElement(axis);
			AddElementController(axis, result, owner);
			return (AxisXController)result;
		}
		public NumericAxisYController GetAxisYController(NumericAxisY axis, object owner, Context context) {
			AxisBaseController result = GetElementController(axis);
			if(result != null)
				return (NumericAxisYController)result;
			result = new NumericAxisYController(context);
			result.UpdateElement(axis);
			AddElementController(axis, result, owner);
			return (NumericAxisYController)result;
		}
	}

}
