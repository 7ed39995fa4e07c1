/*
 * Describes one change in a bound data collection as a change kind, a start index and an item
 * count. The Convert methods turn list and collection change notices into this form by choosing a
 * factory, and the private constructor makes those factories the only way to build an instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
	public class DataChangedEventArgs : EventArgs
	{
		#region static
		/// <summary>
		/// collectionItemsCount must be the count after the change. An item added at index 4 of a
		/// list that now holds 5 items is the last one, so the result is Add; added at index 2, it
		/// is Insert(2). ItemMoved and other unlisted kinds become Reset.
		/// </summary>
		internal static DataChangedEventArgs Convert(ListChangedEventArgs e, int collectionItemsCount)
		{
			switch(e.ListChangedType) {
				case ListChangedType.ItemAdded:
					return e.NewIndex + 1 == collectionItemsCount ? Add() : Insert(e.NewIndex);
				case ListChangedType.ItemDeleted:
					return Remove(e.NewIndex);
				case ListChangedType.ItemChanged:
					return Change(e.NewIndex);
				case ListChangedType.Reset:
				default:
					return Reset();
			}
		}
		internal static DataChangedEventArgs Convert(NotifyCollectionChangedEventArgs e, int collectionItemsCount)
		{
			switch(e.Action) {
				case NotifyCollectionChangedAction.Add:
					// Three items added at index 7 of a collection that now holds 10 end at its
					// tail, so the result is Add(3); added at index 4, the result is Insert(4, 3).
					return e.NewStartingIndex + e.NewItems.Count == collectionItemsCount ? Add(e.NewItems.Count) : Insert(e.NewStartingIndex, e.NewItems.Count);
				case NotifyCollectionChangedAction.Remove:
					return Remove(e.OldStartingIndex, e.OldItems.Count);
				case NotifyCollectionChangedAction.Replace:
					return Change(e.NewStartingIndex, e.NewItems.Count);
				// Move also falls through here, so a moved range is reported as a full reset.
				case NotifyCollectionChangedAction.Reset:
				default:
					return Reset();
			}
		}

		/// <summary>
		/// Reset carries -1 for both index and count. Add carries index -1 because an append always
		/// lands at the end.
		/// </summary>
		public static DataChangedEventArgs Reset() => new DataChangedEventArgs(DataChangedType.Reset, -1, -1);
		public static DataChangedEventArgs Add(int count = 1) => new DataChangedEventArgs(DataChangedType.Add, -1, count);
		public static DataChangedEventArgs Insert(int index, int count = 1) => new DataChangedEventArgs(DataChangedType.Insert, index, count);
		public static DataChangedEventArgs Remove(int index, int count = 1) => new DataChangedEventArgs(DataChangedType.Remove, index, count);
		public static DataChangedEventArgs Change(int index, int count = 1) => new DataChangedEventArgs(DataChangedType.Change, index, count);
		#endregion

		readonly DataChangedType changeType;
		readonly int index = -1;
		readonly int count = -1;

		public DataChangedType ChangeType => changeType;
		public int Index => index;
		public int Count => count;

		DataChangedEventArgs(DataChangedType changeType, int index, int count)
		{
			this.changeType = changeType;
			this.index = index;
			this.count = count;
		}
	}
}
