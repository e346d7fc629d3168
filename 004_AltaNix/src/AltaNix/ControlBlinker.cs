/*
 * Alternates a control's background between BlinkColor and its default colour on a Windows Forms
 * timer, whose ticks run on the UI thread. Each tick flips isBlinkColor, so with the 1000 ms
 * default interval one full on-off cycle takes two seconds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AltaNix
{
    public class ControlBlinker
    {
        public ControlBlinker(Control control)
        {
            _control = control;
            _timer = new Timer();
            _timer.Tick += new EventHandler(_timer_Tick);
            BlinkMilliseconds = 1000;
            BlinkColor = Color.Red;
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            if (isBlinkColor)
            {
                // Only update when needed; potentially expensive graphics updates for SPlit --
                // are causing freezes when multiple blinkers are running at once.
                _control.ResetBackColor();
            }
            else
            {
                _control.BackColor = this.BlinkColor;
            }
            isBlinkColor = !isBlinkColor;

        }

        public void Start()
        {
            Enabled = true;
        }

        public void Stop()
        {
            Enabled = false;
        }

        public bool Enabled
        {
            get
            {
                return _timer.Enabled;
            }
            // Both starting and stopping restore the default colour and clear the phase. When
            // starting, the immediate tick paints BlinkColor at once instead of waiting a full
            // interval.
            set
            {
                _timer.Enabled = value;
                _control.ResetBackColor();
                isBlinkColor = false;
                if (value)
                {
                    // Start right away
                    _timer_Tick(null, null);
                }
            }
        }
        public Color BlinkColor { get; set; }
        public int BlinkMilliseconds
        {
            get
            {
                return _timer.Interval;
            }
            set
            {
                _timer.Interval = value;
            }
        }


        private Control _control;
        private Timer _timer;

        /// <summary>
        /// True while the control is showing BlinkColor.
        /// </summary>
        private bool isBlinkColor = false;

    }
}
