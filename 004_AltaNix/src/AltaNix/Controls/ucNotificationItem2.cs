/*
 * Draws a notification card almost entirely in OnPaint. The only child control is a close label;
 * the level icon and caption, timestamp and message are all painted directly. The control starts
 * light yellow, turns light blue on focus and white on blur. Focus changes raise Selected and
 * Deselected with the notification. The close label and the Delete key both raise Delete.
 * NotificationImage lazily creates one bitmap per level and shares it across all items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TalviRen;
using TalviRen.Maths;

namespace AltaNix.Controls
{
    public partial class ucNotificationItem2 : UserControl
    {
        private Notification _notification;

        public event EventHandler Delete;
        /// <summary>
        /// These two carry the notification itself rather than the control, so listeners can act on
        /// the data directly.
        /// </summary>
        public event Action<Notification> Selected;
        public event Action<Notification> Deselected;

        /// <summary>
        /// Holds captions for the three known levels. OnPaint measures all of them so the left
        /// column has the same width whichever level an item shows.
        /// </summary>
        private static Dictionary<NotificationLevel, string> NotificationLevelLabels = new Dictionary<NotificationLevel, string>() {
            { NotificationLevel.Error, "Error" },
            { NotificationLevel.Warning, "Warning" },
            { NotificationLevel.Info, "Info" }
        };

        public ucNotificationItem2(Notification notification)
        {
            InitializeComponent();

            _notification = notification;
            // Light yellow marks an item that has not been focused yet. Once it gains and then
            // loses focus it becomes white and never returns to yellow.
            BackColor = Color.LightYellow;
            // Double buffering avoids flicker, since every resize and focus change triggers a full
            // custom repaint.
            DoubleBuffered = true;

            Label labelClose = new Label();
            labelClose.Width = 25;
            labelClose.Height = 25;
            labelClose.Text = "X";
            labelClose.Font = new Font(Font, FontStyle.Bold);
            labelClose.BorderStyle = BorderStyle.None;
            // Places the label 5 pixels in from the right edge. The Top|Right anchor keeps it in
            // that corner when the item is resized.
            labelClose.Left = this.Width - labelClose.Width - 5;
            labelClose.Top = Top + 5;
            labelClose.TextAlign = ContentAlignment.MiddleCenter;
            labelClose.Anchor = AnchorStyles.Top|AnchorStyles.Right;
            labelClose.Click += (object sender, EventArgs e) =>
            {
                Delete?.Invoke(this, e);
            };
            // The hover, press and release handlers give the close label button-like feedback:
            // light gray with a border on hover, dark gray while pressed.
            labelClose.MouseEnter += (object sender, EventArgs e) => {
                labelClose.BackColor = Color.LightGray;
                labelClose.BorderStyle = BorderStyle.FixedSingle;
            };
            labelClose.MouseLeave += (object sender, EventArgs e) => {
                labelClose.BackColor = Color.Transparent;
                labelClose.BorderStyle = BorderStyle.None;
            };
            labelClose.MouseDown += (object sender, MouseEventArgs e) => {
                labelClose.BackColor = Color.DarkGray;
            };
            labelClose.MouseUp += (object sender, MouseEventArgs e) => {
                labelClose.BackColor = Color.LightGray;
            };
            Controls.Add(labelClose);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The Delete key behaves like the close label. The event is marked handled, but
            // base.OnKeyDown still runs, so KeyDown subscribers are notified too.
            if (e.KeyCode == Keys.Delete)
            {
                Delete?.Invoke(this, e);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            BackColor = Color.LightBlue;
            Invalidate();
            Selected?.Invoke(_notification);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            BackColor = Color.White;
            Invalidate();
            Deselected?.Invoke(_notification);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            Invalidate();
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// A new bold font is created and disposed on each paint. The left column is sized to the
        /// widest of the three level captions plus padding.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font boldFont = new Font(Font, FontStyle.Bold);
            int padding = 5;
            float widthMax = 0;
            float heightMax = 0;
            foreach (string text in NotificationLevelLabels.Values)
            {
                SizeF s = g.MeasureString(text, boldFont);
                if (s.Width > widthMax)
                {
                    widthMax = s.Width;
                }
                if (s.Height > heightMax)
                {
                    heightMax = s.Height;
                }
            }

            Image img = NotificationImage.Get(_notification.Level);


            // The icon and caption are centred on this x. For example, if the widest caption
            // measures 50, the centre is (50 + 10) / 2 = 30.
            int imgCenterX = MathUtil.RoundInt((widthMax + 2 * padding) / 2);
            // A level missing from the dictionary is drawn as "Unknown", matching the question
            // icon from NotificationImage.Get.
            string notLvlName = "Unknown";
            if (NotificationLevelLabels.ContainsKey(_notification.Level))
            {
                notLvlName = NotificationLevelLabels[_notification.Level];
            }
            int textWidth = MathUtil.RoundInt(g.MeasureString(notLvlName, boldFont).Width);


            //Dimensions for the image+spacing+text block
            int spacerPaddingBetweenIconAndLevel = 5;
            // This is the height of the icon, the gap and the caption stacked vertically. For a
            // 32-pixel icon with 13-pixel text it is 32 + 5 + 13 = 50. At a height of 137 that
            // centres the block at y = (137 − 50) / 2 = 43.
            int imgTextBlockWidth = img.Height + spacerPaddingBetweenIconAndLevel + (int)heightMax;

            int imgY = (this.Height - imgTextBlockWidth) / 2;

            //Draw the icon
            g.DrawImage(img, imgCenterX - img.Width / 2 + 1, imgY);

            using (var sf1 = new StringFormat())
            {
                sf1.LineAlignment = StringAlignment.Near;
                sf1.Alignment = StringAlignment.Center;

                //Draw the type label
                g.DrawString(notLvlName, boldFont, Brushes.Black, imgCenterX, imgY + img.Height + spacerPaddingBetweenIconAndLevel, sf1);
            }


            // The text column starts one padding past the left column. With widthMax 50 it starts
            // at 50 + 15 = 65.
            int messageLeft = (int)widthMax + 3 * padding;

            //Draw Timestamp header
            string tsString = _notification.Timestamp.ToString("dddd, MMM dd, ");
            tsString += _notification.Timestamp.ToString("T");
            // Reserves 35 pixels on the right for the close label. At a width of 311 with
            // messageLeft 65, the text width is 311 − 65 − 35 = 211.
            int timestampWidth = this.Width - messageLeft - 35;
            using (var sf1 = new StringFormat())
            {
                sf1.Trimming = StringTrimming.EllipsisCharacter;
                sf1.FormatFlags = StringFormatFlags.NoWrap;
                g.DrawString(tsString, boldFont, Brushes.Black, new RectangleF(messageLeft, 8, timestampWidth, 30), sf1);
            }

            //Draw Message
            g.DrawString(_notification.Message, Font, Brushes.Black, new RectangleF(messageLeft, 25, timestampWidth, Height-25-10));

            //Draw item's border
            g.DrawRectangle(Pens.Black, 0, 0, this.Width-1, this.Height-1);
            // The focus rectangle is inset 3 pixels so it sits inside the 1-pixel black border
            // drawn above.
            if (Focused)
            {
                Rectangle rect = new Rectangle(3, 3, this.Width - 6, this.Height - 6);
                ControlPaint.DrawFocusRectangle(e.Graphics, rect);
            }
            boldFont.Dispose();
        }
    }

    /// <summary>
    /// Hands out one cached bitmap per level, created from the system icons on first request. Every
    /// ucNotificationItem2 reuses the same Image instances, so callers must not dispose them.
    /// </summary>
    class NotificationImage
    {
        private static Image _warningImage;
        private static Image _errorImage;
        private static Image _infoImage;
        private static Image _unknownImage;

        /// <summary>
        /// Error, Warning and Info map to their own icons. Every other level gets the question-mark
        /// image.
        /// </summary>
        public static Image Get(NotificationLevel level)
        {
            if (level == NotificationLevel.Warning)
            {
                return NotificationImage.Warning;
            }
            else if (level == NotificationLevel.Error)
            {
                return NotificationImage.Error;
            }
            else if (level == NotificationLevel.Info)
            {
                return NotificationImage.Info;
            }
            return NotificationImage.Unknown;
        }

        /// <summary>
        /// Creates the bitmap on the first call and returns the same instance afterwards. Error,
        /// Info and Unknown follow the same pattern.
        /// </summary>
        public static Image Warning
        {
            get
            {
                if (_warningImage == null)
                {
                    _warningImage = SystemIcons.Warning.ToBitmap();
                }
                return _warningImage;
            }
        }

        public static Image Error
        {
            get
            {
                if (_errorImage == null)
                {
                    _errorImage = SystemIcons.Error.ToBitmap();
                }
                return _errorImage;
            }
        }

        public static Image Info
        {
            get
            {
                if (_infoImage == null)
                {
                    _infoImage = SystemIcons.Information.ToBitmap();
                }
                return _infoImage;
            }
        }
        public static Image Unknown
        {
            get
            {
                if (_unknownImage == null)
                {
                    _unknownImage = SystemIcons.Question.ToBitmap();
                }
                return _unknownImage;
            }
        }
    }
}
