/*
 * Lets a caller freeze the X, left Y and right Y ranges of a ZedGraphControl. Setting LockX,
 * LockY1 or LockY2 to true saves that axis's current Min and Max, and setting it to false simply
 * stops restoring them. The constructor pins the control's vertical and horizontal scroll bars to
 * a range of 1 to 1 and hooks their ValueChanged events. Whenever one fires, its handler writes
 * the saved ranges back: the horizontal bar restores X and the vertical bar restores both Y axes.
 * Locking again later takes a fresh snapshot of the axis at that moment.
 */
using System;
using System.Windows.Forms;
using ZedGraph;

namespace NortaDor
{
    public class LockableAxes
    {
        private double _savedXMin;
        private double _savedXMax;
        private double _savedY1Min;
        private double _savedY1Max;
        private double _savedY2Min;
        private double _savedY2Max;

        private bool _hasSavedXScale = false;
        private bool _hasSavedY1Scale = false;
        private bool _hasSavedY2Scale = false;

        private ZedGraphControl _graph;

        public LockableAxes(ZedGraphControl graph)
        {
            _graph = graph;
            foreach (Control control in graph.Controls)
            {
                // Because of the break, only the first scroll bar of each kind found among the
                // control's children is hooked.
                if (control is VScrollBar)
                {
                    var vscroll = (VScrollBar)control;

                    // With Minimum, Maximum and Value all set to 1, the bar has no distance to
                    // scroll.
                    vscroll.Minimum = 1;
                    vscroll.Maximum = 1;
                    vscroll.Value = 1;
                    vscroll.ValueChanged += VScroll_ValueChanged;
                    break;
                }
            }
            foreach (Control control in graph.Controls)
            {
                if (control is HScrollBar)
                {
                    var hscroll = (HScrollBar)control;

                    hscroll.Minimum = 1;
                    hscroll.Maximum = 1;
                    hscroll.Value = 1;
                    hscroll.ValueChanged += HScroll_ValueChanged;
                    break;
                }
            }
        }

        public bool LockX
        {
            get
            {
                return _hasSavedXScale;
            }
            set
            {
                // Unlocking keeps the old saved values, but no handler reads them while the flag
                // is false.
                if (value)
                {
                    _savedXMin = _graph.GraphPane.XAxis.Scale.Min;
                    _savedXMax = _graph.GraphPane.XAxis.Scale.Max;
                    _hasSavedXScale = true;
                }
                else
                {
                    _hasSavedXScale = false;
                }
            }
        }

        public bool LockY1
        {
            get
            {
                return _hasSavedY1Scale;
            }
            set
            {
                if (value)
                {
                    _savedY1Min = _graph.GraphPane.YAxis.Scale.Min;
                    _savedY1Max = _graph.GraphPane.YAxis.Scale.Max;
                    _hasSavedY1Scale = true;
                }
                else
                {
                    _hasSavedY1Scale = false;
                }
            }
        }

        public bool LockY2
        {
            get
            {
                return _hasSavedY2Scale;
            }
            set
            {
                if (value)
                {
                    _savedY2Min = _graph.GraphPane.Y2Axis.Scale.Min;
                    _savedY2Max = _graph.GraphPane.Y2Axis.Scale.Max;
                    _hasSavedY2Scale = true;
                }
                else
                {
                    _hasSavedY2Scale = false;
                }
            }
        }

        /// <summary>
        /// Set while the handler runs. Changing the bar's range inside the handler can raise
        /// ValueChanged again, and this flag turns that nested call into a no-op.
        /// </summary>
        private bool _isHandlingHscrollValueChanged = false;
        private void HScroll_ValueChanged(object sender, EventArgs e)
        {
            if (_isHandlingHscrollValueChanged)
            {
                return;
            }
            _isHandlingHscrollValueChanged = true;
            var hscroll = (HScrollBar)sender;
            // Mono raises ValueChanged while ZedGraph is still setting the bar's range in
            // SetScroll; narrowing the range there makes ZedGraph's Value assignment throw.
            if (TalviRen.Platform.IsWindows)
            {
                hscroll.Minimum = 1;
                hscroll.Maximum = 1;
            }
            // Writes the saved range over whatever the scroll has done to the X axis.
            if (_hasSavedXScale)
            {
                _graph.GraphPane.XAxis.Scale.Min = _savedXMin;
                _graph.GraphPane.XAxis.Scale.Max = _savedXMax;
            }
            _isHandlingHscrollValueChanged = false;
        }

        private bool _isHandlingVscrollValueChanged = false;
        private void VScroll_ValueChanged(object sender, EventArgs e)
        {
            if (_isHandlingVscrollValueChanged)
            {
                return;
            }
            _isHandlingVscrollValueChanged = true;
            var vscroll = (VScrollBar)sender;
            // Mono raises ValueChanged while ZedGraph is still setting the bar's range in
            // SetScroll; narrowing the range there makes ZedGraph's Value assignment throw.
            if (TalviRen.Platform.IsWindows)
            {
                vscroll.Minimum = 1;
                vscroll.Maximum = 1;
            }
            // Both Y axes share the vertical bar, so each locked one is restored on its own flag.
            if (_hasSavedY1Scale)
            {
                _graph.GraphPane.YAxis.Scale.Min = _savedY1Min;
                _graph.GraphPane.YAxis.Scale.Max = _savedY1Max;
            }
            if (_hasSavedY2Scale)
            {
                _graph.GraphPane.Y2Axis.Scale.Min = _savedY2Min;
                _graph.GraphPane.Y2Axis.Scale.Max = _savedY2Max;
            }
            _isHandlingVscrollValueChanged = false;
        }
    }
}
