/*
 * Shows one notification as a small card with an icon and level caption, a timestamp line, message
 * text and a delete button that raises Delete. The constructor fills these from a Notification and
 * marks the item new, which tints it light yellow. The first time the item takes focus, by
 * keyboard or by a click, it drops the new tint. While it is focused, paint draws a focus
 * rectangle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TalviRen;

namespace AltaNix.Controls
{
    public partial class ucNotificationItem : UserControl
    {
        private Notification _notification;
        private bool _isNew;

        public event EventHandler Delete;




        /// <summary>
        /// Setting this also repaints the background: light yellow while new, white once seen.
        /// Callers can set it back to true to highlight an item again.
        /// </summary>
        public bool IsNew
        {
            get { return _isNew; }

            set
            {
                _isNew = value;

                if (IsNew)
                {
                    BackColor = Color.LightYellow;
                }
                else
                {
                    BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Reads and writes only the visible label, so the stored notification's own message is
        /// left unchanged.
        /// </summary>
        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        public ucNotificationItem(Notification notification)
        {
            InitializeComponent();

            IsNew = true;

            // Picks the system icon and caption from the level. Any level other than Error,
            // Warning or Info falls back to the question icon and "UNKNOWN".
            if (notification.Level == NotificationLevel.Error)
            {
                pictureBoxIcon.Image = SystemIcons.Error.ToBitmap();
                labelMessageType.Text = "Error";
            }
            else if (notification.Level == NotificationLevel.Warning)
            {
                pictureBoxIcon.Image = SystemIcons.Warning.ToBitmap();
                labelMessageType.Text = "Warning";
            }
            else if (notification.Level == NotificationLevel.Info)
            {
                pictureBoxIcon.Image = SystemIcons.Information.ToBitmap();
                labelMessageType.Text = "Info";
            }
            else //Unknown
            {
                pictureBoxIcon.Image = SystemIcons.Question.ToBitmap();
                labelMessageType.Text = "UNKNOWN";
            }

            // Sizes the picture box to the bitmap so the icon is neither cropped nor padded.
            pictureBoxIcon.Size = pictureBoxIcon.Image.Size;
            _notification = notification;

            // Builds the header as weekday, abbreviated month and two-digit day, then the long
            // time pattern. Both parts follow the current culture.
            string temp = _notification.Timestamp.ToString("dddd, MMM dd, ");
            temp += _notification.Timestamp.ToString("T");

            labelDateTime.Text = temp;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            Delete?.Invoke(this, e);
        }

        /// <summary>
        /// Focus is the signal that the user has seen the item, so it clears IsNew. The repaint
        /// adds the focus rectangle.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            IsNew = false;
            Invalidate();

            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Repaints so the focus rectangle drawn in OnPaint is removed.
            Invalidate();

            base.OnLostFocus(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Focused)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Clicking anywhere on the control takes focus, which clears the new state and shows the
        /// focus rectangle.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        private void ucNotificationItem_SizeChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
