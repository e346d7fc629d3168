/*
 * Gives a ZedGraph pane a dark theme: a black fill for pane, chart and legend, and dark-gray
 * borders, grid, tics and text.
 */
using System.Drawing;
using ZedGraph;

namespace NortaDor
{
    public class GraphTheme
    {
        public static void ApplyDarkMode(ZedGraphControl graph)
        {
            // One Fill instance is assigned to the pane, the chart and the legend.
            Fill blackBackgorund = new Fill(System.Drawing.Color.Black);
            Color fg = Color.DarkGray;

            var gp = graph.GraphPane;
            gp.Fill = blackBackgorund;
            gp.Chart.Fill = blackBackgorund;
            gp.Chart.Border.Color = fg;
            gp.Legend.Fill = blackBackgorund;
            gp.Legend.FontSpec.FontColor = fg;
            gp.Title.FontSpec.FontColor = fg;

            // Covers the primary X, Y and Y2 axes.
            Axis[] axes = [gp.XAxis, gp.YAxis, gp.Y2Axis];
            foreach (Axis ax in axes)
            {
                ax.Color = fg;
                ax.MajorGrid.Color = fg;
                ax.MajorTic.Color = fg;
                ax.MinorTic.Color = fg;
                ax.Scale.FontSpec.FontColor = fg;
                ax.Title.FontSpec.FontColor = fg;
            }
        }
    }
}
