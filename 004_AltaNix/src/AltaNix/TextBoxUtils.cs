/*
 * Provides static helpers that add behaviour to an existing TextBox: a Win32 cue banner, an inline
 * button that clears the text while reserving a right margin, select-all on focus, Ctrl+A, and an
 * Enter handler. The cue and clear-button helpers return early when TalviRen.Platform.IsWindows is
 * false. Each event helper adds another handler every time it is called, so calling it twice runs
 * the action twice.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AltaNix
{
    public class TextBoxUtils
    {
        /// <summary>
        /// This overload marshals the cue string as a UTF-16 pointer for EM_SETCUEBANNER.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage (IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        private const int EM_SETCUEBANNER = 0x1501;

        public static void SetCue(TextBox textBox, string cue)
        {
            if (!TalviRen.Platform.IsWindows)
            {
                return;
            }
            // A wParam of 0 means the cue disappears while the box has focus. Reading Handle
            // creates the window handle if it does not exist yet.
            SendMessage(textBox.Handle, EM_SETCUEBANNER, 0, cue);
        }

        public static void ClearCue(TextBox textBox)
        {
            if (!TalviRen.Platform.IsWindows)
            {
                return;
            }
            // Sending an empty string removes the current cue.
            SendMessage(textBox.Handle, EM_SETCUEBANNER, 0, string.Empty);
        }


        /// <summary>
        /// Adds an "X" button inside the text box that clears its text.
        /// </summary>
        /// <param name="textBox"></param>
        public static void AddClearButton(TextBox textBox)
        {
            if (!TalviRen.Platform.IsWindows)
            {
                return;
            }
            Button clearButton = new Button();
            clearButton.Size = new System.Drawing.Size(20, 20);
            clearButton.Location = new System.Drawing.Point(textBox.ClientSize.Width - clearButton.Width, (textBox.ClientSize.Height - clearButton.ClientSize.Height) / 2 - 1);
            // The right anchor keeps the button against the right edge when the text box is
            // resized.
            clearButton.Anchor = AnchorStyles.Right;
            clearButton.Cursor = Cursors.Default;
            clearButton.Text = "✖";
            clearButton.Click += (sender, e) =>
            {
                textBox.Clear();
                textBox.Focus();
            };
            clearButton.TabStop = false;
            clearButton.FlatStyle = FlatStyle.Flat;
            clearButton.FlatAppearance.BorderSize = 0;
            textBox.Controls.Add(clearButton);
            const int EM_SETMARGINS = 0xd3, EC_RIGHTMARGIN = 0x2;
            // EM_SETMARGINS reads the right margin from the high word of lParam, so Width << 16
            // reserves 20 pixels and keeps typed text from running under the button.
            SendMessage(textBox.Handle, EM_SETMARGINS, (IntPtr)EC_RIGHTMARGIN, (IntPtr)(clearButton.Width << 16));
        }

        public static void SelectAllTextWhenFocused (TextBox textBox)
        {
            textBox.GotFocus += (sender, e) =>
            {
                // BeginInvoke runs SelectAll after the current message has been handled, so the
                // caret placed by a focusing click does not replace the selection.
                textBox.BeginInvoke((MethodInvoker)(() => textBox.SelectAll()));
            };
        }

        /// <summary>
        /// Enables "Ctrl-A" to select all text.
        /// </summary>
        /// <param name="textBox"></param>
        public static void EnableCtrlA(TextBox textBox)
        {
            textBox.KeyDown += (sender, e) =>
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    textBox.SelectAll();
                    e.Handled = true;
                    e.SuppressKeyPress = true; // This prevents the Ctrl+A character from being entered.
                }
            };
        }

        /// <summary>
        /// Performs an action when the user presses ENTER in the text box
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="handler"></param>
        public static void OnEnterKeyPressed (TextBox textBox, Action handler)
        {
            textBox.KeyDown += (object sender, KeyEventArgs e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    handler();
                    e.Handled = true;
                    // Suppressing the key press keeps Enter from also reaching the text box as a
                    // character.
                    e.SuppressKeyPress = true;
                }
            };
        }

    }
}
