using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using TalviRen.UserControls;

namespace AltaNix
{
    public class GuiUtil
    {
        private const int WM_SETREDRAW = 11;

        /// <summary>
        /// From: https://stackoverflow.com/questions/2612487/how-to-fix-the-flickering-in-user-controls
        /// https://learn.microsoft.com/en-us/windows/win32/menurc/wm-mousewheel?redirectedfrom=MSDN
        /// </summary>
        public const int WM_MOUSEWHEEL = 0x020A;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// From: https://stackoverflow.com/questions/487661/how-do-i-suspend-painting-for-a-control-and-its-children
        /// </summary>
        /// <param name="parent"></param>
        public static void SuspendDrawing(Control parent)
        {
            // On other platforms both calls do nothing, so SuspendDrawing and ResumeDrawing must
            // be used as a pair.
            if (TalviRen.Platform.IsWindows)
            {
                // Reading Handle creates the window handle if it does not exist yet.
                SendMessage(parent.Handle, WM_SETREDRAW, 0, 0);
            }
        }

        /// <summary>
        /// From: https://stackoverflow.com/questions/487661/how-do-i-suspend-painting-for-a-control-and-its-children
        /// </summary>
        /// <param name="parent"></param>
        public static void ResumeDrawing(Control parent)
        {
            if (TalviRen.Platform.IsWindows)
            {
                SendMessage(parent.Handle, WM_SETREDRAW, 1, 0);
                // Refresh is needed because redraw requests made while drawing was off are not
                // repainted on their own.
                parent.Refresh();
            }
        }

        /// <summary>
        /// Tests whether the passed in point is on an attached screen.
        /// </summary>
        /// <param name="x">Tested point's x in screen coords</param>
        /// <param name="y">Tested point's y in screen coords</param>
        /// <param name="leftEdgeOffset"></param>
        /// <param name="rightEdgeOffset"></param>
        /// <param name="topEdgeOffset"></param>
        /// <param name="bottomEdgeOffset"></param>
        /// <returns>True, if point is on a screen</returns>
        public static bool IsOnScreen(int x, int y, int leftEdgeOffset, int rightEdgeOffset, int topEdgeOffset, int bottomEdgeOffset)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                Rectangle workingArea = screen.WorkingArea;
                // Positive offsets shrink the area on the left and top sides. The right and bottom
                // offsets grow the area. With a working area at X=0, Width=1920, left offset 10
                // and right offset 5, X becomes 10 and Width becomes 1915.
                workingArea.X += leftEdgeOffset;
                workingArea.Width -= leftEdgeOffset;
                workingArea.Y += topEdgeOffset;
                workingArea.Height -= topEdgeOffset;
                workingArea.Width += rightEdgeOffset;
                workingArea.Height += bottomEdgeOffset;
                if (workingArea.Contains(x, y))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the given Form to be within the given region.  If the form is already fully contained within the region, this function 
        /// does not move it.
        /// </summary>
        /// <param name="form">The form to move.  WARNING:  this argument is modified in place.</param>
        /// <param name="region">The region to fit the form into, in Screen coordinates</param>
        public static void MoveFormIntoRegion(Form form, Rectangle region)
        {
            // Take care of the cases in which the form is off the edge of the passed-in region
            int deltaBottom = (form.DesktopBounds.Bottom - region.Bottom);
            // The bottom and right edges are corrected first, then the left and top. If the form
            // is bigger than the region, the last two steps win and the top-left corner stays
            // visible.
            if (deltaBottom > 0)
            {
                form.Top -= deltaBottom;
            }
            int deltaRight = (form.DesktopBounds.Right - region.Right);
            if (deltaRight > 0)
            {
                form.Left -= deltaRight;
            }
            int deltaLeft = form.DesktopBounds.Left - region.Left;
            if (deltaLeft < 0)
            {
                form.Left -= deltaLeft;
            }
            int deltaTop = form.DesktopBounds.Top - region.Top;
            if (deltaTop < 0)
            {
                form.Top -= deltaTop;
            }
        }

        public static void CenterFormOnParent(System.Windows.Forms.Form targetForm, System.Windows.Forms.Form parentForm)
        {
            targetForm.StartPosition = FormStartPosition.Manual;
            // Integer division; if the target is larger than the parent, the offset goes negative
            // and the target extends past both sides.
            targetForm.Top = parentForm.Top + (parentForm.Height - targetForm.Height) / 2;
            targetForm.Left = parentForm.Left + (parentForm.Width - targetForm.Width) / 2;
        }

        public static void AlignFormWithControl(Form formToMove, Control control)
        {
            Point controlTopLeft = control.PointToScreen(new Point(0, 0));

            formToMove.StartPosition = FormStartPosition.Manual;
            formToMove.Top = controlTopLeft.Y;
            formToMove.Left = controlTopLeft.X;
        }

        /// <summary>
        /// From https://stackoverflow.com/questions/4848650/in-a-winform-how-do-i-make-ctrl-a-select-all-the-text-in-a-textbox
        /// </summary>
        /// <param name="textBox"></param>
        public static void TextboxCtrlASelectAll(TextBox textBox)
        {
            textBox.KeyDown += new KeyEventHandler((object sender, KeyEventArgs e) =>
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    ((TextBox)sender)?.SelectAll();
                }
            });
        }

        public static void ListViewAutoResizeLastColumn(ListView listView)
        {
            var cols = listView.Columns;
            // Width -2 makes the column fill the remaining space. It throws if the list has no
            // columns.
            cols[cols.Count - 1].Width = -2;
            listView.Resize += new EventHandler((object sender, EventArgs e) =>
            {
                // Re-applied on every resize, because the fill width is only worked out when it is
                // set. The captured collection picks up columns added later.
                cols[cols.Count - 1].Width = -2;
            });
        }

        public static void SetDefaultFormIcon()
        {
            Icon icon = Icon.ExtractAssociatedIcon(Assembly.GetEntryAssembly().Location);
            SetDefaultFormIcon(icon);
        }
        public static void SetDefaultFormIcon(Icon icon)
        {
            // Writes a private static field of Form through reflection. If neither field name
            // exists, nothing happens.
            FieldInfo fi = typeof(Form).GetField("defaultIcon", BindingFlags.NonPublic | BindingFlags.Static);
            if (fi == null)
            {
                // Try the Mono approach
                fi = typeof(Form).GetField("default_icon", BindingFlags.NonPublic | BindingFlags.Static);
            }
            if ( fi != null)
            {
                fi.SetValue(null, icon);
            }
        }


        /// <summary>
        /// Shows an error message box. The caption defaults to "Error".
        /// </summary>
        public static void ErrorDialog(string message, string caption = "Error")
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ErrorDialog(Exception ex)
        {
            ErrorDialog(ex.ToString());
        }

        /// <summary>
        /// Turns on double buffering for a control that does not expose it (e.g. a ListView).
        /// </summary>
        public static void SetControlDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(control, true, null);
        }

        /// <summary>
        /// The control's descendants of type T, at any depth.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<T> AllControlsOfType<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T t)
                    yield return t;
                foreach (var grandChild in AllControlsOfType<T>(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// FormClosing handler for a window that is shown again later: a user's close hides it,
        /// any other close (owner closing, application exit) goes ahead.
        /// </summary>
        public static void HideUnlessShuttingDown(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !e.Cancel)
            {
                e.Cancel = true;
                ((Form)sender).Hide();
            }
        }

    /// <summary>
    /// Show or hide a row in a TableLayoutPanel
    /// </summary>
    /// <param name="table">Table to show hide row</param>
    /// <param name="rowNum">Row number</param>
    /// <param name="isVisible"></param>
    public static void SetRowVisibility(TableLayoutPanel table, int rowNum, bool isVisible)
    {
        int cols = table.ColumnCount;
        for (int col = 0; col < cols; col++)
        {
            // Only controls anchored in that cell are hidden. The row's height style is left
            // unchanged.
            Control c = table.GetControlFromPosition(col, rowNum);
            if (c != null)
            {
                c.Visible = isVisible;
            }
        }
    }

    /// <summary>
    /// Show or hide a row in a TableLayoutPanel
    /// </summary>
    /// <param name="table">Table to show hide row</param>
    /// <param name="controlWithinRow">Control whose row is to show hided</param>
    /// <param name="isVisible"></param>
    public static void SetRowVisibility(TableLayoutPanel table, Control controlWithinRow, bool isVisible)
    {
        TableLayoutPanelCellPosition cell = table.GetCellPosition(controlWithinRow);
        Trace.WriteLine($"Cell position for {controlWithinRow}: {cell.Row}, {cell.Column}");
        // Returns without doing anything when the control has no cell position in the table.
        if (cell.Row < 0 || cell.Column < 0)
        {
            return;
        }
        SetRowVisibility(table, cell.Row, isVisible);
    }

    public static void ShowRow(TableLayoutPanel table, int rowNum)
    {
        SetRowVisibility(table, rowNum, true);
    }

    public static void HideRow(TableLayoutPanel table, int rowNum)
    {
        SetRowVisibility(table, rowNum, false);
    }
    public static void BringFormToFront(Form form)
    {
        // Setting TopMost on and then off raises the window above others without leaving it always
        // on top.
        form.TopMost = true;
        form.TopMost = false;
    }

    public static OpenFileDialog SelectDirectoryUsingFileDialog()
    {
        // Used to pick a folder: the filter matches no files and the existence checks are off, so
        // Open accepts the placeholder file name and the caller takes the directory part of the
        // path.
        OpenFileDialog openFileDialog = new OpenFileDialog()
        {
            Title = @"Navigate to root folder and click Open",
            FileName = "SELECT FOLDER",
            Filter = "Folders|*.neverseenthisfile",
            CheckFileExists = false,
            CheckPathExists = false
        };

        return openFileDialog;

    }

    /// <summary>
    /// From https://stackoverflow.com/questions/1297337/prevent-numericupdown-from-capturing-mouse-wheel
    /// Modified to traverse all controls (recursively) with a NumericUpDown parent
    /// and disable them.
    /// </summary>
    /// <param name="control"></param>
    public static void DisableScrollWheelAdjustmentOnControls(Control control)
    {
        // This control type has its own switch, so no wheel handler is added to it.
        if (control is TalviRen.UserControls.ucDoubleUpDown)
        {
            (control as TalviRen.UserControls.ucDoubleUpDown).EnableMouseScrollWheel = false;

        }
        else if (control is NumericUpDown || control is ComboBox)
        {
            // Kind of a hack -- first remove this handler, then add it, to make sure we don't add it multiple times.
            // Note that DataGridViewNumericUpDownElement isn't actually a UpDownBase-derived control.
            control.MouseWheel -= MouseWheelHandler_IgnoreUnlessedFocused;
            // Removing both handlers first makes repeated calls safe and lets this mode replace
            // the unfocused-only mode.
            control.MouseWheel -= MouseWheelHandler_Ignore;
            control.MouseWheel += MouseWheelHandler_Ignore;
        }
        if (control.HasChildren)
        {
            foreach (Control child in control.Controls)
            {
                DisableScrollWheelAdjustmentOnControls(child);
            }
        }
    }

    /// <summary>
    /// From https://stackoverflow.com/questions/1297337/prevent-numericupdown-from-capturing-mouse-wheel
    /// Modified to traverse all controls (recursively) with a NumericUpDown parent
    /// and disable them unless focused -- suilt to Sequence Setup, whose layout means the operator will
    /// be scrolling past some set of controls, and the mouse wheel will be incorrectly updating them.
    /// </summary>
    /// <param name="control"></param>
    public static void DisableScrollWheelAdjustmentOnUnfocusedControls(Control control)
    {
        if (control is NumericUpDown || control is ComboBox)
        {
            // Kind of a hack -- first remove this handler, then add it, to make sure we don't add it multiple times.
            // Note that DataGridViewNumericUpDownElement isn't actually a UpDownBase-derived control.
            control.MouseWheel -= MouseWheelHandler_IgnoreUnlessedFocused;
            // Removing both handlers first means a control only ever has one of the two wheel
            // handlers attached.
            control.MouseWheel -= MouseWheelHandler_Ignore;
            control.MouseWheel += MouseWheelHandler_IgnoreUnlessedFocused;
        }
        if (control.HasChildren)
        {
            foreach (Control child in control.Controls)
            {
                DisableScrollWheelAdjustmentOnUnfocusedControls(child);
            }
        }
    }

    /// <summary>
    /// Function that disables mouse wheel events by passing the event on to the parent control.
    /// From https://stackoverflow.com/questions/1297337/prevent-numericupdown-from-capturing-mouse-wheel
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private static void MouseWheelHandler_Ignore(object sender, MouseEventArgs e)
    {
        if (e is HandledMouseEventArgs)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }
        // Pass the scroll message to the parent, in the hopes scrolling still works in the larger control.
        if (sender is Control)
        {
            Control control = (sender as Control);
            // if the control has a parent, pass the mouse event to the parent
            if (control.Parent != null)
            {
                // WM_MOUSEWHEEL carries the wheel delta in the high word of wParam. Cursor
                // coordinates are sent as 0.
                SendMessage(control.Parent.Handle, WM_MOUSEWHEEL, (e.Delta << 16), 0);
            }
        }
    }

    private static void MouseWheelHandler_IgnoreUnlessedFocused(object sender, MouseEventArgs e)
    {
        if (sender is Control)
        {
            Control control = sender as Control;
            // A focused control keeps its normal wheel behaviour. Unfocused ones swallow the event
            // and nothing scrolls.
            if (!control.Focused)
            {
                // Eat the mouse wheel event, rather than passing it on to the parent, since it was probably directed at another control.
                if (e is HandledMouseEventArgs)
                {
                    ((HandledMouseEventArgs)e).Handled = true;
                }
            }
        }
    }

}
}
