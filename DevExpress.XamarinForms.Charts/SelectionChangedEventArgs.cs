/*
 * Carries the kind of selection change, together with the objects that became selected and those
 * that were deselected, as given to the constructor.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.Charts
{
    public class SelectionChangedEventArgs: EventArgs
    {
        public SelectionAction Action { get; private set; }
        public IList<object> SelectedObjects { get; private set; }
        public IList<object> DeselectedObjects { get; private set; }

        public SelectionChangedEventArgs(SelectionAction action, IList<object> selectedObjects, IList<object> deselectedObjects)
        {
            this.Action = action;
            this.SelectedObjects = selectedObjects;
            this.DeselectedObjects = deselectedObjects;
        }
    }
}
