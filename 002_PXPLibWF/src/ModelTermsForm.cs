using System;
using System.Windows.Forms;
using AltaNix;
using PXPLib;
using TalviRen;
using TalviRen.Maths;

namespace PXPLibWF
{
    /// <summary>
    /// The model's terms: which ones the fit may use, the fitted values with their estimated
    /// uncertainty, a manual model typed into the table, and the polar-alignment utilities.
    /// </summary>
    public partial class ModelTermsForm : SingleInstanceForm
    {
        private readonly PointXPCore _pxp;
        private readonly TermValueGraphForm _termValueGraphForm;

        /// <summary>
        /// The table's first rows are the encoder offsets and the two tilts; term n is on row
        /// n + FirstTermRow - 1.
        /// </summary>
        private const int PhiOffsetRow = 0, ThetaOffsetRow = 1, NorthTiltRow = 2, WestTiltRow = 3, FirstTermRow = 4;

        /// <summary>
        /// True while the controls are filled from the model, so their events do not write back.
        /// </summary>
        private bool _isDisplaying = false;

        public ModelTermsForm(PointXPCore pxp, TermValueGraphForm termValueGraphForm)
        {
            InitializeComponent();

            _pxp = pxp;
            _termValueGraphForm = termValueGraphForm;
            _pxp.ModelChanged += DisplayModel;

            // Enable 1 and 2 switch terms 5 and 6; enable i from 3 on switches terms 2i+1 and 2i+2.
            for (int i = 1; i <= PointXPCore.MaxEnables; i++)
            {
                if (i <= 2)
                    checkedListBoxTerms.Items.Add(PxpUtil.TermNames[i + 4]);
                else
                    checkedListBoxTerms.Items.Add(PxpUtil.TermNames[2 * i + 1] + ", " + PxpUtil.TermNames[2 * i + 2]);
            }

            dataGridViewTerms.Rows.Add("", "Phi encoder offset", "", "counts");
            dataGridViewTerms.Rows.Add("", "Theta encoder offset", "", "counts");
            dataGridViewTerms.Rows.Add("", "North tilt", "", "arcsec");
            dataGridViewTerms.Rows.Add("", "West tilt", "", "arcsec");
            for (int term = 1; term <= PointXPCore.MaxErrorTerms; term++)
                dataGridViewTerms.Rows.Add(term.ToString(), PxpUtil.TermNames[term], "", "arcsec");

            DisplayModel();
        }

        private void DisplayModel()
        {
            _isDisplaying = true;

            for (int i = 1; i <= PointXPCore.MaxEnables; i++)
                checkedListBoxTerms.SetItemChecked(i - 1, _pxp.IsParamEnabled(i));

            SetValue(PhiOffsetRow, _pxp.PhiEncOffset);
            SetValue(ThetaOffsetRow, _pxp.ThetaEncOffset);
            SetValue(NorthTiltRow, Angle.FromRads(_pxp.ErrorNorth).TotalArcsec);
            SetValue(WestTiltRow, Angle.FromRads(_pxp.ErrorWest).TotalArcsec);

            var sigmas = GetTermSigmasRads();
            for (int term = 1; term <= PointXPCore.MaxErrorTerms; term++)
            {
                var row = dataGridViewTerms.Rows[term + FirstTermRow - 1];
                SetValue(row.Index, Angle.FromRads(_pxp.GetMountError(term)).TotalArcsec);
                row.Cells[columnUsed.Index].Value = _pxp.IsErrorUsed(term);
                row.Cells[columnSigma.Index].Value = sigmas[term] > 0 ? Angle.FromRads(sigmas[term]).TotalArcsec.ToStringInvariant("0.00") : "";
            }

            double azmRotationRads, altRotationRads, phiOffsetRads;
            _pxp.GetEquatorialPolarAlignmentAdjustments(out azmRotationRads, out altRotationRads, out phiOffsetRads);
            labelPolarAlignment.Text = string.Format("Turn the azimuth knob {0} east, the altitude knob {1} up,\r\nthen the RA axis {2} east and home it again.",
                Angle.FromRads(azmRotationRads).ToShortDms(), Angle.FromRads(altRotationRads).ToShortDms(), Angle.FromRads(phiOffsetRads).ToShortDms());

            _isDisplaying = false;
        }

        private void SetValue(int row, double value)
        {
            dataGridViewTerms.Rows[row].Cells[columnValue.Index].Value = value.ToStringInvariant("0.###");
        }

        private double GetValue(int row)
        {
            return StringUtil.ParseDoubleStrict(Convert.ToString(dataGridViewTerms.Rows[row].Cells[columnValue.Index].Value));
        }

        /// <summary>
        /// Each fitted term's standard deviation, by term number: the RMS residual times the root
        /// of the term's diagonal entry in the inverse normal matrix of the last fit. Zero for
        /// terms that were not fitted.
        /// </summary>
        private double[] GetTermSigmasRads()
        {
            var sigmas = new double[PointXPCore.MaxErrorTerms + 1];
            var covariance = _pxp.CovarianceMatrix;
            for (int k = 1; k < covariance.GetLength(0); k++)
                sigmas[_pxp.CovarianceErrorIndex[k]] = _pxp.RMSErrorRad * Math.Sqrt(Math.Abs(covariance[k, k]));
            return sigmas;
        }

        private void checkedListBoxTerms_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_isDisplaying)
                return;
            _pxp.SetParamEnabled(e.Index + 1, e.NewValue == CheckState.Checked);
        }

        private void buttonAltAzTerms_Click(object sender, EventArgs e)
        {
            _pxp.EnableTermsForAltAz();
        }

        private void buttonEquatorialTerms_Click(object sender, EventArgs e)
        {
            _pxp.EnableTermsForEquatorial();
        }

        private void buttonAllTerms_Click(object sender, EventArgs e)
        {
            _pxp.EnableAllTerms();
        }

        private void buttonNoTerms_Click(object sender, EventArgs e)
        {
            _pxp.DisableAllTerms();
        }

        /// <summary>
        /// Leaves the manual model and fits the terms to the enabled points again.
        /// </summary>
        private void buttonFit_Click(object sender, EventArgs e)
        {
            _pxp.ResetManualModelMode();
        }

        /// <summary>
        /// Keeps the values as they are: later changes to points or settings do not fit again
        /// until Fit.
        /// </summary>
        private void buttonKeepModel_Click(object sender, EventArgs e)
        {
            _pxp.SetManualModelMode();
        }

        /// <summary>
        /// Takes every value in the table as the model, with the current scale factors; the model
        /// then stays as typed until Fit.
        /// </summary>
        private void buttonManualModel_Click(object sender, EventArgs e)
        {
            try
            {
                var terms = new double[PointXPCore.MaxErrorTerms + 1];
                for (int term = 1; term <= PointXPCore.MaxErrorTerms; term++)
                    terms[term] = MathUtil.ArcsecToRads(GetValue(term + FirstTermRow - 1));
                _pxp.SetManualModel(GetValue(ThetaOffsetRow), GetValue(PhiOffsetRow),
                    MathUtil.ArcsecToRads(GetValue(NorthTiltRow)), MathUtil.ArcsecToRads(GetValue(WestTiltRow)),
                    _pxp.ThetaScaleFactor, _pxp.PhiScaleFactor, terms);
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Manual model", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets only the two tilts from the table and keeps the other values.
        /// </summary>
        private void buttonManualTilt_Click(object sender, EventArgs e)
        {
            try
            {
                _pxp.SetManualTilt(MathUtil.ArcsecToRads(GetValue(NorthTiltRow)), MathUtil.ArcsecToRads(GetValue(WestTiltRow)));
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Manual tilt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonTermGraph_Click(object sender, EventArgs e)
        {
            _termValueGraphForm.Show();
        }

        /// <summary>
        /// After the mount was adjusted as the label says: the tilts that were taken out are set
        /// to zero and, once the RA axis was homed again, its offset is moved by the same turn.
        /// </summary>
        private void buttonAdjustmentsMade_Click(object sender, EventArgs e)
        {
            double azmRotationRads, altRotationRads, phiOffsetRads;
            _pxp.GetEquatorialPolarAlignmentAdjustments(out azmRotationRads, out altRotationRads, out phiOffsetRads);
            _pxp.SetPolarAlignmentTerms(checkBoxAltitudeAdjusted.Checked, 0.0, checkBoxAzimuthAdjusted.Checked, 0.0,
                checkBoxRaAxisHomed.Checked ? phiOffsetRads : 0.0);
        }

        private void buttonLevelPoints_Click(object sender, EventArgs e)
        {
            _pxp.RotateCalPointsToLevelAltAz();
        }

        private void buttonPolarAlignPoints_Click(object sender, EventArgs e)
        {
            _pxp.RotateCalPointRaDecsToPolarAlignEquatorial();
        }
    }
}
