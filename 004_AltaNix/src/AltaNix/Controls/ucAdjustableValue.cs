using System;
using System.Windows.Forms;
using TalviRen.Maths;
using TalviRen.UserControls;

namespace AltaNix.Controls
{
    /// <summary>
    /// A value the user adjusts in an up/down box (steps by the value's decade). AdjustValue is
    /// raised for the user's changes only, not when Value is set by code.
    /// </summary>
    public class ucAdjustableValue : UserControl
    {
        private const double Limit = 1e12;
        private ucDoubleUpDown upDown;
        private bool _settingValue;

        public event Action<double> AdjustValue;

        public ucAdjustableValue()
        {
            upDown = new ucDoubleUpDown
            {
                Minimum = (decimal)-Limit,
                Maximum = (decimal)Limit,
                DecimalPlaces = 2,
                EnableLogarithmicIncrements = true,
                Width = 120,
            };
            upDown.ValueChanged += upDown_ValueChanged;
            Controls.Add(upDown);
        }

        public double Value
        {
            get { return upDown.DoubleValue; }
            set
            {
                _settingValue = true;
                try
                {
                    upDown.DoubleValue = value.Clamp(-Limit, Limit);
                }
                finally
                {
                    _settingValue = false;
                }
            }
        }

        private void upDown_ValueChanged(object sender, EventArgs e)
        {
            if (!_settingValue)
                AdjustValue?.Invoke(Value);
        }
    }
}
