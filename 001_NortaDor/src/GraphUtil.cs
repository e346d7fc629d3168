using System.Windows.Forms;
using ZedGraph;

namespace NortaDor
{
    public class GraphUtil
    {
        public static void SaveGraphAsPng(ZedGraphControl graph, string filename, int width, int height)
        {
            SaveGraphAsPng(graph.GraphPane, filename, width, height);
        }

        /// <summary>
        /// Renders the pane off-screen at the requested pixel size. Bitmap.Save without a format
        /// writes PNG for an in-memory bitmap. The pane rectangle is put back afterwards, so the
        /// on-screen layout does not keep the export size.
        /// </summary>
        public static void SaveGraphAsPng(ZedGraph.GraphPane gp, string filename, int width, int height)
        {
            var originalRect = gp.Rect;
            using (var bmp = new System.Drawing.Bitmap(width, height))
            {
                gp.Rect = new System.Drawing.RectangleF(0, 0, width, height);
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                {
                    gp.Draw(g);
                }
                bmp.Save(filename);
            }
            // This causes the size of the view window to more or less be restored when
            // the output window is next updated.
            gp.Rect = originalRect;

            // This should be all you need. It causes the rectangle of the graph area to
            // be recalculated according to it's current size.
            gp.Chart.IsRectAuto = true;
        }

        public static void SaveAsPngDefault(ZedGraphControl graph)
        {
            // A second call does nothing more, because its handler finds no save_as item and
            // returns.
            graph.ContextMenuBuilder += Graph_ContextMenuBuilder;
        }

        private static void Graph_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, System.Drawing.Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // See here:
            // https://sourceforge.net/p/zedgraph/discussion/369406/thread/42ad426b/
            var idx = menuStrip.Items.IndexOfKey("save_as");
            if (idx < 0)
            {
                return;
            }
            menuStrip.Items.RemoveAt(idx);
            var item = new ToolStripMenuItem()
            {
                Text = "Save image &as...",
            };
            item.Click += (sender2, e) =>
            {
                sender.SaveAs("graph.png");
            };
            // Inserted at the removed item's index, so the menu order does not change. The string
            // passed to SaveAs is the default file name.
            menuStrip.Items.Insert(idx, item);
        }

        /// <summary>
        /// Matches the X range to the chart's aspect ratio by moving X max only, and X min stays
        /// put. Example: a 600x300 px chart with a Y range of 0..4 gets X max = X min + 8.
        /// </summary>
        public static void MakeSquareGrid(ZedGraphControl graph)
        {
            var gp = graph.GraphPane;

            // I'm not entirely sure why this has to be here to make it work ...
            gp.Chart.IsRectAuto = true;
            // Running AxisChange and Refresh first brings Chart.Rect up to date before it is
            // measured.
            graph.AxisChange();
            graph.Refresh();

            float graphHeight = graph.GraphPane.Chart.Rect.Height;
            float graphWidth = graph.GraphPane.Chart.Rect.Width;
            // Aspect ratio
            float squareness = graphWidth / graphHeight;
            // Y axis range
            double rangeRe = gp.YAxis.Scale.Max - gp.YAxis.Scale.Min;
            double newYrange = rangeRe * squareness;

            gp.XAxis.Scale.Max = gp.XAxis.Scale.Min + newYrange;

            // Recalculates the ticks for the new X range.
            graph.AxisChange();
            graph.Invalidate();
        }
    }
}
