/*
 * A NumericUpDown whose Value is served from a cache refreshed in OnValueChanged, with optional
 * steps that scale with the value's power of ten and a switch to ignore the mouse wheel.
 * DoubleValue and IntValue convert through the hidden Value, and a static helper applies the wheel
 * switch across a whole control tree.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    public class ucDoubleUpDown : NumericUpDown
    {
        /// <summary>
        /// Enable/disable mouse wheel events on all child controls
        /// </summary>
        /// <param name="c"></param>
        /// <param name="enableScrollWheel"></param>
        public static void SetScrollWheelForAllChildren(Control c, bool enableScrollWheel)
        {
            if (c is ucDoubleUpDown)
            {
                ((ucDoubleUpDown)c).EnableMouseScrollWheel = enableScrollWheel;
            }

            // Recurses depth-first, so controls nested inside panels or group boxes are reached
            // too.
            if (c.HasChildren)
            {
                foreach (Control child in c.Controls)
                {
                    SetScrollWheelForAllChildren(child, enableScrollWheel);
                }
            }
        }

        /// <summary>
        /// Value last reported by the base class through OnValueChanged; the Value getter returns
        /// it.
        /// </summary>
        private decimal _cachedValue;
        private IContainer components = null;

        public ucDoubleUpDown()
        {
            InitializeComponent();

            _cachedValue = Value;

            // Defaults
            EnableLogarithmicIncrements = false;
            EnableMouseScrollWheel = true;
        }

        [Description("Enable changing the up/down increment based on current value")]
        [DefaultValue(false)]
        public bool EnableLogarithmicIncrements { get; set; }

        [Description("Enable changing the value with the mouse scroll wheel")]
        [DefaultValue(true)]
        public bool EnableMouseScrollWheel { get; set; }
        
        public override void UpButton()
        {
            // The step becomes the largest power of ten not above the value: 350 gives Log10 2.54,
            // floor 2, step 100, so the value becomes 450. For zero or negative values, the
            // previous Increment is kept.
            if (EnableLogarithmicIncrements)
            {
                if (Value > 0)
                {
                    Increment = (decimal)Math.Pow(10, Math.Floor(Math.Log10((double)Value)));
                }
            }
            
            base.UpButton();
        }

        public override void DownButton()
        {
            if (EnableLogarithmicIncrements)
            {
                // Tweak to deal with exact multiples of 10^n
                if (Value > 0)
                {
                    // At exactly 100, Log10(99.999999) floors to 1, giving a step of 10, so the
                    // value goes to 90 instead of 0.
                    Increment = (decimal)Math.Pow(10, Math.Floor(Math.Log10((double)Value - 1e-6)));
                }
            }
            
            base.DownButton();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // When disabled, the wheel event is swallowed, so scrolling over the box leaves its
            // value unchanged.
            if (EnableMouseScrollWheel)
            {
                base.OnMouseWheel(e);
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            // The cache is refreshed before the event is raised, so handlers that read Value see
            // the new number.
            _cachedValue = base.Value;
            base.OnValueChanged(e);
        }

        new public decimal Value
        {
            get { return _cachedValue; }
            set
            {
                base.Value = value;
                var text = Text.Trim();
                if (text == "" || text == "-")
                {
                    // The base rewrites an empty or "-" box only when the value changes; any other
                    // text is replaced with the value.
                    Text = "x";
                    UpdateEditText();
                }
            }
        }

        public double DoubleValue
        {
            // Conversions go through decimal: IntValue truncates toward zero, and a double outside
            // decimal's range throws OverflowException.
            get { return (double)Value; }
            set { Value = (decimal)value; }
        }

        public int IntValue
        {
            get { return (int)Value; }
            set { Value = (decimal)value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ucDoubleUpDown";
        }
    }
}
