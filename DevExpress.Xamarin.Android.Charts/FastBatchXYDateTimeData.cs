/*
 * Wraps a Java chart data object that is built around a batch date-time series source and is
 * filled through its load method. The two byte buffers and a count are forwarded to Java. The
 * constructor creates the Java peer only when no handle exists yet. Load is registered with a
 * handler, so Java can call back into a managed override of Load. Every JNI lookup goes through
 * the shared peer-members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Charts {
	[Register("com/devexpress/braroria/FastBatchXYDateTimeData", DoNotGenerateAcw = true)]
	public class FastBatchXYDateTimeData : Java.Lang.Object, IFastXYData {
		/// <summary>
		/// Member table bound to the Java class name; the constructor and Load resolve their JNI
		/// signatures through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/braroria/FastBatchXYDateTimeData", typeof(FastBatchXYDateTimeData));
		/// <summary>
		/// Cached callback delegate, created on the first handler request and reused afterwards.
		/// </summary>
		static Delegate cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		protected FastBatchXYDateTimeData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		[Register(".ctor", "(Lcom/devexpress/braroria/BatchDateTimeSeriesData;)V", "")]
		public unsafe FastBatchXYDateTimeData(IBatchDateTimeSeriesData data) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already set means the peer exists, for example when wrapping an
			// existing Java reference, so a second Java object must not be created.
			if(Handle != IntPtr.Zero)
				return;
			const string signature = "(Lcom/devexpress/braroria/BatchDateTimeSeriesData;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null data source is passed to Java as a null reference.
			args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// The handle is set between the start and finish steps, so the managed instance is
			// bound to the new Java object before construction completes.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			// Only data's raw handle went to Java, so data is kept alive until the Java
			// constructor has returned.
			GC.KeepAlive(data);
		}

		/// <summary>
		/// Named in the Register attribute on Load, so the runtime calls this to get the native
		/// callback.
		/// </summary>
		static Delegate GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler() {
			if(cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I == null)
				cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I));
			return cb_load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I;
		}

		/// <summary>
		/// Java calls this entry point. It wraps the peer and both buffers without taking ownership
		/// of their references, then calls the virtual Load so that managed overrides run.
		/// </summary>
		static void n_Load_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_I(IntPtr jnienv, IntPtr native__this, IntPtr native_argsBuffer, IntPtr native_valsBuffer, int count) {
			var self = Java.Lang.Object.GetObject<FastBatchXYDateTimeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var argsBuffer = Java.Lang.Object.GetObject<Java.Nio.ByteBuffer>(native_argsBuffer, JniHandleOwnership.DoNotTransfer);
			var valsBuffer = Java.Lang.Object.GetObject<Java.Nio.ByteBuffer>(native_valsBuffer, JniHandleOwnership.DoNotTransfer);
			self.Load(argsBuffer, valsBuffer, count);
		}

		[Register("load", "(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V", "GetLoad_Ljava_nio_ByteBuffer_Ljava_nio_ByteBuffer_IHandler")]
		public virtual unsafe void Load(Java.Nio.ByteBuffer argsBuffer, Java.Nio.ByteBuffer valsBuffer, int count) {
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(argsBuffer == null ? IntPtr.Zero : argsBuffer.Handle);
			args[1] = new JniArgumentValue(valsBuffer == null ? IntPtr.Zero : valsBuffer.Handle);
			args[2] = new JniArgumentValue(count);
			_members.InstanceMethods.InvokeVirtualVoidMethod("load.(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;I)V", this, args);
			// The buffers were passed only as raw handles, so they must stay alive until the Java
			// call returns.
			GC.KeepAlive(argsBuffer);
			GC.KeepAlive(valsBuffer);
		}
	}
}
