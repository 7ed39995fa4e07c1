/*
 * Pairs a series with the key objects of its points. Both are stored as given and set only by the
 * constructor.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.Charts {
    public class SeriesPointData {
        public SeriesBase Series { get; private set; }
        public IList<object> PointKeyObjects { get; private set; }

        public SeriesPointData(SeriesBase series, IList<object> pointKeyObjects) {
            Series = series;
            PointKeyObjects = pointKeyObjects;
        }
    }
}
