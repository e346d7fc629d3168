/*
 * Wraps a TextBox so that typed text is held as a pending value until it is applied. Each change
 * to the text is checked against the last accepted text, parsed with ParseValue, and shown by
 * colour: yellow for a valid pending value, salmon for an invalid one, the default colour
 * otherwise. Apply commits a valid pending value; Reset, which the floating reset button also
 * triggers, restores the last accepted text. The Text and Value setters ignore writes while the
 * user is editing, so updates from outside never overwrite input in progress.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AltaNix
{
    public class SmartControl<T>
    {
        private TextBox _textBox;
        private string _originalText;
        private FloatingResetButton _resetButton;
        private T _value;

        public Func<string, object> ParseValue;

        /// <summary>
        /// Editing stays true after focus leaves for as long as a pending value exists, which
        /// blocks outside updates until Apply or Reset.
        /// </summary>
        public bool IsUserEditing => _textBox.Focused || HasPendingValue;
        public string Text { get => _textBox.Text;
            set
            {
                if (IsUserEditing) return;
                _textBox.Text = value;
                Apply();
            }
        }

        public T Value { get => _value;
            set
            {
                if (IsUserEditing) return;
                // With the text changed event turned off, no pending value is parsed, so the
                // value and original text are stored here directly.
                _enableTextChangedEvent = false;
                // The change handler is off during this assignment, so nothing is parsed and no
                // reset button appears. A null value of a reference type throws here.
                Text = value.ToString();
                _enableTextChangedEvent = true;
                _value = value;
                _originalText = _textBox.Text;
            }
        }

        public T PendingValue { get; private set; }
        public bool HasPendingValue { get; private set; }
        public bool HasValidPendingValue { get; private set; }

        public string Error {get { return _error; }
            private set
            {
                _error = value;
                if (_error != null)
                {
                    // The tooltip appears 16 pixels in from the box's left edge, just below its
                    // bottom edge.
                    _toolTip.Show(_error, _textBox, 16, _textBox.Height);
                }
                else
                {
                    _toolTip.Hide(_textBox);
                }
            }
        }

        // Apply changes to value if valid
        public void Apply()
        {
            // An invalid pending value is not committed, so its text and salmon colour stay until
            // corrected or reset.
            if (HasValidPendingValue)
            {
                _value = PendingValue;
                _originalText = _textBox.Text;
                HasPendingValue = false;
                HasValidPendingValue = false;
            }
            UpdateColor();
        }

        // Reset
        public void Reset()
        {
            // Setting the text raises TextChanged, which matches the original text and parses
            // again. That parse can set HasValidPendingValue, so both flags are cleared
            // afterwards.
            _textBox.Text = _originalText;
            HasPendingValue = false;
            HasValidPendingValue = false;
            UpdateColor();
        }

        // Parse the pending value
        public void ParsePendingValue()
        {
            // Without a parser a pending value never becomes valid, so Apply never commits it.
            // Only string, int, float and double get a parser by default.
            if(ParseValue != null)
            {
                try
                {
                    // An exception from the parser or from the cast becomes the error tooltip; for
                    // example, "12a" for an int gives the message from int.Parse. The number
                    // parsers use the current culture's format.
                    PendingValue = (T)ParseValue(_textBox.Text);
                    HasValidPendingValue = true;
                    Error = null;
                }
                catch(Exception ex)
                {
                    HasValidPendingValue = false;
                    Error = ex.Message;
                }
            }
        }

        private ToolTip _toolTip = new ToolTip();
        private bool _enableTextChangedEvent = true;
        private string _error = null;

        public SmartControl(TextBox textBox)
        {
            _textBox = textBox;

            _textBox.TextChanged += _textBox_TextChanged;
            _textBox.LostFocus += _textBox_LostFocus;
            _textBox.GotFocus += _textBox_GotFocus;

            _originalText = textBox.Text;

            _resetButton = new FloatingResetButton(_textBox);
            // The button restores the last accepted text and then hides itself.
            _resetButton.Click += (a,b) => { Reset(); _resetButton.Hide(); };

            SetDefaultParserValidator();
        }

        public static object ParseString(string text) => text;
        public static object ParseInt(string text) => int.Parse(text);
        public static object ParseFloat(string text) => float.Parse(text);
        public static object ParseDouble(string text) => double.Parse(text);

        private void SetDefaultParserValidator()
        {
            // At most one of these checks matches, so exactly one parser is added for the four
            // built-in types. Assigning ParseValue later replaces it.
            if (typeof(T) == typeof(string)) { ParseValue += ParseString; }
            if (typeof(T) == typeof(int)) { ParseValue += ParseInt; }
            if (typeof(T) == typeof(float)) { ParseValue += ParseFloat; }
            if (typeof(T) == typeof(double)) { ParseValue += ParseDouble; }
        }

        private void _textBox_TextChanged(object sender, EventArgs e)
        {
            if (!_enableTextChangedEvent) { return; } 
            
            // Set pending
            if (_textBox.Text == _originalText)
            {
                HasPendingValue = false;
            }
            else
            {
                HasPendingValue = true;
                _resetButton.ShouldBeShown();

            }

            // Parse value
            ParsePendingValue();

            // Update user interface
            UpdateColor();
        }

        private void _textBox_GotFocus(object sender, EventArgs e)
        {
            if (HasPendingValue)
            {
                _resetButton.ShouldBeShown();
            }
        }


        private void _textBox_LostFocus(object sender, EventArgs e)
        {
            System.Diagnostics.Trace.WriteLine("Lost focus; may be hidden");
            _resetButton.MayBeHidden();
            // Only the tooltip is hidden when focus leaves; Error keeps its message.
            _toolTip.Hide(_textBox);
        }

        private void UpdateColor()
        {
            if (HasValidPendingValue)
            {
                _textBox.BackColor = Color.Yellow;
            }
            else if (HasPendingValue)
            {
                _textBox.BackColor = Color.Salmon;
            }
            else
            {
                _textBox.ResetBackColor();
            }
        }
    }
}
