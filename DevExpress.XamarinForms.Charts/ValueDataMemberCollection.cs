/*
 * Records which data field supplies each value type of a series and keeps one mapping per type.
 * The collection checks uniqueness on insert and replace, then mirrors every change into a
 * dictionary from value type to field name, which GetMemberByType reads. A new ValueDataMember has
 * the Value type by default.
 */
namespace DevExpress.XamarinForms.Charts {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using Xamarin.Forms;
    public class ValueDataMember : BindableObject {
        public static readonly BindableProperty MemberProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ValueDataMember, string>(o => o.Member, null, BindingMode.OneWay);
        public static readonly BindableProperty TypeProperty = ChartsBindingUtils.ChartsInstance.CreateBindableProperty<ValueDataMember, ValueType>(o => o.Type, ValueType.Value, BindingMode.OneWay);
        public string Member {
            get { return (string)GetValue(MemberProperty); }
            set { SetValue(MemberProperty, value); }
        }
        public ValueType Type {
            get { return (ValueType)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }
    }
    public class ValueDataMemberCollection : ObservableCollection<ValueDataMember> {
        /// <summary>
        /// Holds each Member string as it was when the item was added, so a later change to an
        /// item's Member does not appear here.
        /// </summary>
        readonly Dictionary<ValueType, string> dataMembers = new Dictionary<ValueType, string>();
        void RaiseValueTypeAlreadyExistException(ValueType valueType) {
            throw new Exception($"Item with value type {valueType} already exist");
        }
        ValueDataMember GetItemByType(ValueType valueType) {
            return Items.FirstOrDefault(x => x.Type == valueType);
        }
        void OnRemoveItems(IList items) {
            foreach(ValueDataMember item in items) {
                dataMembers.Remove(item.Type);
            }
        }
        void OnAddItems(IList items) {
            foreach(ValueDataMember item in items) {
                dataMembers[item.Type] = item.Member;
            }
        }
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) {
            // The base call runs first, so CollectionChanged handlers run before the dictionary is
            // updated.
            base.OnCollectionChanged(e);
            switch(e.Action) {
                case NotifyCollectionChangedAction.Add:
                    OnAddItems(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    OnRemoveItems(e.OldItems);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    OnRemoveItems(e.OldItems);
                    OnAddItems(e.NewItems);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset carries no old items, so the whole map is cleared.
                    dataMembers.Clear();
                    break;
            }
        }
        protected override void InsertItem(int index, ValueDataMember item) {
            // Any existing item with the same type blocks the insert, so adding a second High item
            // throws.
            if(GetItemByType(item.Type) != null)
                RaiseValueTypeAlreadyExistException(item.Type);
            base.InsertItem(index, item);
        }
        protected override void SetItem(int index, ValueDataMember item) {
            var oldItem = GetItemByType(item.Type);
            // Replacing is allowed only when the item with this type is at the target index.
            // Example: with Value at 0 and High at 1, setting index 1 to a new High passes, but
            // setting index 0 to a High throws.
            if(oldItem != null && IndexOf(oldItem) != index)
                RaiseValueTypeAlreadyExistException(item.Type);
            base.SetItem(index, item);
        }
        internal string GetMemberByType(ValueType valueType) {
            // Returns null for an unmapped type, which the series adapter turns into the value 0.
            if(dataMembers.ContainsKey(valueType))
                return dataMembers[valueType];
            return null;
        }
    }
}
