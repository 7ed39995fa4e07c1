/*
 * Immutable data for one touch report: an id, an action type, a location and whether contact is
 * held, all fixed by the constructor because every setter is private.
 */
using System;
using Xamarin.Forms;

namespace GARVOLIX.ImageEditor
{
    public class TouchActionEventArgs : EventArgs
    {
        public TouchActionEventArgs(long id, TouchActionType type, Point location, bool isInContact)
        {
            Id = id;
            Type = type;
            Location = location;
            IsInContact = isInContact;
        }

        public long Id { get; private set; }

        public TouchActionType Type { get; private set; }

        public Point Location { get; private set; }

        public bool IsInContact { get; private set; }


    }
}
