// Stands in for Xamarin.Forms.Extended.InfiniteScrolling's InfiniteScrollCollection: an observable collection that, when asked, loads the next items through OnLoadMore.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Xamarin.Forms.Extended
{
    public class InfiniteScrollCollection<T> : ObservableCollection<T>
    {
        public InfiniteScrollCollection() { }

        public InfiniteScrollCollection(IEnumerable<T> collection) : base(collection) { }

        public Func<Task<IEnumerable<T>>> OnLoadMore { get; set; }
        public Func<bool> OnCanLoadMore { get; set; }
        public bool IsLoadingMore { get; private set; }

        public bool CanLoadMore => OnLoadMore != null && !IsLoadingMore && (OnCanLoadMore?.Invoke() ?? true);

        /// <summary>
        /// Runs no OnBeforeLoadMore, OnAfterLoadMore or OnError hooks, which the library's
        /// collection offers, so a failing OnLoadMore always throws to the caller.
        /// </summary>
        public async Task LoadMoreAsync()
        {
            if (!CanLoadMore)
                return;
            IsLoadingMore = true;
            try
            {
                foreach (var item in await OnLoadMore() ?? Array.Empty<T>())
                    Add(item);
            }
            finally
            {
                IsLoadingMore = false;
            }
        }
    }
}
