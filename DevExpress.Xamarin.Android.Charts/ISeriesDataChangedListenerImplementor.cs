/*
 * Turns Java callbacks about series data changes into .NET events. The constructor creates the
 * Java object that receives the callbacks. Each callback method checks its own public handler
 * field and, if one is attached, invokes it with the stored sender and an event-args object built
 * from the callback's int arguments. __IsEmpty tells the owner whether any handler is still
 * attached.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Charts
{
    /// <summary>
    /// The registered name ties this managed type to a Java class, so callbacks made on that Java
    /// object land on the methods below.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("mono/com/devexpress/braroria/SeriesDataChangedListenerImplementor")]
    sealed class ISeriesDataChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Charts.ISeriesDataChangedListener
    {
        /// <summary>
        /// Passed as the sender to every handler, so subscribers see the object given to the
        /// constructor rather than this listener.
        /// </summary>
        object sender;
        /// <summary>
        /// There is one public delegate field per callback, so the owner can combine or remove
        /// delegates on each field directly.
        /// </summary>
        public EventHandler OnItemAddedHandler;

        public EventHandler<ItemChangedEventArgs> OnItemChangedHandler;

        public EventHandler<ItemInsertedEventArgs> OnItemInsertedHandler;

        public EventHandler<ItemRemovedEventArgs> OnItemRemovedHandler;

        public EventHandler<ItemsAddedEventArgs> OnItemsAddedHandler;

        public EventHandler<ItemsChangedEventArgs> OnItemsChangedHandler;

        public EventHandler<ItemsInsertedEventArgs> OnItemsInsertedHandler;

        public EventHandler<ItemsRemovedEventArgs> OnItemsRemovedHandler;

        public EventHandler OnReloadedHandler;

        /// <summary>
        /// The Java instance is built in two steps. StartCreateInstance allocates it, and its local
        /// reference is handed to the base class, which takes ownership. FinishCreateInstance then
        /// runs the Java no-argument constructor once Handle exists.
        /// </summary>
        public ISeriesDataChangedListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/braroria/SeriesDataChangedListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
        }

        public void OnItemAdded ()
        {
            // When no handler is attached the callback does nothing. Otherwise a new EventArgs is
            // built for each call.
            if (OnItemAddedHandler != null)
                OnItemAddedHandler (sender, new EventArgs ());
        }

        public void OnItemChanged (int p0)
        {
            if (OnItemChangedHandler != null)
                OnItemChangedHandler (sender, new ItemChangedEventArgs (p0));
        }

        public void OnItemInserted (int p0)
        {
            if (OnItemInsertedHandler != null)
                OnItemInsertedHandler (sender, new ItemInsertedEventArgs (p0));
        }

        public void OnItemRemoved (int p0)
        {
            if (OnItemRemovedHandler != null)
                OnItemRemovedHandler (sender, new ItemRemovedEventArgs (p0));
        }

        public void OnItemsAdded (int p0)
        {
            if (OnItemsAddedHandler != null)
                OnItemsAddedHandler (sender, new ItemsAddedEventArgs (p0));
        }

        /// <summary>
        /// Both ints are passed unchanged into ItemsChangedEventArgs, becoming P0 and P1 in the
        /// same order.
        /// </summary>
        public void OnItemsChanged (int p0, int p1)
        {
            if (OnItemsChangedHandler != null)
                OnItemsChangedHandler (sender, new ItemsChangedEventArgs (p0, p1));
        }

        public void OnItemsInserted (int p0, int p1)
        {
            if (OnItemsInsertedHandler != null)
                OnItemsInsertedHandler (sender, new ItemsInsertedEventArgs (p0, p1));
        }

        public void OnItemsRemoved (int p0, int p1)
        {
            if (OnItemsRemovedHandler != null)
                OnItemsRemovedHandler (sender, new ItemsRemovedEventArgs (p0, p1));
        }

        public void OnReloaded ()
        {
            if (OnReloadedHandler != null)
                OnReloadedHandler (sender, new EventArgs ());
        }


        /// <summary>
        /// Returns true only when all nine handler fields are null, for example after the last
        /// subscriber is removed. The fields of value are read directly, so value must not be null.
        /// </summary>
        internal static bool __IsEmpty (ISeriesDataChangedListenerImplementor value)
        {
            return value.OnItemAddedHandler == null && value.OnItemChangedHandler == null && value.OnItemInsertedHandler == null && value.OnItemRemovedHandler == null && value.OnItemsAddedHandler == null && value.OnItemsChangedHandler == null && value.OnItemsInsertedHandler == null && value.OnItemsRemovedHandler == null && value.OnReloadedHandler == null;
        }
    }
}
