/*
 * A line curve with no symbols that, each time it is drawn, marks its last data point with a black
 * square. The marker is drawn through a private one-point LineItem, whose point is given the
 * latest coordinates before each draw.
 */
using System.Drawing;
using ZedGraph;

namespace NortaDor
{
    public class LineItemWithCursor : LineItem
    {
        public static LineItemWithCursor Add(GraphPane pane, string label, IPointList points, Color color)
        {
            var curve = new LineItemWithCursor(label, points, color);
            pane.CurveList.Add(curve);
            return curve;
        }

        private LineItem _cursorLineItem;
        private Symbol _cursorSymbol = new Symbol(ZedGraph.SymbolType.Square, Color.Black);

        public LineItemWithCursor(string label, IPointList points, Color color) : base(label, points, color, SymbolType.None)
        {
            _cursorLineItem = new LineItem("");
            _cursorLineItem.AddPoint(0, 0);
        }

        public override void Draw(Graphics g, GraphPane pane, int pos, float scaleFactor)
        {
            base.Draw(g, pane, pos, scaleFactor);
            // An empty curve draws no marker, since there is no last point to place it on.
            if (this.Points.Count == 0)
            {
                return;
            }
            // Copied so the marker is placed using the same Y axis scale as the curve.
            _cursorLineItem.IsY2Axis = IsY2Axis;
            var latestPoint = this.Points[this.Points.Count - 1];
            var cursorLatestPoint = _cursorLineItem.Points[0];
            cursorLatestPoint.X = latestPoint.X;
            cursorLatestPoint.Y = latestPoint.Y;
            _cursorSymbol.Draw(g, pane, _cursorLineItem, scaleFactor, false);
        }
    }
}
