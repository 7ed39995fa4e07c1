/*
 * Observable collections of chart parts that can give out a bindable wrapper, which keeps every
 * item's binding context in step with its own. CreateWrapper builds the wrapper once and returns
 * it until DestroyWrapper disposes it. The next CreateWrapper then builds a new one from the
 * current items. The wrapper listens to the collection's change events, mirrors the items into a
 * child list, and passes its binding context to each child when the child is added and whenever
 * the wrapper's own context changes. The typed subclasses only fix the item type.
 */
namespace DevExpress.XamarinForms.Charts {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using DevExpress.XamarinForms.Charts.Internal;
    using DevExpress.XamarinForms.Core;
    using DevExpress.XamarinForms.Core.Internal;
    using Xamarin.Forms;
    public class ChartCollection<T> : ObservableCollection<T>, IWrappedElement where T : ChartElement {
        ElementsCollectionWrapper elementsCollectionWrapper;
        BindableObject IWrappedElement.CreateWrapper() {
            if(elementsCollectionWrapper == null)
                elementsCollectionWrapper = new ElementsCollectionWrapper(this);
            return elementsCollectionWrapper;
        }
        void IWrappedElement.DestroyWrapper() {
            if(elementsCollectionWrapper == null)
                return;
            elementsCollectionWrapper.Dispose();
            elementsCollectionWrapper = null;
        }
    }
    class ElementsCollectionWrapper : BindableObject, IDisposable {
        readonly IList collection;
        readonly INotifyCollectionChanged notifyCollection;
        readonly IList<BindableObject> childElements = new List<BindableObject>();
        public ElementsCollectionWrapper(IList collection) {
            this.collection = collection;
            this.notifyCollection = collection as INotifyCollectionChanged;
            if(notifyCollection != null)
                notifyCollection.CollectionChanged += CollectionChanged;
            // Copies the items already present, because the change event covers only later edits.
            ResetItems();
        }
        void ResetItems() {
            childElements.Clear();
            AddItems(collection);
        }
        void AddItems(IList items) {
            foreach(BindableObject newItem in items) {
                childElements.Add(newItem);
                SetInheritedBindingContext(newItem, BindingContext);
            }
        }
        void RemoveItems(IList items) {
            foreach(BindableObject oldItem in items)
                childElements.Remove(oldItem);
        }
        protected override void OnBindingContextChanged() {
            foreach(var element in childElements)
                SetInheritedBindingContext(element, BindingContext);
            base.OnBindingContextChanged();
        }
        public void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Move is not handled, since it changes only the order and not which items are
            // children.
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    AddItems(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    RemoveItems(e.OldItems);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    RemoveItems(e.OldItems);
                    AddItems(e.NewItems);
                    break;
                // Reset carries no item lists, so the child list is rebuilt from the collection
                // itself.
                case NotifyCollectionChangedAction.Reset:
                    ResetItems();
                    break;
            }
        }
        public void Dispose() {
            // This only unsubscribes. Items keep whatever binding context they were given.
            if(notifyCollection != null)
                notifyCollection.CollectionChanged -= CollectionChanged;
        }
    }
    public class NumericConstantLineCollection : ChartCollection<NumericConstantLine> {
    }
    public class DateTimeConstantLineCollection : ChartCollection<DateTimeConstantLine> {
    }
    public class QualitativeConstantLineCollection : ChartCollection<QualitativeConstantLine> {
    }
    public class NumericStripCollection : ChartCollection<NumericStrip> {
    }
    public class DateTimeStripCollection : ChartCollection<DateTimeStrip> {
    }
    public class QualitativeStripCollection : ChartCollection<QualitativeStrip> {
    }
    public class SeriesCollection : ChartCollection<Series> {
    }
    public class PieSeriesCollection : ChartCollection<PieSeries> {
    }
}
