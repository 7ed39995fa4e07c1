/*
 * Exposes a Java enum with two constants, INSIDE and OUTSIDE, to managed code, and lets callers
 * parse a constant by name or list all constants. Every member reads or calls through the shared
 * _members table, which finds the Java class and caches field and method lookups keyed by name
 * plus JNI signature. Each result arrives as a JNI local reference that GetObject or GetArray
 * takes over and frees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts
{
	/// <summary>
	/// DoNotGenerateAcw stops the Android build from emitting a Java wrapper class, since the Java
	/// type already exists. Because the class is sealed, no managed override can exist, so it has
	/// no callback handlers.
	/// </summary>
	[Register("com/devexpress/braroria/AxisLabelPosition", DoNotGenerateAcw = true)]
	public sealed class AxisLabelPosition : Java.Lang.Enum
	{
		[Register("INSIDE")]
		public static AxisLabelPosition Inside
		{
			get
			{
				// The key is the field name, a dot, then the field's JNI type descriptor. Each get
				// reads the static field from Java again rather than caching the constant.
				JniObjectReference value = _members.StaticFields.GetObjectValue("INSIDE.Lcom/devexpress/braroria/AxisLabelPosition;");
				return Java.Lang.Object.GetObject<AxisLabelPosition>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("OUTSIDE")]
		public static AxisLabelPosition Outside
		{
			get
			{
				JniObjectReference value = _members.StaticFields.GetObjectValue("OUTSIDE.Lcom/devexpress/braroria/AxisLabelPosition;");
				return Java.Lang.Object.GetObject<AxisLabelPosition>(value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		internal AxisLabelPosition(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("valueOf", "(Ljava/lang/String;)Lcom/devexpress/braroria/AxisLabelPosition;", "")]
		public static unsafe AxisLabelPosition ValueOf(string name)
		{
			// The Java string is a local reference. The finally block frees it even when valueOf
			// throws, which a Java enum does for a name that matches no constant.
			IntPtr nativeName = JNIEnv.NewString(name);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(nativeName);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/devexpress/braroria/AxisLabelPosition;", args);
				return Java.Lang.Object.GetObject<AxisLabelPosition>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
			}
		}

		[Register("values", "()[Lcom/devexpress/braroria/AxisLabelPosition;", "")]
		public static unsafe AxisLabelPosition[] Values()
		{
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/devexpress/braroria/AxisLabelPosition;", null);
			return (AxisLabelPosition[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(AxisLabelPosition));
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/AxisLabelPosition", typeof(AxisLabelPosition));
	}
}
