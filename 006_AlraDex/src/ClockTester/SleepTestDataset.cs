/*
 * Holds ZedGraph point arrays and report strings, and joins the reports into one text block, each
 * headed by its array index as a thread number.
 */
using PointPair = ZedGraph.PointPair;
using System.Text;

namespace AlraDex.ClockTester
{
    class SleepTestDataset
    {
        public PointPair[][] Points;
        public string[] Reports;
        /// <summary>
        /// Rebuilt on every read; an empty Reports array gives an empty string, and a null one
        /// throws.
        /// </summary>
        public string Report
        {
            get
            {
                var s = new StringBuilder();
                for (int i = 0; i < Reports.Length; i++)
                {
                    s.AppendLine(string.Format("Thread {0}", i));
                    s.AppendLine(Reports[i]);
                }

                return s.ToString();
            }
        }
    }
}
