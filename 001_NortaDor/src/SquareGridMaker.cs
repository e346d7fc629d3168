/*
 * Keeps one data unit the same number of pixels long on both axes of a ZedGraphControl by
 * adjusting axis ranges on every Paint. On each paint the handler compares units per pixel on the
 * two axes, widens one axis's range about its centre to match the other, and gives both axes the
 * larger major and minor steps. An AxisChangeEvent subscription only sets a flag, which the next
 * paint reads and clears. The last seen control size is kept to detect resizes, and the first
 * paint always counts as one.
 */
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;

namespace NortaDor
{
    public class SquareGridMaker
    {
        public static SquareGridMaker ApplySquareGrid(ZedGraphControl graph)
        {
            var squareGrid = new SquareGridMaker();

            graph.GraphPane.AxisChangeEvent += (gp) =>
            {
                squareGrid._axisChanged = true;                
            };
            
            graph.Paint += new PaintEventHandler((sender, e) =>
            {
                squareGrid.MakeSquareGridHandler(graph, e.Graphics);
            });

            return squareGrid;
        }

        private bool _axisChanged = false;
        private int _lastGraphWidth = -1;
        private int _lastGraphHeight = -1;

        private void MakeSquareGridHandler(ZedGraphControl graph, Graphics g)
        {
            var gp = graph.GraphPane;

            bool isGraphSizeChanged = false;
            if (graph.Width != _lastGraphWidth || graph.Height != _lastGraphHeight)
            {
                isGraphSizeChanged = true;
                _lastGraphWidth = graph.Width;
                _lastGraphHeight = graph.Height;
            }

            float scaleFactorForGDI = gp.CalcScaleFactor();
            RectangleF rc = gp.CalcChartRect(g, scaleFactorForGDI);
            var xs = gp.XAxis.Scale;
            var ys = gp.YAxis.Scale;

            var wasXMinAuto = xs.MinAuto;
            var wasXMaxAuto = xs.MaxAuto;
            var wasYMinAuto = ys.MinAuto;
            var wasYMaxAuto = ys.MaxAuto;

            float dY = rc.Height;
            float dX = rc.Width;
            var xRange = xs.Max - xs.Min;
            var yRange = ys.Max - ys.Min;

            // Units per pixel along each axis
            var ypu = yRange / dY;
            var xpu = xRange / dX;

            // Ratio between the y and x units per pixel
            var yToXCoeff = ypu / xpu;

            var adjustY = true;
            bool anyAuto = xs.MinAuto || xs.MaxAuto || ys.MinAuto || ys.MaxAuto;

            // After a resize with no axis change on an auto-scaled axis, Y is always the axis
            // adjusted; otherwise the axis with fewer units per pixel is widened. For example, a
            // 400 by 200 pixel chart with X from 0 to 40 and Y from 0 to 10 gives 0.1 and 0.05
            // units per pixel, so Y grows to a range of 20, which is 0.1 per pixel.
            if (!isGraphSizeChanged || (_axisChanged && anyAuto))
            {
                adjustY = ypu < xpu;
            }
            _axisChanged = false;

            if (adjustY)
            {
                var middleY = (ys.Min + ys.Max) / 2;
                yRange /= yToXCoeff;
                ys.Min = middleY - yRange / 2;
                ys.Max = ys.Min + yRange;
            }
            else
            {
                var middleX = (xs.Min + xs.Max) / 2;
                xRange *= yToXCoeff;
                xs.Min = middleX - xRange / 2;
                xs.Max = xs.Min + xRange;
            }

            // The larger major step, with its minor step, is copied to the other axis so that grid
            // cells are square as well.
            if (xs.MajorStep < ys.MajorStep)
            {
                xs.MajorStep = ys.MajorStep;
                xs.MinorStep = ys.MinorStep;
            }
            else
            {
                ys.MajorStep = xs.MajorStep;
                ys.MinorStep = xs.MinorStep;
            }

            xs.MajorStepAuto = true;
            ys.MajorStepAuto = true;
            xs.MinorStepAuto = true;
            ys.MinorStepAuto = true;

            // Restore the original auto flags.
            xs.MinAuto = wasXMinAuto;
            xs.MaxAuto = wasXMaxAuto;
            ys.MinAuto = wasYMinAuto;
            ys.MaxAuto = wasYMaxAuto;
        }
    }
}
