/*
 * Routing effect whose resolution name must match the platform effect registered as
 * GARVOLIX.TouchEffect. OnTouchAction raises TouchAction with the element as sender and does
 * nothing when there are no subscribers.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace GARVOLIX.ImageEditor
{
    public class TouchEffect : RoutingEffect
    {
        public event TouchActionEventHandler TouchAction;
        public bool Capture { get; set; }
        
        public TouchEffect() : base("GARVOLIX.TouchEffect")
        {
           
        }

        public void OnTouchAction(Element element, TouchActionEventArgs args)
        {
            TouchAction?.Invoke(element, args);
        }
    }
}
