using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AltaNix.Controls
{
    /// <summary>
    /// A value in a text box with a red "adjust" arrow beside it: dragging the arrow sideways
    /// scales the value (1% per pixel) and raises AdjustValue at each step; typing a value and
    /// pressing Enter raises it too.
    /// </summary>
    public class ucAdjustableValue : UserControl
    {
        private readonly TextBox _textBox;
        private readonly Label _arrow;
        private double _value;
        private int _dragStartX;
        private double _dragStartValue;
        private bool _dragging;

        public event Action<double> AdjustValue;

        public ucAdjustableValue()
        {
            _textBox = new TextBox { Width = 90, Location = new Point(0, 0) };
            _textBox.KeyDown += textBox_KeyDown;
            _arrow = new Label { Text = "<>", ForeColor = Color.Red, AutoSize = true, Cursor = Cursors.SizeWE, Location = new Point(95, 3) };
            _arrow.MouseDown += (sender, e) => { _dragging = true; _dragStartX = e.X; _dragStartValue = _value; };
            _arrow.MouseMove += arrow_MouseMove;
            _arrow.MouseUp += (sender, e) => _dragging = false;
            Controls.Add(_textBox);
            Controls.Add(_arrow);
            Size = new Size(120, 23);
            Value = 0;
        }

        public double Value
        {
            get { return _value; }
            set
            {
                _value = value;
                _textBox.Text = value.ToString("G6", CultureInfo.InvariantCulture);
            }
        }

        private void arrow_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_dragging)
                return;
            Value = _dragStartValue * Math.Pow(1.01, e.X - _dragStartX);
            AdjustValue?.Invoke(_value);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            if (double.TryParse(_textBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value))
            {
                Value = value;
                AdjustValue?.Invoke(_value);
            }
            e.SuppressKeyPress = true;
        }
    }
}
