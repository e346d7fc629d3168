/*
 * Holds the ZedGraph curve lists for a test section's plots and the line items that points are
 * added to. The constructor creates the three Hall curves and six input curves once. NewTrace
 * appends three curves sharing one color and exposes them through the Latest properties. ClearAll
 * removes those per-command curves but keeps the Hall and input curves, emptying only their
 * points. One GraphColors sequence supplies every color.
 */
using System.Drawing;
using TalviRen.Drawing;
using ZedGraph;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// The curves of a test section's plots, by position: one tracking error, current and
    /// current-versus-velocity curve per script command (NewTrace), and the Hall sensors and
    /// inputs as steps over the whole section.
    /// </summary>
    class GraphData
    {
        private GraphColors _colors = new GraphColors();

        public GraphData()
        {
            HallALine = AddLine(HallsCurveList, "Hall A", Color.Red);
            HallBLine = AddLine(HallsCurveList, "Hall B", Color.Green);
            HallCLine = AddLine(HallsCurveList, "Hall C", Color.Blue);
            InputLine = new LineItem[6];
            for (int i = 0; i < InputLine.Length; i++)
                InputLine[i] = AddLine(SensorsCurveList, "Input " + (i + 1), _colors.NextColor());
            // Resetting here means trace colors start from the sequence's reset point instead of
            // following on after the six input colors.
            _colors.Reset();
        }

        public CurveList AmpsCurveList { get; } = new CurveList();
        public CurveList TrackingCurveList { get; } = new CurveList();
        public CurveList CurrentVsVelCurveList { get; } = new CurveList();
        public CurveList HallsCurveList { get; } = new CurveList();
        public CurveList SensorsCurveList { get; } = new CurveList();

        public LineItem HallALine { get; }
        public LineItem HallBLine { get; }
        public LineItem HallCLine { get; }
        public LineItem[] InputLine { get; }

        public LineItem LatestTrackingLine { get; private set; }
        public LineItem LatestAmpsLine { get; private set; }
        public LineItem LatestVelVsCurrentLine { get; private set; }

        /// <summary>
        /// Starts new tracking, current and current-versus-velocity curves, named after the command.
        /// </summary>
        public void NewTrace(string name)
        {
            Color color = _colors.NextColor();
            LatestTrackingLine = AddLine(TrackingCurveList, name, color);
            LatestAmpsLine = AddLine(AmpsCurveList, name, color);
            LatestVelVsCurrentLine = AddLine(CurrentVsVelCurveList, name, color);
            // The current-versus-velocity curve is drawn as a scatter: no connecting line, only
            // circles of size 2 at each point.
            LatestVelVsCurrentLine.Line.IsVisible = false;
            LatestVelVsCurrentLine.Symbol.Type = SymbolType.Circle;
            LatestVelVsCurrentLine.Symbol.Size = 2;
        }

        public void ClearAll()
        {
            TrackingCurveList.Clear();
            AmpsCurveList.Clear();
            CurrentVsVelCurveList.Clear();
            // These are nulled because their curves were just removed, so NewTrace must be called
            // before adding points again.
            LatestTrackingLine = LatestAmpsLine = LatestVelVsCurrentLine = null;
            // The Hall and input curves stay in their lists, so HallALine and InputLine remain
            // valid; only their points are emptied.
            foreach (CurveItem curve in HallsCurveList)
                curve.Clear();
            foreach (CurveItem curve in SensorsCurveList)
                curve.Clear();
            _colors.Reset();
        }

        private static LineItem AddLine(CurveList list, string label, Color color)
        {
            var line = new LineItem(label, new PointPairList(), color, SymbolType.None);
            list.Add(line);
            return line;
        }
    }
}
