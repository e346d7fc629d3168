/*
 * Two WinForms controls. ucTextTerminal is a console-style control with a read-only multiline
 * output box above a one-line command box. Write appends to the output and trims it to its newest
 * half once it passes MaxOutputLength. While the Pause menu item is checked, output goes to
 * _outputWhilePaused instead and is flushed on the next unpaused Write. Pressing Enter records the
 * command in history, echoes it, raises CommandEntered and may clear the input; Up and Down move
 * _historyIndex through the history. ucTrueFalseCheckbox shows one of two caption strings based on
 * its checked state and ignores outside writes to Text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    [Serializable]
    public class ucTextTerminal : UserControl
    {
        /// <summary>
        /// Raised by SendCurrentCommand after the command is added to history and echoed, but
        /// before the input box is cleared.
        /// </summary>
        public event CommandEnteredEventHandler CommandEntered;

        [DefaultValue(true)]
        [Description("Whether text typed in the input prompt should be automatically echoed in the output window")]
        public bool EchoInput { get { return _echoInput; } set { _echoInput = value; } }
        [DefaultValue(400000)]
        [Description("Maximum number of characters to keep in output buffer before we start to discard them")]
        public int MaxOutputLength
        {
            get
            {
                return _maxOutputLength;
            }
            set
            {
                // Calling Write("") applies the new limit at once: it trims the visible output, or
                // the paused buffer while paused.
                _maxOutputLength = value;
                Write("");
            }
        }

        [DefaultValue(false)]
        [Description("Whether text typed in the input prompt should be cleared when the command is sent")]
        public bool KeepCommandAfterEnter
        {
            get
            {
                return _keepCommandAfterEnter;
            }
            set
            {
                _keepCommandAfterEnter = value;
                // Setting Checked raises CheckedChanged, whose handler sets this property again
                // with the same value. The second pass leaves Checked unchanged, so no further
                // event fires and the loop ends.
                keepInputOnEnterToolStripMenuItem.Checked = value;
            }
        }

        [DefaultValue(typeof(Color), "LawnGreen")]
        public Color TextColor
        {
            get
            {
                // Only the output box's colour is read back; the setter keeps all three elements
                // in step.
                return textBoxOutput.ForeColor;
            }
            set
            {
                textBoxOutput.ForeColor = value;
                textBoxInput.ForeColor = value;
                labelCommand.ForeColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Black")]
        public Color OutputBackColor
        {
            get
            {
                return textBoxOutput.BackColor;
            }
            set
            {
                textBoxOutput.BackColor = value;
            }
        }

        [DefaultValue(typeof(Color), "64,64,64")]
        public Color CommandBackColor
        {
            get
            {
                return textBoxInput.BackColor;
            }
            set
            {
                textBoxInput.BackColor = value;
                labelCommand.BackColor = value;
                this.BackColor = value;
                // For the menu button, make the color brighter or darker
                int red = value.R * 5 / 4;
                if (red > 240) red = value.R * 4 / 5;
                int green = value.G * 5 / 4;
                if (green > 240) green = value.G * 4 / 5;
                int blue = value.B * 5 / 4;
                if (blue > 240) blue = value.B * 4 / 5;
                buttonShowMenu.BackColor = Color.FromArgb(red, green, blue);
            }
        }

        [DefaultValue(false)]
        public bool WordWrap
        {
            get
            {
                return textBoxOutput.WordWrap;
            }
            set
            {
                textBoxOutput.WordWrap = value;
            }
        }

        public string CommandText
        {
            get
            {
                // Reads and writes the input box directly, with no history or echo side effects.
                return textBoxInput.Text;
            }

            set
            {
                textBoxInput.Text = value;
            }
        }



        public ucTextTerminal()
        {
            InitializeComponent();
            // Removes the designer's placeholder output text.
            Clear();
            this.ActiveControl = textBoxInput;
        }



        public void Write(string text)
        {
            // A trim keeps only half the limit, so trimming does not repeat on every write. With
            // the default 400000, 200000 characters survive.
            int scrollbackLength = MaxOutputLength / 2;

            if (pauseToolStripMenuItem.Checked)
            {
                // If output is paused, keep the output in a separate buffer
                _outputWhilePaused.Append(text);
                // Make sure it doesn't get too long, otherwise if pause is on and no-one noticies, this could potentially
                // lead to a huge memory use
                if (_outputWhilePaused.Length > MaxOutputLength)
                {
                    // Keeps the newest scrollbackLength characters. A 400001-char buffer loses its
                    // first 200001 characters.
                    _outputWhilePaused.Remove(0, _outputWhilePaused.Length - scrollbackLength);
                }
            }
            else
            {
                // Paste in any output we "missed" while paused
                if (_outputWhilePaused.Length > 0)
                {
                    textBoxOutput.AppendText(_outputWhilePaused.ToString());
                    _outputWhilePaused.Length = 0;
                    // Setting Capacity to 0 lets the builder drop the memory it grew while paused.
                    _outputWhilePaused.Capacity = 0;
                }

                // Show the new output

                textBoxOutput.AppendText(text);
                // Keep buffer size sensible - keep reasonably large so the user can view what they need, but not so 
                // they'll run out of memory
                if (textBoxOutput.Text.Length > MaxOutputLength)
                {
                    // Replacing Text resets the caret to the top, so the next two lines move it
                    // back to the end and scroll there.
                    textBoxOutput.Text = textBoxOutput.Text.Substring(textBoxOutput.Text.Length - scrollbackLength);
                    textBoxOutput.SelectionStart = textBoxOutput.Text.Length;
                    textBoxOutput.ScrollToCaret();
                }
            }
            // Pairs the visible output length with the length still held back by pause. It updates
            // whether or not pause is on.
            labelBufferSize.Text = "{0} / {1}".Fmt(textBoxOutput.Text.Length, _outputWhilePaused.Length);
        }
        public void WriteLine(string text)
        {
            Write(text + Environment.NewLine);
        }
        public void WriteLine()
        {
            Write(Environment.NewLine);
        }
        public void Clear()
        {
            // Only the visible output is emptied; the paused buffer and command history stay.
            textBoxOutput.Clear();
        }

        /// <summary>
        /// Win32 SendMessage, used to scroll the output box while focus stays in the input box.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, Int32 wMsg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Ranges from 0 to _commandHistory.Count. Count means past the newest entry, where the
        /// input shows blank.
        /// </summary>
        private int _historyIndex;
        private List<string> _commandHistory = new List<string>();
        /// <summary>
        /// Standard Win32 values for the vertical-scroll message and its line/page requests.
        /// </summary>
        private const int WM_VSCROLL = 0x115;
        private const int SB_LINEUP = 0;
        private const int SB_LINEDOWN = 1;
        private const int SB_PAGEUP = 2;
        private const int SB_PAGEDOWN = 3;

        /// <summary>
        /// Holds output written while paused, capped by Write.
        /// </summary>
        private StringBuilder _outputWhilePaused = new StringBuilder();
        private bool _echoInput = true;
        private int _maxOutputLength = 400000;
        private bool _keepCommandAfterEnter = false;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutOutputAndEntry;
        private ToolStripMenuItem wordWrapToolStripMenuItem;
        private ToolStripMenuItem showBufferSizeToolStripMenuItem;
        private Label labelBufferSize;
        private ToolStripMenuItem pauseToolStripMenuItem;
        private ToolStripMenuItem keepInputOnEnterToolStripMenuItem;
        private ToolStripMenuItem editOutputToolStripMenuItem;
        private ToolStripMenuItem markToolStripMenuItem;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip;
        private Button buttonShowMenu;
        private Label labelCommand;
        private TextBox textBoxInput;
        private TextBox textBoxOutput;

        public void SendCurrentCommand()
        {
            string command = textBoxInput.Text;
            // Add to the history
            HistoryAdd(command);
            // Resets the history position so the next Up returns the command just entered.
            HistoryMoveToEnd();

            if (EchoInput)
            {
                // Echoing before raising the event means the echo appears above anything a handler
                // writes in response.
                WriteLine(command);
            }

            if (CommandEntered != null)
            {
                CommandEntered(this, new CommandEnteredEventArgs(command));
            }

            // Runs last so handlers still see the typed text in the input box. Blank commands
            // still get here: they are echoed and sent, just not stored in history.
            if (!KeepCommandAfterEnter)
            {
                textBoxInput.Clear();
            }
        }



        protected override void OnResize(EventArgs e)
        {
            // This makes sure the control re-lays out nicely in the Visual Studio designer
            if (this.DesignMode)
            {
                this.ResumeLayout();
            }
            base.OnResize(e);
        }

        private string HistoryPrevious()
        {
            // Stops at the oldest entry. With history [a, b] and index 2, Up gives b, then a, then
            // a again.
            if (_historyIndex > 0)
            {
                _historyIndex--;
            }

            // Guards the empty list, where index 0 would be out of range.
            if (_commandHistory.Count == 0) return "";
            return _commandHistory[_historyIndex];
        }

        private string HistoryNext()
        {
            // With history [a, b] and index 1, Down moves to 2, which equals Count, so the input
            // is blanked. Further Downs stay at Count.
            if (_historyIndex < _commandHistory.Count)
            {
                _historyIndex++;
            }
            if (_historyIndex == _commandHistory.Count)
            {
                return "";
            }
            if (_commandHistory.Count == 0) return "";
            return _commandHistory[_historyIndex];
        }

        private void HistoryMoveToEnd()
        {
            _historyIndex = _commandHistory.Count;
        }

        private void HistoryAdd(string command)
        {
            // Whitespace-only commands are not recorded.
            if (command.Trim() == string.Empty) return; // Ignore a blank command

            // Don't repeat what was the last command
            if (_commandHistory.Count > 0)
            {
                // Only an immediate repeat is skipped. The sequence a, b, a stores all three.
                if (_commandHistory[_commandHistory.Count - 1] == command)
                {
                    return;
                }
            }
            _commandHistory.Add(command);
        }

        private void TextBoxInput_KeyDown(object sender, KeyEventArgs e)
        {
            // Handle keyboard shortcuts for scrolling up and down, and setting new commands
            if (e.KeyCode == Keys.Return)
            {
                SendCurrentCommand();
                // Stops the Enter key from also reaching the text box as a key press.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                textBoxInput.Text = HistoryPrevious();
                // Places the caret after the recalled text.
                textBoxInput.SelectionStart = textBoxInput.Text.Length;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                textBoxInput.Text = HistoryNext();
                textBoxInput.SelectionStart = textBoxInput.Text.Length;
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.PageUp)
            {
                SendMessage(textBoxOutput.Handle, WM_VSCROLL, (IntPtr)SB_LINEUP, IntPtr.Zero);
            }
            else if (e.Control && e.KeyCode == Keys.PageDown)
            {
                SendMessage(textBoxOutput.Handle, WM_VSCROLL, (IntPtr)SB_LINEDOWN, IntPtr.Zero);
            }
            else if (e.Shift && e.KeyCode == Keys.PageUp)
            {
                // Shift scrolls five lines per key press.
                for (int i = 0; i < 5; i++)
                {
                    SendMessage(textBoxOutput.Handle, WM_VSCROLL, (IntPtr)SB_LINEUP, IntPtr.Zero);
                }
            }
            else if (e.Shift && e.KeyCode == Keys.PageDown)
            {
                for (int i = 0; i < 5; i++)
                {
                    SendMessage(textBoxOutput.Handle, WM_VSCROLL, (IntPtr)SB_LINEDOWN, IntPtr.Zero);
                }
            }
        }
        private void TextBoxOutput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In edit mode, keys stay in the output box so it can be edited.
            if (editOutputToolStripMenuItem.Checked)
            {
                e.Handled = false;
                return;
            }

            int ch = e.KeyChar;
            // Only printable ASCII (32..126) is redirected. Other characters such as Backspace or
            // Enter are left to the output box.
            if (ch < 32 || ch > 126)
            {
                // Ignore non printable keys
                e.Handled = false;
                return;
            }
            textBoxInput.Focus();
            // The typed character is appended at the end of the command, not at the caret.
            textBoxInput.AppendText(e.KeyChar.ToString());
            return;
        }

        private void TextBoxOutput_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb != null && tb.Multiline == true)
            {
                // Ctrl+A selects all output, and this runs even in edit mode because it comes
                // before the edit check.
                if ((e.Control) && (e.KeyCode == Keys.A))
                {
                    tb.SelectAll();
                }
            }

            if (editOutputToolStripMenuItem.Checked)
            {
                e.Handled = false;
                return;
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Set the focus back to the input window and fix up the trapped key
                textBoxInput.Focus();
                // Reuses the input box's handler with the same event args, so Enter sends the
                // current command and the arrows walk history.
                TextBoxInput_KeyDown(sender, e);
            }
        }

        private void ButtonShowMenu_Click(object sender, EventArgs e)
        {
            if (contextMenuStrip.Visible)
            {
                contextMenuStrip.Hide();
            }
            else
            {
                // Opens the menu from the button's top-left corner, growing upward so it stays
                // over the control.
                contextMenuStrip.Show(buttonShowMenu, Point.Empty, ToolStripDropDownDirection.AboveRight);
            }
        }

        private void ClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void MarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes a separator line stamped with the current UTC time, which helps in finding a
            // point in long output.
            WriteLine("--------- " + DateTime.UtcNow.ToString() + " ----------");
        }

        private void EditOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before this runs, so Checked is the new
            // state.
            if (editOutputToolStripMenuItem.Checked)
            {
                textBoxOutput.ReadOnly = false;
            }
            else
            {
                textBoxOutput.ReadOnly = true;
            }
        }

        private void KeepInputOnEnterToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Menu changes flow into the property; the property's setter writes Checked back, but
            // the value is unchanged, so it stops there.
            KeepCommandAfterEnter = keepInputOnEnterToolStripMenuItem.Checked;
        }

        private void PauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!pauseToolStripMenuItem.Checked)
            {
                // Append any output we may have missed while paused
                Write("");
            }
        }

        private void ShowBufferSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only toggles visibility; Write keeps the label text current even while hidden.
            labelBufferSize.Visible = showBufferSizeToolStripMenuItem.Checked;
        }

        private void WordWrapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WordWrap = wordWrapToolStripMenuItem.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row 0 holds the output box spanning all four columns. Row 1 holds the prompt label, the
        /// input box (the only stretching column), the buffer-size label and the menu button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.textBoxOutput = new TextBox();
            this.textBoxInput = new TextBox();
            this.buttonShowMenu = new Button();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new ToolStripMenuItem();
            this.markToolStripMenuItem = new ToolStripMenuItem();
            this.editOutputToolStripMenuItem = new ToolStripMenuItem();
            this.wordWrapToolStripMenuItem = new ToolStripMenuItem();
            this.keepInputOnEnterToolStripMenuItem = new ToolStripMenuItem();
            this.pauseToolStripMenuItem = new ToolStripMenuItem();
            this.showBufferSizeToolStripMenuItem = new ToolStripMenuItem();
            this.labelBufferSize = new Label();
            this.tableLayoutOutputAndEntry = new TableLayoutPanel();
            this.labelCommand = new Label();
            this.contextMenuStrip.SuspendLayout();
            this.tableLayoutOutputAndEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxOutput
            // 
            this.textBoxOutput.BackColor = Color.Black;
            this.tableLayoutOutputAndEntry.SetColumnSpan(this.textBoxOutput, 4);
            this.textBoxOutput.Dock = DockStyle.Fill;
            this.textBoxOutput.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxOutput.ForeColor = Color.LawnGreen;
            this.textBoxOutput.HideSelection = false;
            this.textBoxOutput.Location = new Point(0, 0);
            this.textBoxOutput.Margin = new Padding(0);
            this.textBoxOutput.Multiline = true;
            this.textBoxOutput.Name = "textBoxOutput";
            this.textBoxOutput.ReadOnly = true;
            this.textBoxOutput.ScrollBars = ScrollBars.Both;
            this.textBoxOutput.Size = new Size(488, 355);
            this.textBoxOutput.TabIndex = 0;
            this.textBoxOutput.Text = "> This is a terminal";
            this.textBoxOutput.WordWrap = false;
            this.textBoxOutput.KeyDown += new KeyEventHandler(this.TextBoxOutput_KeyDown);
            this.textBoxOutput.KeyPress += new KeyPressEventHandler(this.TextBoxOutput_KeyPress);
            // 
            // textBoxInput
            // 
            this.textBoxInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxInput.BackColor = Color.FromArgb(64, 64, 64);
            this.textBoxInput.BorderStyle = BorderStyle.None;
            this.textBoxInput.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxInput.ForeColor = Color.LawnGreen;
            this.textBoxInput.Location = new Point(81, 358);
            this.textBoxInput.Margin = new Padding(0);
            this.textBoxInput.Name = "textBoxInput";
            this.textBoxInput.Size = new Size(360, 19);
            this.textBoxInput.TabIndex = 1;
            this.textBoxInput.KeyDown += new KeyEventHandler(this.TextBoxInput_KeyDown);
            // 
            // buttonShowMenu
            // 
            this.buttonShowMenu.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonShowMenu.BackColor = Color.DimGray;
            this.buttonShowMenu.FlatAppearance.BorderSize = 0;
            this.buttonShowMenu.FlatStyle = FlatStyle.Flat;
            this.buttonShowMenu.ForeColor = Color.White;
            this.buttonShowMenu.Location = new Point(460, 355);
            this.buttonShowMenu.Margin = new Padding(0);
            this.buttonShowMenu.Name = "buttonShowMenu";
            this.buttonShowMenu.Size = new Size(28, 26);
            this.buttonShowMenu.TabIndex = 3;
            this.buttonShowMenu.Text = "...";
            this.buttonShowMenu.TextAlign = ContentAlignment.TopCenter;
            this.buttonShowMenu.UseVisualStyleBackColor = false;
            this.buttonShowMenu.Click += new EventHandler(this.ButtonShowMenu_Click);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.clearToolStripMenuItem,
                this.markToolStripMenuItem,
                this.editOutputToolStripMenuItem,
                this.wordWrapToolStripMenuItem,
                this.keepInputOnEnterToolStripMenuItem,
                this.pauseToolStripMenuItem,
                this.showBufferSizeToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(179, 158);
            this.contextMenuStrip.Text = "Test";
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new Size(178, 22);
            this.clearToolStripMenuItem.Text = "&Clear";
            this.clearToolStripMenuItem.Click += new EventHandler(this.ClearToolStripMenuItem_Click);
            // 
            // markToolStripMenuItem
            // 
            this.markToolStripMenuItem.Name = "markToolStripMenuItem";
            this.markToolStripMenuItem.Size = new Size(178, 22);
            this.markToolStripMenuItem.Text = "M&ark";
            this.markToolStripMenuItem.Click += new EventHandler(this.MarkToolStripMenuItem_Click);
            // 
            // editOutputToolStripMenuItem
            // 
            this.editOutputToolStripMenuItem.CheckOnClick = true;
            this.editOutputToolStripMenuItem.Name = "editOutputToolStripMenuItem";
            this.editOutputToolStripMenuItem.Size = new Size(178, 22);
            this.editOutputToolStripMenuItem.Text = "&Edit output";
            this.editOutputToolStripMenuItem.Click += new EventHandler(this.EditOutputToolStripMenuItem_Click);
            // 
            // wordWrapToolStripMenuItem
            // 
            this.wordWrapToolStripMenuItem.CheckOnClick = true;
            this.wordWrapToolStripMenuItem.Name = "wordWrapToolStripMenuItem";
            this.wordWrapToolStripMenuItem.Size = new Size(178, 22);
            this.wordWrapToolStripMenuItem.Text = "&Word wrap";
            this.wordWrapToolStripMenuItem.Click += new EventHandler(this.WordWrapToolStripMenuItem_Click);
            // 
            // keepInputOnEnterToolStripMenuItem
            // 
            this.keepInputOnEnterToolStripMenuItem.CheckOnClick = true;
            this.keepInputOnEnterToolStripMenuItem.Name = "keepInputOnEnterToolStripMenuItem";
            this.keepInputOnEnterToolStripMenuItem.Size = new Size(178, 22);
            this.keepInputOnEnterToolStripMenuItem.Text = "&Keep input on enter";
            this.keepInputOnEnterToolStripMenuItem.CheckedChanged += new EventHandler(this.KeepInputOnEnterToolStripMenuItem_CheckedChanged);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.CheckOnClick = true;
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.Size = new Size(178, 22);
            this.pauseToolStripMenuItem.Text = "&Pause";
            this.pauseToolStripMenuItem.Click += new EventHandler(this.PauseToolStripMenuItem_Click);
            // 
            // showBufferSizeToolStripMenuItem
            // 
            this.showBufferSizeToolStripMenuItem.CheckOnClick = true;
            this.showBufferSizeToolStripMenuItem.Name = "showBufferSizeToolStripMenuItem";
            this.showBufferSizeToolStripMenuItem.Size = new Size(178, 22);
            this.showBufferSizeToolStripMenuItem.Text = "&Show buffer size";
            this.showBufferSizeToolStripMenuItem.Click += new EventHandler(this.ShowBufferSizeToolStripMenuItem_Click);
            // 
            // labelBufferSize
            // 
            this.labelBufferSize.Anchor = AnchorStyles.Left;
            this.labelBufferSize.AutoSize = true;
            this.labelBufferSize.ForeColor = Color.White;
            this.labelBufferSize.Location = new Point(444, 361);
            this.labelBufferSize.Name = "labelBufferSize";
            this.labelBufferSize.Size = new Size(13, 13);
            this.labelBufferSize.TabIndex = 4;
            this.labelBufferSize.Text = "0";
            this.labelBufferSize.Visible = false;
            // 
            // tableLayoutOutputAndEntry
            // 
            this.tableLayoutOutputAndEntry.ColumnCount = 4;
            this.tableLayoutOutputAndEntry.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutOutputAndEntry.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutOutputAndEntry.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutOutputAndEntry.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutOutputAndEntry.Controls.Add(this.labelCommand, 0, 1);
            this.tableLayoutOutputAndEntry.Controls.Add(this.textBoxInput, 1, 1);
            this.tableLayoutOutputAndEntry.Controls.Add(this.textBoxOutput, 0, 0);
            this.tableLayoutOutputAndEntry.Controls.Add(this.labelBufferSize, 2, 1);
            this.tableLayoutOutputAndEntry.Controls.Add(this.buttonShowMenu, 3, 1);
            this.tableLayoutOutputAndEntry.Dock = DockStyle.Fill;
            this.tableLayoutOutputAndEntry.Location = new Point(0, 0);
            this.tableLayoutOutputAndEntry.Name = "tableLayoutOutputAndEntry";
            this.tableLayoutOutputAndEntry.RowCount = 2;
            this.tableLayoutOutputAndEntry.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutOutputAndEntry.RowStyles.Add(new RowStyle());
            this.tableLayoutOutputAndEntry.Size = new Size(488, 381);
            this.tableLayoutOutputAndEntry.TabIndex = 6;
            // 
            // labelCommand
            // 
            this.labelCommand.Anchor = AnchorStyles.Left;
            this.labelCommand.AutoSize = true;
            this.labelCommand.BackColor = Color.FromArgb(64, 64, 64);
            this.labelCommand.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelCommand.ForeColor = Color.LawnGreen;
            this.labelCommand.Location = new Point(0, 358);
            this.labelCommand.Margin = new Padding(0);
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.Size = new Size(81, 19);
            this.labelCommand.TabIndex = 5;
            this.labelCommand.Text = "Command>";
            this.labelCommand.TextAlign = ContentAlignment.TopRight;
            // 
            // ucTextTerminal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.Controls.Add(this.tableLayoutOutputAndEntry);
            this.Name = "ucTextTerminal";
            this.Size = new Size(488, 381);
            this.contextMenuStrip.ResumeLayout(false);
            this.tableLayoutOutputAndEntry.ResumeLayout(false);
            this.tableLayoutOutputAndEntry.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    public class ucTrueFalseCheckbox : CheckBox
    {
        public ucTrueFalseCheckbox()
        {
            InitializeComponent();
            this.CheckedText = "True";
            this.UncheckedText = "False";
            UpdateTextLabel();
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            // The base call runs first so Checked already reflects the new state when the caption
            // is chosen.
            base.OnCheckStateChanged(e);
            UpdateTextLabel();
        }

        void UpdateTextLabel()
        {
            if (this.Checked)
            {
                // Writes through base.Text because the overridden setter discards assignments.
                base.Text = CheckedText;
            }
            else
            {
                base.Text = UncheckedText;
            }
        }

        /// <summary>
        /// Any assignment is ignored, so the caption is always one of CheckedText or UncheckedText.
        /// The getter returns whichever is showing.
        /// </summary>
        public override string Text { get => base.Text; set { } }

        public string CheckedText
        {
            get
            {
                return _checkedText;
            }

            set
            {
                // Refreshes the caption at once, so changing the text while the box is in that
                // state shows immediately.
                _checkedText = value;
                UpdateTextLabel();
            }
        }

        public string UncheckedText
        {
            get
            {
                return _uncheckedText;
            }

            set
            {
                _uncheckedText = value;
                UpdateTextLabel();
            }
        }

        private string _checkedText;

        private string _uncheckedText;

        private IContainer components = null;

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
            this.Name = "ucTrueFalseCheckbox";
        }
    }
}
