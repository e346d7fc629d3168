using System;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Hardware.Efa;
using AltaNix;

namespace AlraDex.RenriVia
{
    /// <summary>
    /// An object that links an object like a Textbox to a value ID on a WelteRia board
    /// </summary>
    internal abstract class GuiLink
    {
        /// <summary>
        /// Performs some action when a value changes because the user has changed the value displayed in this link's GuiObject
        /// </summary>
        public event Action<GuiLink, double> ValueChangedByUser;

        /// <summary>
        /// Performs some action when a value should be written to the WelteRia device
        /// </summary>
        public event Action<GuiLink, double> SendValue;
        
        /// <summary>
        /// The identifier that should be used to access this value on a WelteRia device.
        /// </summary>
        public WelteRiaAxisValue ValueID;

        /// <summary>
        /// Reads the GuiObject on the GUI and returns its numeric value
        /// </summary>
        public abstract double GetGuiValue();

        /// <summary>
        /// Sets the value on the GuiObject on the GUI
        /// </summary>
        public abstract void SetGuiValue(double value);
        
        /// <summary>
        /// Set to false to avoid <see cref="ValueChangedByUser"/>. Used to prevent infinite loops.
        /// </summary>
        internal bool _enableValueChanged = true;

        /// <summary>
        /// Raised from the control's change event. It is suppressed while SetGuiValue writes the
        /// control, so a value pushed from the device is not echoed back as a user edit.
        /// </summary>
        internal void OnValueChangedByUser()
        {
            if (!_enableValueChanged)
                return;
            
            // The value passed is read from the control at the moment of the event, not cached.
            ValueChangedByUser?.Invoke(this, GetGuiValue());
        }
        
        /// <summary>
        /// Only the explicit set actions call this. User edits alone never write to the device.
        /// </summary>
        internal void OnSendValue()
        {
            SendValue?.Invoke(this, GetGuiValue());
        }
    }
    
    /// <summary>
    /// A <see cref="GuiLink"/> that links a value to a <see cref="NumericUpDown"/>.
    /// </summary>
    internal class NumericGuiLink : GuiLink
    {
        private NumericUpDown _numericUpDown;
        private Button _setButton;

        public NumericGuiLink(NumericUpDown numericUpDown, Button setButton, WelteRiaAxisValue valueId)
        {
            ValueID = valueId;

            _numericUpDown = numericUpDown;
            _setButton = setButton;
            
            _numericUpDown.ValueChanged += NumericUpDown_ValueChanged;
            _setButton.Click            += SetButton_Click;

            UpDownAdjust.EnableUpDownNumberAdjustment(_numericUpDown);
        }

        private void SetButton_Click(object sender, EventArgs e)
        {
            OnSendValue();
        }

        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            OnValueChangedByUser();
        }

        public override double GetGuiValue()
        {
            return (double) _numericUpDown.Value;
        }
        
        public override void SetGuiValue(double value)
        {
            // Setting Value raises ValueChanged synchronously, which would otherwise reach
            // ValueChangedByUser.
            _enableValueChanged = false;

            try
            {
                // This throws if the value is outside the control's Minimum/Maximum, or in the
                // conversion for NaN or values beyond decimal range. The finally still re-enables
                // change events.
                _numericUpDown.Value = Convert.ToDecimal(value);
            }
            finally
            {
                _enableValueChanged = true;
            }
        }
    }
    
    /// <summary>
    /// A <see cref="GuiLink"/> that links a value to a <see cref="CheckBox"/>
    /// </summary>
    internal class CheckboxGuiLink : GuiLink
    {
        private CheckBox _checkBox;
        private Button _setButton;
        
        public CheckboxGuiLink(CheckBox checkBox, Button setButton, WelteRiaAxisValue valueId)
        {
            ValueID = valueId;
            
            _checkBox = checkBox;
            _setButton = setButton;
            
            _checkBox.CheckedChanged += CheckBox_CheckedChanged;
            _setButton.Click += SetButton_Click;
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OnValueChangedByUser();
        }
        
        private void SetButton_Click(object sender, EventArgs e)
        {
            OnSendValue();
        }

        public override double GetGuiValue()
        {
            if (_checkBox.Checked)
                return 1.0;

            return 0.0;
        }

        public override void SetGuiValue(double value)
        {
            _enableValueChanged = false;

            try
            {
                // Any nonzero value checks the box, including NaN, while 0.0 and -0.0 clear it.
                // Setting Checked raises CheckedChanged synchronously, hence the guard.
                _checkBox.Checked = !value.Equals(0);
            }
            finally
            {
                _enableValueChanged = true;
            }
        }
    }
    
    /// <summary>
    /// A <see cref="GuiLink"/> that links a value to a pair of buttons used as an on/off toggle
    /// </summary>
    internal class OnOffButtonGuiLink : GuiLink
    {
        private Button _onButton;
        private Button _offButton;
        /// <summary>
        /// Starts off, but neither button is coloured until the first click or SetGuiValue calls
        /// UpdateDisplay.
        /// </summary>
        private bool _isOn = false;

        public OnOffButtonGuiLink(Button onButton, Button offButton, WelteRiaAxisValue valueId)
        {
            ValueID = valueId;
            
            _onButton = onButton;
            _offButton = offButton;
            
            _onButton.Click += OnButton_Click;
            _offButton.Click += OffButton_Click;
        }

        private void UpdateDisplay()
        {
            if (_isOn)
            {
                _onButton.BackColor = Color.Lime;
                _offButton.BackColor = Control.DefaultBackColor;
            }
            else
            {
                _onButton.BackColor = Control.DefaultBackColor;
                _offButton.BackColor = Color.Salmon;
            }
        }
        
        private void OnButton_Click(object sender, EventArgs e)
        {
            // State is updated before sending because SendValue handlers read it through
            // GetGuiValue. There is no separate set button, so a click sends at once.
            _isOn = true;
            OnSendValue();
            UpdateDisplay();
        }
        
        private void OffButton_Click(object sender, EventArgs e)
        {
            _isOn = false;
            OnSendValue();
            UpdateDisplay();
        }

        public override double GetGuiValue()
        {
            if (_isOn)
                return 1.0;
            
            return 0.0;
        }

        public override void SetGuiValue(double value)
        {
            // No suppression is needed: this link never calls OnValueChangedByUser, so it never
            // raises ValueChangedByUser.
            _isOn = !value.Equals(0);
            UpdateDisplay();
        }
    }
}
