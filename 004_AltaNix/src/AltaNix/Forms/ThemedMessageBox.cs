/*
 * Builds and shows a modal dialog used in place of MessageBox, filling a designer layout with the
 * caption, text, icon and buttons. Show creates the box and sets Message, Caption and the icon. It
 * then adds buttons in order through AddButton and AddCancelButton, shows the box modally and
 * returns the DialogResult of the button pressed. The using block disposes the box afterwards. The
 * first button added becomes the accept button and the one added through AddCancelButton becomes
 * the cancel button, so the order of those calls decides what Enter and Esc return.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AltaNix.Forms
{
    /// <summary>
    /// A message box whose buttons the caller chooses (AddButton / AddCancelButton), following the
    /// program's theme. The static Show and ShowError work like MessageBox's.
    /// </summary>
    public partial class ThemedMessageBox : Form
    {
        /// <param name="applyTheme">Apply WinFormsThemer to the box when it is shown.</param>
        public ThemedMessageBox(bool applyTheme)
        {
            InitializeComponent();
            if (applyTheme)
                WinFormsThemer.ApplyTheme(this);
        }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public Button AddButton(string text, DialogResult result)
        {
            var button = new Button { Text = text, DialogResult = result, AutoSize = true };
            flowLayoutPanelButtons.Controls.Add(button);
            // Only the first button added becomes the AcceptButton, so Enter picks it; for
            // YesNoCancel that is Yes.
            if (AcceptButton == null)
                AcceptButton = button;
            return button;
        }

        public Button AddCancelButton(string text, DialogResult result)
        {
            var button = AddButton(text, result);
            // Each call replaces any earlier cancel button, so the last one wins and Esc returns
            // its result.
            CancelButton = button;
            return button;
        }

        public void SetIconType(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: pictureBoxIcon.Image = SystemIcons.Error.ToBitmap(); break;
                case MessageBoxIcon.Warning: pictureBoxIcon.Image = SystemIcons.Warning.ToBitmap(); break;
                case MessageBoxIcon.Question: pictureBoxIcon.Image = SystemIcons.Question.ToBitmap(); break;
                case MessageBoxIcon.Information: pictureBoxIcon.Image = SystemIcons.Information.ToBitmap(); break;
                default: pictureBoxIcon.Image = null; break;
            }
            // The picture box is shown only for the four cases above. Hand, Stop, Exclamation and
            // Asterisk share values with them and map the same way, while None or any other value
            // clears the image and hides the box.
            pictureBoxIcon.Visible = pictureBoxIcon.Image != null;
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner = null)
        {
            // Themes the box only when WinFormsThemer reports that a theme has been applied in
            // this project.
            using (var box = new ThemedMessageBox(WinFormsThemer.ThemeHasBeenAppliedInThisProject))
            {
                box.Message = text;
                box.Caption = caption;
                box.SetIconType(icon);
                // A buttons value not listed below adds no button at all.
                switch (buttons)
                {
                    // The lone OK button is added as the cancel button and, being first, is also
                    // the accept button, so Enter and Esc both return OK.
                    case MessageBoxButtons.OK: box.AddCancelButton("OK", DialogResult.OK); break;
                    case MessageBoxButtons.OKCancel: box.AddButton("OK", DialogResult.OK); box.AddCancelButton("Cancel", DialogResult.Cancel); break;
                    case MessageBoxButtons.YesNo: box.AddButton("Yes", DialogResult.Yes); box.AddCancelButton("No", DialogResult.No); break;
                    case MessageBoxButtons.YesNoCancel: box.AddButton("Yes", DialogResult.Yes); box.AddButton("No", DialogResult.No); box.AddCancelButton("Cancel", DialogResult.Cancel); break;
                    case MessageBoxButtons.RetryCancel: box.AddButton("Retry", DialogResult.Retry); box.AddCancelButton("Cancel", DialogResult.Cancel); break;
                    case MessageBoxButtons.AbortRetryIgnore: box.AddButton("Abort", DialogResult.Abort); box.AddButton("Retry", DialogResult.Retry); box.AddCancelButton("Ignore", DialogResult.Ignore); break;
                }
                // With no owner, ShowDialog uses the currently active window as the owner.
                return owner == null ? box.ShowDialog() : box.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Shorthand for an error icon, a single OK button and no owner.
        /// </summary>
        public static DialogResult ShowError(string message, string caption = "Error")
        {
            return Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
