/*
 * Lets the user set black and white display levels for a FitsViewControl through two adjustable
 * value controls, sending both levels to the viewer's SetBlackWhiteLevels when Apply is clicked
 * or, with Auto-apply checked, on each adjustment of either value.
 */
using System;
using System.Drawing.Imaging;

namespace SimpleFits
{
    public partial class BlackWhiteAdjustForm : AltaNix.SingleInstanceForm
    {
        public bool AutoApply { get => checkBoxAutoApply.Checked; set => checkBoxAutoApply.Checked=value; }

        public double BlackLevel { get => adjustableBlack.Value; 
            set => adjustableBlack.Value=value; }
        public double WhiteLevel { get => adjustableWhite.Value;
            set => adjustableWhite.Value=value; }


        /// <summary>
        /// The viewer passed to the constructor; every level change made here goes to it.
        /// </summary>
        FitsViewControl _fitsViewer;
        public BlackWhiteAdjustForm(FitsViewControl fitsViewer)
        {
            InitializeComponent();
            _fitsViewer=fitsViewer;
        }

        private void ButtonApplyHistogram_Click(object sender,EventArgs e)
        {
            ApplyBlackWhiteLevels();
        }

        /// <summary>
        /// Both levels are always sent together, so adjusting one also re-sends the other's current
        /// value.
        /// </summary>
        private void ApplyBlackWhiteLevels()
        {
            _fitsViewer.SetBlackWhiteLevels(adjustableBlack.Value,adjustableWhite.Value);

        }

        /// <summary>
        /// The passed value is not used; both levels are reread from the controls instead.
        /// </summary>
        private void adjustableBlack_AdjustValue(double obj)
        {
            if (checkBoxAutoApply.Checked)
            {
                ApplyBlackWhiteLevels();
            }
        }
        private void adjustableWhite_AdjustValue(double obj)
        {
            if (checkBoxAutoApply.Checked)
            {
                ApplyBlackWhiteLevels();
            }

        }
    }
}
