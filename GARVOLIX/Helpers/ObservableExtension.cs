/*
 * Copies any sequence into a new ObservableCollection in one pass, keeping enumeration order; an
 * empty source gives an empty collection and a null one throws.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GARVOLIX.Helpers
{
    public static class ObservableExtension
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            ObservableCollection<T> collection = new ObservableCollection<T>();
            foreach (T item in source)
            {
                collection.Add(item);
            }

            return collection;
        }
    }
}
