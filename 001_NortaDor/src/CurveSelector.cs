/*
 * Lets the user click a line curve, either on the plot or on its legend entry, to highlight it by
 * widening its line and symbol border to 3. Clicking it again restores it. The constructor hooks
 * the control's mouse-down and click events, and the down position recorded by the first is
 * compared with the click position to tell a click from a drag. Only one curve is highlighted at a
 * time, and its earlier widths are kept in fields until it is deselected. Curves passed to Exclude
 * are ignored by both hit tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace NortaDor
{
    public class CurveSelector
    {
        private ZedGraphControl _graph;

        /// <summary>
        /// The highlighted curve, or null. _oldLineWidth and _oldSymbolSize hold its widths from
        /// before highlighting and only mean something while this is set.
        /// </summary>
        private LineItem _selectedLine = null;
        private float _oldLineWidth = 0;
        private float _oldSymbolSize = 0;
        private int _mouseDownX = 0;
        private int _mouseDownY = 0;

        private List<LineItem> _excludedCurves = new List<LineItem>();

        public CurveSelector(ZedGraphControl graph)
        {
            _graph = graph;

            _graph.MouseDownEvent += new ZedGraphControl.ZedMouseEventHandler(_graph_MouseDownEvent);
            _graph.MouseClick += new MouseEventHandler(_graph_MouseClick);
        }

        public static CurveSelector EnableCurveSelection(ZedGraphControl graph)
        {
            return new CurveSelector(graph);
        }
        
        /// <summary>
        /// Add LineItems which will be excluded from the hit testing
        /// </summary>
        /// <param name="lines"></param>
        public void Exclude(params LineItem[] lines)
        {
            _excludedCurves.AddRange(lines);
        }

        private void SelectOrToggleLineItem(LineItem lineItem)
        {
            // Clicking the highlighted curve again turns it off. Any other curve first restores
            // the previous one, so that curve's saved widths are put back before they are
            // overwritten.
            if (lineItem == _selectedLine)
            {
                DeselectAll();
            }
            else
            {
                DeselectAll();
                _selectedLine = lineItem;
                _oldLineWidth = lineItem.Line.Width;
                _oldSymbolSize = lineItem.Symbol.Border.Width;
                lineItem.Line.Width = 3;
                lineItem.Symbol.Border.Width = 3;
            }
            _graph.Invalidate();
        }

        private void DeselectAll()
        {
            if (_selectedLine != null)
            {
                _selectedLine.Line.Width = _oldLineWidth;
                _selectedLine.Symbol.Border.Width = _oldSymbolSize;
                _selectedLine = null;
            }
            _graph.Invalidate();
        }

        private bool _graph_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            _mouseDownX = e.X;
            _mouseDownY = e.Y;
            return false;
        }

        private void _graph_MouseClick(object sender, MouseEventArgs mouseEvent)
        {
            var dx = Math.Abs(mouseEvent.X - _mouseDownX);
            var dy = Math.Abs(mouseEvent.Y - _mouseDownY);
            // A press that moved more than 3 pixels on either axis between down and click is
            // treated as a drag and selects nothing; e.g. down at (100,50) and click at (104,50)
            // gives dx = 4.
            if (dx > 3 || dy > 3)
            {
                // Click was actually a pan
                return;
            }

            var gp = _graph.GraphPane;
            var clickPoint = new System.Drawing.PointF(mouseEvent.X, mouseEvent.Y);
            // Both hit tests run on the same click, and each calls SelectOrToggleLineItem when it
            // finds a line that is not excluded.
            HandleClickedCurvePoint(gp, clickPoint);
            HandleClickedLegendItem(gp, clickPoint);
        }

        private void HandleClickedLegendItem(GraphPane gp, System.Drawing.PointF clickPoint)
        {
            bool isPointInLegendRectangle = gp.Legend.FindPoint(clickPoint, gp, 0, out var index);
            if (!isPointInLegendRectangle || index < 0 || index >= gp.CurveList.Count)
            {
                return;
            }
            if (index >= 0 && index < gp.CurveList.Count)
            {
                var curve = gp.CurveList[index];
                if (curve is LineItem line && !_excludedCurves.Contains(line))
                {
                    SelectOrToggleLineItem(line);
                }
            }
        }

        private void HandleClickedCurvePoint(GraphPane gp, System.Drawing.PointF clickPoint)
        {
            if (!gp.FindNearestPoint(clickPoint, out var curve, out var index))
            {
                return;
            }
            if (curve is LineItem line && !_excludedCurves.Contains(line))
            {
                SelectOrToggleLineItem(line);
            }
        }
    }
}
