/*
 * Adds a line curve at the front of the pane's curve list rather than the end, turns on reversed
 * legend order, and returns the new curve.
 */
using ZedGraph;

namespace NortaDor
{
    public static class GraphPaneExtensionMethods
    {
        public static ZedGraph.LineItem AddCurveOnTop(this ZedGraph.GraphPane gp, string label, ZedGraph.IPointList points, System.Drawing.Color color, ZedGraph.SymbolType symbolType)
        {
            var lineItem = new ZedGraph.LineItem(label, points, color, symbolType);
            gp.CurveList.Insert(0, lineItem);
            gp.Legend.IsReverse = true;
            return lineItem;
        }
    }
}
