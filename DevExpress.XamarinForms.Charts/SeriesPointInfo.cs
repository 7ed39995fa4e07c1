/*
 * Locates points by the index of their series and the indices of the data points within it, stored
 * as given.
 */
namespace DevExpress.XamarinForms.Charts
{
    public class SeriesPointInfo {
        public int SeriesIndex { get; private set; }
        public int[] DataPointIndices { get; private set; }

        public SeriesPointInfo(int seriesIndex, int[] dataPointIndices) {
            this.SeriesIndex = seriesIndex;
            this.DataPointIndices = dataPointIndices;
        }
    }
}
