/*
 * Shows nine buttons in a 3x3 grid and turns mouse and arrow-key input into DirectionButton
 * values, which it raises through three events. Mouse handlers map the sending button to a
 * direction, with corners combining two flags. Keyboard handlers keep a list of held arrow keys
 * and OR their flags together, so several held keys act like a corner button. Leaving the control
 * releases every held key. The grid is recomputed whenever the size or padding changes, and the
 * color and label properties read and write the designer's buttons directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    public partial class ucDirectionButtons : UserControl
    {
        /// <summary>
        /// These strings are parsed by ColorConverter in the constructor and also serve as the
        /// designer DefaultValue, so both must stay in a format ColorConverter accepts.
        /// </summary>
        private const string DefaultButtonBackColor1 = "0xFFFFB4";
        private const string DefaultButtonBackColor2 = "0xFFFFE6";
        private const string DefaultButtonBackColorStop = "0xF45240";
        private const int DefaultButtonPadding = 2;

        /// <summary>
        /// Applied in the constructor, replacing the texts set in InitializeComponent.
        /// </summary>
        private const string DefaultUpLabel = "▲";
        private const string DefaultDownLabel = "▼";
        private const string DefaultLeftLabel = "◀";
        private const string DefaultRightLabel = "▶";
        private const string DefaultUpLeftLabel = "●";
        private const string DefaultDownLeftLabel = "●";
        private const string DefaultUpRightLabel = "●";
        private const string DefaultDownRightLabel = "●";
        private const string DefaultMiddleLabel = "X";

        /// <summary>
        /// Arrow keys currently held, in press order; the KeyDown guard keeps each key in the list
        /// at most once.
        /// </summary>
        private List<Keys> _pressedArrowKeys = new List<Keys>();
        /// <summary>
        /// Only the four arrow keys are mapped, so ContainsKey also filters out every other key.
        /// </summary>
        private Dictionary<Keys, DirectionButton> _keyToDirectionButton = new Dictionary<Keys, DirectionButton>();
        private int _buttonPadding = DefaultButtonPadding;

        /// <summary>
        /// LayoutButtons must follow InitializeComponent because it sets bounds on the buttons
        /// created there, and it overrides the designer's fixed positions.
        /// </summary>
        public ucDirectionButtons()
        {
            InitializeComponent();
            LayoutButtons();

            _keyToDirectionButton[Keys.Up] = DirectionButton.Up;
            _keyToDirectionButton[Keys.Down] = DirectionButton.Down;
            _keyToDirectionButton[Keys.Left] = DirectionButton.Left;
            _keyToDirectionButton[Keys.Right] = DirectionButton.Right;

            TypeConverter conv = new ColorConverter();
            ButtonBackColor1 = (Color)conv.ConvertFromString(DefaultButtonBackColor1);
            ButtonBackColor2 = (Color)conv.ConvertFromString(DefaultButtonBackColor2);
            ButtonBackColorStop = (Color)conv.ConvertFromString(DefaultButtonBackColorStop);

            this.UpLabel = DefaultUpLabel;
            this.DownLabel = DefaultDownLabel;
            this.LeftLabel = DefaultLeftLabel;
            this.RightLabel = DefaultRightLabel;
            this.UpLeftLabel = DefaultUpLeftLabel;
            this.DownLeftLabel = DefaultDownLeftLabel;
            this.UpRightLabel = DefaultUpRightLabel;
            this.DownRightLabel = DefaultDownRightLabel;
            this.MiddleLabel = DefaultMiddleLabel;
        }

        /// <summary>
        /// Arrow keys normally move focus between controls; marking them as input keys makes them
        /// reach KeyDown/KeyUp instead.
        /// </summary>
        private void DirectionButton_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                e.IsInputKey = true;
            }
        }

        private void DirectionButton_KeyDown(object sender, KeyEventArgs e)
        {
            // Holding a key repeats KeyDown; this guard stops duplicate list entries and repeated
            // events for the same held key.
            if (_pressedArrowKeys.Contains(e.KeyCode))
                return;

            if (_keyToDirectionButton.ContainsKey(e.KeyCode))
            {
                _pressedArrowKeys.Add(e.KeyCode);
                var directionAccumulator = DirectionButton.None;

                // Example: with Up held, pressing Right raises Up|Right, the same value the
                // up-right button gives by mouse.
                foreach (Keys key in _pressedArrowKeys)
                    directionAccumulator |= _keyToDirectionButton[key];

                DirectionMouseDown?.Invoke(this, directionAccumulator);
            }
        }

        /// <summary>
        /// Releasing one key while others are held re-raises DirectionMouseDown with the remaining
        /// keys (Up+Right, release Right gives Up). Only when no key remains is DirectionMouseUp
        /// raised, carrying the released key's direction.
        /// </summary>
        private void DirectionButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (_keyToDirectionButton.ContainsKey(e.KeyCode))
            {
                _pressedArrowKeys.RemoveAll(k => k == e.KeyCode);
                var directionAccumulator = DirectionButton.None;

                foreach (Keys key in _pressedArrowKeys)
                    directionAccumulator |= _keyToDirectionButton[key];

                if (directionAccumulator == DirectionButton.None)
                    DirectionMouseUp?.Invoke(this, _keyToDirectionButton[e.KeyCode]);
                else
                    DirectionMouseDown?.Invoke(this, directionAccumulator);
            }
        }

        /// <summary>
        /// After focus leaves, key releases go elsewhere, so each held key gets a DirectionMouseUp
        /// here before the list is cleared.
        /// </summary>
        private void ucDirectionButtons_Leave(object sender, EventArgs e)
        {
            foreach (Keys key in _pressedArrowKeys)
                DirectionMouseUp?.Invoke(this, _keyToDirectionButton[key]);
            _pressedArrowKeys.Clear();
        }

        /// <summary>
        /// The getter reads buttonUp alone, since the setter keeps all four edge buttons the same.
        /// </summary>
        [Description("Background color of the up/down/left/right buttons")]
        [DefaultValue(typeof(Color), DefaultButtonBackColor1)]
        public Color ButtonBackColor1
        {
            get => buttonUp.BackColor;
            set
            {
                buttonUp.BackColor = value;
                buttonDown.BackColor = value;
                buttonLeft.BackColor = value;
                buttonRight.BackColor = value;
            }
        }

        /// <summary>
        /// The getter reads buttonUpLeft as the representative of the four corners.
        /// </summary>
        [Description("Background color of the corner buttons")]
        [DefaultValue(typeof(Color), DefaultButtonBackColor2)]
        public Color ButtonBackColor2
        {
            get => buttonUpLeft.BackColor;
            set
            {
                buttonUpLeft.BackColor = value;
                buttonUpRight.BackColor = value;
                buttonDownLeft.BackColor = value;
                buttonDownRight.BackColor = value;
            }
        }

        [Description("Background color of the center buttons")]
        [DefaultValue(typeof(Color), DefaultButtonBackColorStop)]
        public Color ButtonBackColorStop
        {
            get => buttonMiddle.BackColor;
            set
            {
                buttonMiddle.BackColor = value;
            }
        }

        /// <summary>
        /// No range check is made; setting the value re-lays out the grid at once.
        /// </summary>
        [DefaultValue(DefaultButtonPadding)]
        public int ButtonPadding
        {
            get => _buttonPadding;
            set
            {
                _buttonPadding = value;
                LayoutButtons();
            }
        }

        /// <summary>
        /// Label properties forward straight to each button's Text, so no separate state is kept.
        /// </summary>
        [DefaultValue(DefaultUpLabel)]
        public string UpLabel 
        {
            get => buttonUp.Text;
            set => buttonUp.Text = value;
        }

        [DefaultValue(DefaultDownLabel)]
        public string DownLabel
        {
            get => buttonDown.Text;
            set => buttonDown.Text = value;
        }

        [DefaultValue(DefaultLeftLabel)]
        public string LeftLabel
        {
            get => buttonLeft.Text;
            set => buttonLeft.Text = value;
        }

        [DefaultValue(DefaultRightLabel)]
        public string RightLabel
        {
            get => buttonRight.Text;
            set => buttonRight.Text = value;
        }

        [DefaultValue(DefaultUpLeftLabel)]
        public string UpLeftLabel
        {
            get => buttonUpLeft.Text;
            set => buttonUpLeft.Text = value;
        }

        [DefaultValue(DefaultDownLeftLabel)]
        public string DownLeftLabel
        {
            get => buttonDownLeft.Text;
            set => buttonDownLeft.Text = value;
        }

        [DefaultValue(DefaultUpRightLabel)]
        public string UpRightLabel
        {
            get => buttonUpRight.Text;
            set => buttonUpRight.Text = value;
        }

        [DefaultValue(DefaultDownRightLabel)]
        public string DownRightLabel
        {
            get => buttonDownRight.Text;
            set => buttonDownRight.Text = value;
        }

        [DefaultValue(DefaultMiddleLabel)]
        public string MiddleLabel
        {
            get => buttonMiddle.Text;
            set => buttonMiddle.Text = value;
        }

        /// <summary>
        /// The base call runs first so subscribers see the resize, then the grid is refitted to the
        /// new Width and Height.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutButtons();
        }

        /// <summary>
        /// Splits the control into three columns and three rows, with ButtonPadding between cells.
        /// For 285x119 with padding 2: w=(285-4)/3=93 and h=(119-4)/3=38, so columns are 0, 95 and
        /// 192, and rows are 0, 40 and 81.
        /// </summary>
        private void LayoutButtons()
        {
            int w = (Width - 2 * ButtonPadding) / 3;
            int h = (Height - 2 * ButtonPadding) / 3;

            int c1 = 0;
            int c2 = w + ButtonPadding;
            // The last column and row are anchored to the far edge, so any remainder from integer
            // division widens the second gap. In the example above, the middle column ends at 188
            // and the right column starts at 192.
            int c3 = Width - w;
            int r1 = 0;
            int r2 = h + ButtonPadding;
            int r3 = Height - h;

            buttonUpLeft.SetBounds(c1, r1, w, h);
            buttonUp.SetBounds(c2, r1, w, h);
            buttonUpRight.SetBounds(c3, r1, w, h);

            buttonLeft.SetBounds(c1, r2, w, h);
            buttonMiddle.SetBounds(c2, r2, w, h);
            buttonRight.SetBounds(c3, r2, w, h);

            buttonDownLeft.SetBounds(c1, r3, w, h);
            buttonDown.SetBounds(c2, r3, w, h);
            buttonDownRight.SetBounds(c3, r3, w, h);
        }

        /// <summary>
        /// Maps a button to its direction: edges give one flag, corners give two ORed flags, the
        /// middle gives Stop, and any other sender gives None.
        /// </summary>
        private DirectionButton GetDirectionsFromSender(object sender)
        {
            if (sender == buttonUp)
                return DirectionButton.Up;
            if (sender == buttonDown)
                return DirectionButton.Down;
            if (sender == buttonLeft)
                return DirectionButton.Left;
            if (sender == buttonRight)
                return DirectionButton.Right;
            if (sender == buttonUpLeft)
                return DirectionButton.Up | DirectionButton.Left;
            if (sender == buttonUpRight)
                return DirectionButton.Up | DirectionButton.Right;
            if (sender == buttonDownLeft)
                return DirectionButton.Down | DirectionButton.Left;
            if (sender == buttonDownRight)
                return DirectionButton.Down | DirectionButton.Right;
            if (sender == buttonMiddle)
                return DirectionButton.Stop;

            return DirectionButton.None;
        }

        /// <summary>
        /// A mouse press raises MouseDown, MouseUp and Click, so subscribers to all three events
        /// see each press more than once.
        /// </summary>
        private void DirectionButton_Click(object sender, EventArgs e)
        {
            DirectionClick?.Invoke(this, GetDirectionsFromSender(sender));
        }

        private void DirectionButton_MouseDown(object sender, MouseEventArgs e)
        {
            DirectionMouseDown?.Invoke(this, GetDirectionsFromSender(sender));
        }

        private void DirectionButton_MouseUp(object sender, MouseEventArgs e)
        {
            DirectionMouseUp?.Invoke(this, GetDirectionsFromSender(sender));
        }

        /// <summary>
        /// DirectionMouseDown and DirectionMouseUp serve both mouse presses and arrow keys, so
        /// handlers cannot tell which input caused them.
        /// </summary>
        public event DirectionButtonHandler DirectionClick;
        public event DirectionButtonHandler DirectionMouseDown;
        public event DirectionButtonHandler DirectionMouseUp;
    }
}
