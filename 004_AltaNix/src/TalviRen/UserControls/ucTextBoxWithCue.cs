/*
 * ucTextBoxWithCue is a TextBox that shows CueText in CueTextColor while it holds no real text.
 * The cue is placed in Text itself and tracked by IsShowingDefaultText. ShowDefaultTextIfNeeded
 * puts it in when Text is empty or equals the cue; this check runs on construction, on losing
 * focus and whenever CueText or CueTextColor is set. Focus clears the cue, and OnTextChanged
 * restores the normal color as soon as Text differs from the cue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    /// <summary>
    /// ɉ摜𓊂e̐lXg{bNXB
    /// </summary>
    public class ucTextBoxWithCue : TextBox
    {
        private string _defaultText = "";
        private Color _cueTextColor = Color.Gray;

        /// <summary>
        /// RXgN^B
        /// </summary>
        public ucTextBoxWithCue()
        {
            // Focus handlers are attached before the first cue check so later focus changes are
            // tracked.
            this.GotFocus += new System.EventHandler(this_GotFocus);
            this.LostFocus += new System.EventHandler(this_LostFocus);

            ShowDefaultTextIfNeeded();
        }

        /// <summary>
        /// f\ĂǂԂI
        /// </summary>
        public bool IsShowingDefaultText { get; private set; }

        /// <summary>
        /// fێpeLXgB
        /// </summary>
        public string CueText
        {
            get => _defaultText;
            set
            {
                _defaultText = value;
                ShowDefaultTextIfNeeded();
            }
        }

        /// <summary>
        /// tH[JXJlLXgve{bNXSIׂĂIŐݒ肷邩I
        /// </summary>
        public bool SelectAllTextWhenFocused { get; set; }

        /// <summary>
        /// L[҂̃ebgJ[B
        /// </summary>
        public Color CueTextColor
        {
            get => _cueTextColor;
            set
            {
                _cueTextColor = value;
                ShowDefaultTextIfNeeded();
            }
        }

        // DefaultText(CueText)̕\
        private void ShowDefaultTextIfNeeded()
        {
            // Text equal to the cue counts as empty, so typed text that matches CueText is shown
            // in cue color after the next check.
            if (Text == "" || Text == CueText)
            {
                // Text is assigned before the flag is set, so the OnTextChanged it raises cannot
                // reset the color set on the next line.
                Text = CueText;
                ForeColor = _cueTextColor;
                IsShowingDefaultText = true;
            }
            else
            {
                IsShowingDefaultText = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Runs only on the first change away from the cue, returning the box to its normal
            // ForeColor.
            if (IsShowingDefaultText && Text != CueText)
            {
                IsShowingDefaultText = false;
                ResetForeColor();
            }

            base.OnTextChanged(e);
        }

        // hL[ȂƁȍ~ɂ͕\Ȃui\\j
        private void this_LostFocus(object sender, EventArgs e)
        {
            ShowDefaultTextIfNeeded();
        }

        // t[JXUmɉ摜e\
        private void this_GotFocus(object sender, EventArgs e)
        {
            // Only a box showing the cue is cleared; real text is kept.
            if (Text == CueText)
            {
                Text = "";
                IsShowingDefaultText = false;

                if (SelectAllTextWhenFocused)
                {
                    SelectAll();
                }
            }

            // The color returns to the normal ForeColor on every focus, whether or not the cue was
            // shown.
            ResetForeColor();
        }
    }


}
