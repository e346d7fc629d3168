/*  I tried having this totally pain-free, kind of like placing the cursor in the number and then pressing up or down arrow
 *  will increment or decrement the number, but DateTimePicker() in particular is heavily overridden and behaves in ways that
 *  don't make sense. Thus, we need to manually manipulate the value of the field.
 */

using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// Lets the Up and Down arrow keys change the digit just left of the caret, keeping the number
    /// of decimals and any trailing text.
    /// </summary>
    public class UpDownAdjust
    {
        /// <summary>
        /// Enables Up and Down to decide or increment value of a number in a textbox. Works with a NumericUpDown Control
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="onValueChanged"></param>
        public static void EnableUpDownNumberAdjustment (TextBox tb, Action<Object, EventArgs> onValueChanged)
        {
            tb.KeyDown += (object sender, KeyEventArgs e) =>
            {
                int multiplier;
                if (e.KeyCode == Keys.Up)
                    multiplier = 1;
                else if (e.KeyCode == Keys.Down)
                    multiplier = -1;
                else
                    return;

                e.Handled = true;

                int selectionStart = tb.SelectionStart;
                // Leading whitespace is stripped, and the caret is shifted to match, so caret
                // offsets index into the trimmed text.
                string text = tb.Text.TrimStart();
                int prefixLength = tb.Text.Length - text.Length;
                selectionStart -= prefixLength;
                if (selectionStart <= 0)
                {
                    // No change: SelectionStart is before the text starts
                }
                else
                {
                    var match = Regex.Match(text, "^([-+]?)([0-9]*)(\\.?)([0-9]*)(.*)");
                    if (!match.Success)
                        return;
                    string sign = match.Groups[1].Value; // can be empty or a sign character
                    string num = match.Groups[2].Value; // can be empty; always a positive number
                    string period = match.Groups[3].Value; // "." or empty
                    string frac = match.Groups[4].Value; // can be empty or rest of fractional part ("" or "0" or "01" or "234" etc.)
                    string rest = match.Groups[5].Value;
                    if (num.Length == 0 && frac.Length == 0)
                        return;
                    var v = sign + num + period + frac;
                    double value;
                    try
                    {
                        value = Double.Parse(v.ToString(), CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        return;
                    }
                    StringBuilder b = new StringBuilder(v);
                    // Only the magnitude of one step at the caret's place value is derived here.
                    // Raising a digit by one, or turning 9 into 8, gives a difference of exactly
                    // one unit at that place. Example: "12.5" with the caret after 2 gives delta
                    // 1, so Up yields 13.5.
                    char digitChange = selectionStart <= v.Length ? text[selectionStart - 1] : ' ';
                    if (digitChange >= '0' && digitChange <= '8')
                    {
                        b[selectionStart - 1] = (char)(digitChange + 1);
                    }
                    else if (digitChange == '9')
                    {
                        b[selectionStart - 1] = '8';
                    }
                    else
                    {
                        // No change: did not find a number to increment to the left of the cusor
                        return;
                    }
                    var u = double.Parse(b.ToString(), CultureInfo.InvariantCulture);
                    var deltaU = Math.Abs(u - value);
                    var adjustedValue = value + multiplier * deltaU;
                    // Formatting with frac.Length decimals keeps the precision the user typed.
                    // Example: "1.50" stays at two decimals.
                    string adjustedTextValue = adjustedValue.ToString("F" + frac.Length.ToString(), CultureInfo.InvariantCulture) + rest;
                    tb.Text = adjustedTextValue;
                    // The caret moves by the change in length, so it stays at the same place value
                    // when digits or a sign are added or removed.
                    selectionStart += adjustedTextValue.Length - text.Length;
                    tb.SelectionStart = Math.Max(selectionStart, 0);
                    onValueChanged?.Invoke(tb, new EventArgs());
                }
            };
        }

        /// <summary>
        /// Indicates if the directional up/down keys can be used to increment and decrement the value in this control
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="onValueChanged"></param>
        public static void EnableUpDownNumberAdjustment(TextBox tb, Action onValueChanged)
        {
            EnableUpDownNumberAdjustment(tb, (sender, e) =>
            {
                onValueChanged?.Invoke();
            });
        }

        public static void EnableUpDownNumberAdjustment(TextBox tb)
        {
            EnableUpDownNumberAdjustment(tb, (Action<Object, EventArgs>)null);
        }

        public static void EnableUpDownNumberAdjustment(NumericUpDown num)
        {
            var textBox = GetNumericUpDownTextBox(num);
            if (textBox != null)
            {
                // Without this, NumericUpDown consumes the arrow keys and steps by its Increment
                // instead.
                num.InterceptArrowKeys = false; // otherwise, it's up and down arrow keys intercept the key before our EnableUpDownNumberAdjustment function can run.
                EnableUpDownNumberAdjustment(textBox, () => {
                    // Re-assigning Value makes the control parse the edited text, so the new value
                    // takes effect and its ValueChanged fires.
                    num.Value = num.Value; // Converts to string and back to a number to cement changes
                });
            }
        }

        public static void EnableForAllNumericUpDowns (Control containerControl)
        {
            foreach (var num in GuiUtil.AllControlsOfType<NumericUpDown>(containerControl))
            {
                EnableUpDownNumberAdjustment(num);
            }
        }

        /// <summary>
        /// Reads the private "upDownEdit" field by reflection. Returns null if no such field
        /// exists.
        /// </summary>
        public static TextBox GetNumericUpDownTextBox (NumericUpDown num)
        {
            var t = num.GetType();
            var fields = t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
            if (fields != null)
            {
                foreach (var fi in fields)
                {
                    // This is not realistically a maintainable way to get the textbox out of the NumericUpDown. Not sure why there's no exposed property
                    if (fi.Name == "upDownEdit")
                    {
                        return fi.GetValue(num) as TextBox;
                    }
                }
            }

            return null;
        }
    }
}
