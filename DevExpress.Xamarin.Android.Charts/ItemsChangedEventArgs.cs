/*
 * Event data that holds the two ints from an items-changed callback unchanged and exposes them
 * read-only as P0 and P1.
 */
using System;

namespace DevExpress.Xamarin.Android.Charts
{
    public class ItemsChangedEventArgs : EventArgs
    {
        private int p0;
        private int p1;

        public ItemsChangedEventArgs(int p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public int P0 { get { return p0; } }

        public int P1 { get { return p1; } }
    }
}
