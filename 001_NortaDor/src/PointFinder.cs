using System.Drawing;
using ZedGraph;

namespace NortaDor {
    /// <summary>
    /// Hit-testing helper for a GraphPane: line points are matched by pixel distance, bars and pie
    /// slices by whether the mouse lies inside them.
    /// </summary>
    public class PointFinder {

        /// <summary>
        /// Given a GraphPane, find the point with Y-offset nearest and return that point
        /// </summary>
        /// <param name="gp">Reference to the GraphPane</param>
        /// <param name="mousePt">Reference to the Mouse XY Point in pixels in screen coordinates</param>
        /// <param name="targetCurveList">List there to look for the best curve in</param>
        /// <param name="tolerancePixels">Max tolerance in pixels.  If greater than this, function returns false, only when we are really close do we want to do this</param>
        /// <param name="nearestCurve">Gets a reference to the curve</param>
        /// <param name="iNearest">Reference to index of location point from nearestCurve </param>
        /// <returns>true if a point is found.</returns>  
        public static bool FindNearestPointImproved(GraphPane gp, PointF mousePt, CurveList targetCurveList,
                                                    double tolerancePixels, out CurveItem nearestCurve, out int iNearest)
        {
            // Holds a pie or bar found under the mouse; it is returned only when no line point
            // lies within tolerance.
            CurveItem nearestPie = null;
            int nextBarIndex = -1;
            nearestCurve = null;
            iNearest = -1;

            // First, make sure the mouse point is within the bounds of the ChartRect
            if (!gp.Chart.Rect.Contains(mousePt)) {
                // Outside the chart rect nothing is hit, and both outputs stay null and -1.
                return false;
            }

            double xVal, x2Val;
            double[] yVals, y2Vals;
          
            // Converts the mouse pixel into data values on every axis at once, so each curve can
            // read the values for its own X and Y axis.
            gp.ReverseTransform(mousePt, out xVal, out x2Val, out yVals, out y2Vals);
            ValueHandler vh = new ValueHandler( gp, false );

            // Then, do the PointPair-specific search
            double x, lY, minY, maxY, yPixPerUnit, yDistance, 
                yPix, xPix,
                xPixPerUnit,
                minDist = 1e20, impactParameter = 99999;
            // Distances are compared squared to avoid a square root; a 5 pixel tolerance compares
            // against 25.
            double toleranceSquared = tolerancePixels * tolerancePixels;
            // Counts bar curves seen so far, so BarCenterValue can offset side-by-side bar
            // clusters.
            int barIndex = 0;

            // Search each curve
            foreach (CurveItem curve in targetCurveList) {
                // Pies are hit-tested by their slice path
                if (curve is PieItem) {
                    // A pie counts as hit only when visible with a built slice path containing the
                    // mouse; a later matching pie replaces an earlier one.
                    if (curve.IsVisible && ( (PieItem)curve ).SlicePath != null &&
                        ( (PieItem)curve ).SlicePath.IsVisible( mousePt ) ) {
                        nearestPie = curve;
                        // Pies have no point index, so index 0 is reported for them.
                        nextBarIndex = 0;
                    }
                    continue;
                }

                // Skip invisible curves
                if (!curve.IsVisible)
                    continue;

                // Search through the points in the current curveItem for the nearest
                int yAxisIndex = curve.GetYAxisIndex( gp );
                Axis yaxis = curve.GetYAxis(gp);
                Axis xaxis = curve.GetXAxis(gp);

                // The mouse Y and the visible range must come from the same axis the curve is
                // drawn against, or points on Y2 would be tested in Y1 units.
                if (curve.IsY2Axis) {
                    lY = y2Vals[yAxisIndex];
                    minY = ( (Axis)gp.Y2AxisList[yAxisIndex] ).Scale.Min;
                    maxY = ( (Axis)gp.Y2AxisList[yAxisIndex] ).Scale.Max;
                } else {
                    lY = yVals[yAxisIndex];
                    minY = ( (Axis)gp.YAxisList[yAxisIndex] ).Scale.Min;
                    maxY = ( (Axis)gp.YAxisList[yAxisIndex] ).Scale.Max;
                }


                // Compute the transform across the visible height in pixels
                yPixPerUnit = gp.Chart.Rect.Height / ( maxY - minY );

                // Pixels per X unit, used to turn the bar width from pixels into axis units.
                double xPixPerUnitX = gp.Chart.Rect.Width / (xaxis.Scale.Max - xaxis.Scale.Min);

                // Mouse position in units of the curve's X axis
                x = xaxis is XAxis ? xVal : x2Val;

                // Consider a fudge factor for bars...
                IPointList points = curve.Points;
                float barWidth = curve.GetBarWidth(gp);

                double halfBarWidth;
                Axis barAxis = curve.BaseAxis(gp);
                // Bars on an X axis are vertical and their width runs along X; otherwise it runs
                // along Y.
                bool isVerticalBars = barAxis is XAxis || barAxis is X2Axis;
                if (isVerticalBars)
                    halfBarWidth = barWidth / xPixPerUnitX / 2.0;
                else
                    halfBarWidth = barWidth / yPixPerUnit / 2.0;

                if (points != null) {
                    // Loops to NPts but reads from curve.Points, so both are expected to agree in
                    // length.
                    for (int iPt = 0; iPt < curve.NPts; iPt++) {
                      
                        // handle ordinal axis
                        if (xaxis.Scale.IsAnyOrdinal && !curve.IsOverrideOrdinal)
                            xPix= iPt + 1.0;
                        else
                            xPix= points[iPt].X;

                        if (yaxis.Scale.IsAnyOrdinal && !curve.IsOverrideOrdinal)
                            yPix = iPt + 1.0;
                        else
                            yPix = points[iPt].Y;
                      
                        // Handle missing values
                        if (xPix == PointPairBase.Missing || yPix == PointPairBase.Missing )
                            continue;


                        // Bar chart computations are different from all other chart types
                        if (
                            curve.IsBar ||
                            curve is ErrorBarItem ||
                            curve is HiLowBarItem ||
                            curve is OHLCBarItem ||
                            curve is JapaneseCandleStickItem
                           ) {
                            // Bar-like curves are hit-tested by extent, not distance: the mouse
                            // must lie within half a bar width of the center and between the low
                            // and high values.
                            double minValue, maxValue, baseValue;
                            vh.GetValues( curve, iPt, out baseValue, out minValue, out maxValue );
                            // Negative bars report a base above the top, so the pair is swapped so
                            // the range test works both ways.
                            if (minValue > maxValue) 
                            {
                                var temp = minValue;
                                minValue = maxValue;
                                maxValue = temp;
                            }

                            if (isVerticalBars) {
                                double barCenterX= vh.BarCenterValue( curve, barWidth, iPt, xPix, barIndex );

                                if (x >= barCenterX - halfBarWidth && x <= barCenterX + halfBarWidth
                                    && lY >= minValue && lY <= maxValue) {
                                    // Keep the first bar under the mouse
                                    if (nearestPie == null) {
                                        // Only the first bar under the mouse is kept, and a pie
                                        // found earlier wins over any bar.
                                        nextBarIndex = iPt;
                                        nearestPie = curve;
                                    }
                                }
                            } else {
                                // find out where the center of the bar is
                                double barCenterY= vh.BarCenterValue( curve, barWidth, iPt, yPix, barIndex );



                                if (lY >= barCenterY - halfBarWidth && lY <= barCenterY + halfBarWidth
                                    && x >= minValue && x <= maxValue) {
                                    // Keep the first bar under the mouse
                                    if (nearestPie == null) {
                                        nextBarIndex = iPt;
                                        nearestPie = curve;
                                    }
                                }


                            }

                        }
                        // All other chart types are computed as displayed lines.
                        else if (xPix >= xaxis.Scale.Min && xPix <= xaxis.Scale.Max && yPix >= minY && yPix <= maxY) {
                            // For stacked lines, use the stacked values
                            if (curve is LineItem && gp.LineType == LineType.Stack) {
                                double tempY;
                                // Stacked lines are drawn at their accumulated height, so the
                                // stacked value replaces the raw Y before measuring distance.
                                vh.GetValues( curve, iPt, out xPix, out tempY, out yPix );
                            }

                            // Distance is measured in screen pixels so the tolerance means the
                            // same on every axis scale.
                            PointF pt = gp.GeneralTransform( xPix, yPix, CoordType.AxisXYScale );
                            // X dist in pixels
                            xPixPerUnit = pt.X - mousePt.X; 
                            // Y dist in pixels based upon YAxis
                            yDistance = pt.Y - mousePt.Y; 
                            impactParameter = xPixPerUnit * xPixPerUnit + yDistance * yDistance;

                            // Ties keep the earlier point, so on equal distance the first curve
                            // and lowest index win.
                            if (impactParameter >= minDist)
                                continue;

                            minDist = impactParameter;
                            iNearest = iPt;
                            nearestCurve = curve;
                        }
                    }
                    // Only true bar curves count toward the cluster index; error, high-low and
                    // candle items do not advance it.
                    if (curve.IsBar) 
                        barIndex++;
                }
            }


            // If the nearest curve we've found is a line item, the distance from the curve
            // point to the mouse point should include the scaled symbol radius as part of the nearestPoint 
            // curve's total distance to the mouse cursor.
            // The user wants to know the nearest point including the symbol radius,
            // rather than the nearest invisible curve point, NOT including the symbol
            // radius.  Due to the "thick mouse pointer bug", the user will actually
            // see an increase in accuracy if we do this, because EXACTLY on the line,
            // radius of the symbol would be a 0th order correction.
            if (nearestCurve is LineItem) {
                // The symbol radius in pixels, scaled like the pane's fonts; subtracting its
                // square makes points count as nearer by the symbol size.
                float scaledSymbRad = (float)( ( (LineItem)nearestCurve ).Symbol.Size * gp.CalcScaleFactor() / 2.0f );
                minDist -= scaledSymbRad * scaledSymbRad;

                // even if curve point is inside symbol radius, still count it as
                // a nearest point within the tolerance because user can see it
                // and should be able to access it through the specified tolerance
                if (minDist < 0)
                    minDist = 0;
            }

            // no point within tolerance, but a pie slice or bar is under the mouse
            if (minDist >= toleranceSquared && nearestPie != null) {
                nearestCurve = nearestPie;
                iNearest = nextBarIndex;
                return true;
            }

            // dist from mouse to found curve is WITHIN tol pix
            if (minDist < toleranceSquared) {
                // The outputs hold the nearest line point found.
                return true;
            }

            // A line point may still have been stored in the outputs even though false is
            // returned.
            return false;
        }
    }
}
