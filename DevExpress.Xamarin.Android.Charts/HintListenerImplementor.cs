/*
 * Bridges a Java hint listener to .NET events: Java calls OnShow or OnHide on this object, which
 * forwards to whichever managed handler is attached, passing the sender given at construction.
 */
namespace DevExpress.Xamarin.Android.Charts
{
    using System;

    using Java.Interop;
    using Java.Lang;
    using global::Android.Runtime;
    using global::Android.Views;

    using DevExpress.Xamarin.Android.Charts;
    using static global::Android.Runtime.JNIEnv;


    // Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.braroria']/interface[@name='HintListener']"
    [Register("mono/com/devexpress/braroria/HintListenerImplementor")]
    internal sealed class IHintListenerImplementor : Java.Lang.Object, IHintListener
    {
        public System.EventHandler OnHideHandler;

        public System.EventHandler<DevExpress.Xamarin.Android.Charts.ShowEventArgs> OnShowHandler;

        private object sender;
        public IHintListenerImplementor(object sender)
            :base(JNIEnv.StartCreateInstance("mono/com/devexpress/braroria/HintListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        public void OnHide()
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot invoke null.
            EventHandler handler = OnHideHandler;
            if (handler != null)
            {
                handler(sender, new EventArgs());
            }
        }

        public void OnShow(DevExpress.Xamarin.Android.Charts.HintInfo p0)
        {
            EventHandler<ShowEventArgs> handler = OnShowHandler;
            if (handler != null)
            {
                // The Java HintInfo is wrapped in ShowEventArgs so subscribers get it through the
                // standard event pattern.
                handler(sender, new ShowEventArgs(p0));
            }
        }

        /// <summary>
        /// True only when neither handler is attached, meaning no subscriber remains on this
        /// listener.
        /// </summary>
        internal static bool __IsEmpty (IHintListenerImplementor value) {
            return value.OnHideHandler == null && value.OnShowHandler == null;
        }
    }
}
