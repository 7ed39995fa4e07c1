/*
 * Creates the native object through the given factory on the first request and returns that same
 * instance on every later call.
 */
using System;

namespace DevExpress.XamarinForms.Charts
{
    public class ChartSynchronizer
    {
        object nativeObject;
        internal object GetNativeObject(Func<object> createNativeObjectAction)
        {
            if (nativeObject == null)
                nativeObject = createNativeObjectAction();
            return nativeObject;
        }
    }
}
