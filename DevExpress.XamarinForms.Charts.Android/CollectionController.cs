/*
 * Mirrors an observable collection into a native target through three hooks that subclasses
 * implement: add, remove and clear. UpdateCollection swaps the watched collection, clears the
 * target, replays the new collection's current items as a single add, and then listens for
 * changes. Dispose stops listening and sets IsDisposed.
 */
using Android.Content;
using System;
using System.Collections;
using System.Collections.Specialized;

namespace DevExpress.XamarinForms.Charts.Android {
    abstract class CollectionController : IDisposable {
        bool isDisposed;
        INotifyCollectionChanged collection;
        readonly Context context;
        public CollectionController(Context context) {
            this.context = context;
        }
        void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Replace runs as a remove of the old items followed by an add of the new ones. Move
            // is ignored, so native order is left as it was. Reset and any other action only clear
            // the target; nothing is re-added afterwards.
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    AddAction(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemoveAction(e.OldItems);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    RemoveAction(e.OldItems);
                    AddAction(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                default:
                    ClearAction();
                    break;
            }
        }
        /// <summary>
        /// Detaching first stops the old collection from raising events into this controller.
        /// ClearAction runs even when the new collection is null, which leaves the target empty.
        /// </summary>
        protected void UpdateCollection(INotifyCollectionChanged collection) {
            if(this.collection != null)
                this.collection.CollectionChanged -= CollectionChanged;
            this.collection = collection;
            ClearAction();
            if(this.collection != null) {
                // A collection that is not an IList gets no replay of its existing items; only
                // later changes reach the target.
                var il = this.collection as IList;
                if(il != null)
                    AddAction(il);
                this.collection.CollectionChanged += CollectionChanged;
            }
        }
        protected abstract void AddAction(IList items);
        protected abstract void RemoveAction(IList items);
        protected abstract void ClearAction();
        public bool IsDisposed { get { return isDisposed; } }
        public Context Context { get { return context; } }
        public virtual void Dispose() {
            if(collection != null)
                collection.CollectionChanged -= CollectionChanged;
            isDisposed = true;
        }
    }
}
