/*
 * Pinch and pan both change Content's Scale and Translation, and both go through MoveContent,
 * which limits the offset from the current scale. Content must be set before a gesture starts,
 * because every handler reads it.
 */
using System;
using GARVOLIX.Helpers;
using Xamarin.Forms;

namespace GARVOLIX.Views
{
    /// <summary>
    /// Zooms its content with a pinch (never below its own size) and moves the zoomed content with a pan, within its edges.
    /// </summary>
    public class PinchAndPanContainer : ContentView
    {
        /// <summary>
        /// These values hold the scale and translation at the start of a gesture. The running
        /// updates are measured from them.
        /// </summary>
        private double _startScale = 1;
        private double _startX;
        private double _startY;

        public PinchAndPanContainer()
        {
            var pinch = new PinchGestureRecognizer();
            pinch.PinchUpdated += OnPinchUpdated;
            GestureRecognizers.Add(pinch);

            var pan = new PanGestureRecognizer();
            pan.PanUpdated += OnPanUpdated;
            GestureRecognizers.Add(pan);
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            if (e.Status == GestureStatus.Started)
            {
                _startScale = Content.Scale;
            }
            else if (e.Status == GestureStatus.Running)
            {
                // Each update adds the step's change, scaled by the start scale. For example, with
                // a start scale of 2 and e.Scale of 1.1 the scale grows by 0.2. It never drops
                // below 1. Zooming out shrinks the allowed offset, so the current translation is
                // limited again.
                Content.Scale = Math.Max(1, Content.Scale + (e.Scale - 1) * _startScale);
                MoveContent(Content.TranslationX, Content.TranslationY);
            }
        }

        private void OnPanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Started)
            {
                _startX = Content.TranslationX;
                _startY = Content.TranslationY;
            }
            else if (e.StatusType == GestureStatus.Running)
            {
                // TotalX and TotalY count from where the pan started, so they are added to the
                // saved start offset, not to the current one.
                MoveContent(_startX + e.TotalX, _startY + e.TotalY);
            }
        }

        private void MoveContent(double x, double y)
        {
            // The limit is half the extra size the scale adds. A width of 300 at scale 2 gives
            // maxX = 150, and at scale 1 the limit is 0, so the content cannot move.
            double maxX = Content.Width * (Content.Scale - 1) / 2;
            double maxY = Content.Height * (Content.Scale - 1) / 2;
            Content.TranslationX = x.Clamp(-maxX, maxX);
            Content.TranslationY = y.Clamp(-maxY, maxY);
        }
    }
}
