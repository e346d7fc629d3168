using System.Collections.Generic;
using System.Linq;
using ZedGraph;

namespace NortaDor
{
    public class VisiblePoints
    {
        /// <summary>
        /// Get all visible points on all Curve Items
        /// </summary>
        /// <param name="pane"></param>
        /// <returns></returns>
        public static PointPairList GetVisiblePoints(GraphPane pane)
        {
            PointPairList visiblePoints = new PointPairList();
            foreach (CurveItem curveItem in pane.CurveList)
            {
                if (!curveItem.IsVisible)
                    continue;

                PointPairList visibleOnCurve = GetVisiblePoints(pane, curveItem);
                visiblePoints.AddRange(visibleOnCurve);
            }
            return visiblePoints;
        }

        /// <summary>
        /// Get all visible points on a specified Curve Item
        /// </summary>
        /// <param name="pane"></param>
        /// <param name="lineItem"></param>
        /// <returns></returns>
        public static PointPairList GetVisiblePoints(GraphPane pane, CurveItem lineItem)
        {
            PointPairList visiblePoints = new PointPairList();
            // point list is a readonly list
            PointPairList allPoints = new PointPairList(lineItem.Points);
            visiblePoints.AddRange(allPoints.Where(pp => IsVisible(pane, lineItem, pp)).ToList());
            return visiblePoints;
        }

        /// <summary>
        /// Tests the point against the curve's own X and Y axes, so Y2 curves use Y2 bounds.
        /// </summary>
        public static bool IsVisible(GraphPane pane, CurveItem lineItem, PointPair point)
        {
            Scale xScale = lineItem.GetXAxis(pane).Scale;
            Scale yScale = lineItem.GetYAxis(pane).Scale;
            // Bounds are exclusive, so points lying exactly on the axis limits count as not
            // visible.
            return
                point.X > xScale.Min &&
                point.X < xScale.Max &&
                point.Y > yScale.Min &&
                point.Y < yScale.Max;
        }
    }
}
