/*
 * Carries the screen point where a hint was shown and the series point data the hint covers.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Charts
{
    public class HintShownEventArgs: EventArgs
    {
        public Point ScreenPoint { get; private set; }
        public IList<SeriesPointData> SeriesPointData { get; private set; }
        public HintShownEventArgs(Point screenPoint, IList<SeriesPointData> seriesPointData)
        {
            this.ScreenPoint = screenPoint;
            this.SeriesPointData = seriesPointData;
        }
    }
}
