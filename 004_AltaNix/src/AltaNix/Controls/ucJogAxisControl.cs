/*
 * Hosts the jog and goto controls for one axis. The designer wires each button and menu item to a
 * handler here, and each handler passes a signed speed factor to Jog or Goto, or calls Stop or
 * JogReleased. Jog buttons call Jog on mouse down and JogReleased on mouse up, so each pair must
 * stay wired together. CountsPerUnit is the shared scale that turns the numeric fields into
 * integer counts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Maths;

namespace AltaNix.Controls
{
    public partial class ucJogAxisControl : UserControl
    {
        /// <summary>
        /// Starts at 0, so until a caller sets it, every value GetGuiParamsInCounts produces is 0.
        /// </summary>
        public double CountsPerUnit = 0;


        private void Stop()
        {
        }

        private void Goto(double velScaleFactor)
        {
        }

        /// <summary>
        /// Each field is multiplied by the same CountsPerUnit and rounded to an int. For example, a
        /// target of 45 with CountsPerUnit 100 gives 4500, and a velocity of 20 gives 2000.
        /// </summary>
        private void GetGuiParamsInCounts(out int targetCounts, out int velCountsPerSec, out int accCountsPerSecSqr)
        {
            targetCounts = MathUtil.RoundInt(numericGotoTargetDegs.DoubleValue * CountsPerUnit);
            velCountsPerSec = MathUtil.RoundInt(numericJogVelocityDegsPerSec.DoubleValue * CountsPerUnit);
            accCountsPerSecSqr = MathUtil.RoundInt(numericJogAccelDegsPerSecSqr.DoubleValue * CountsPerUnit);
        }

        private void Jog(double velScaleFactor)
        {
        }

        private void JogReleased()
        {
        }

        #region GUI events
        private void buttonStop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        private void buttonGoto_Click(object sender, EventArgs e)
        {
            Goto(1);
        }

        /// <summary>
        /// The fast, medium and slow jog buttons pass factors of 1, 0.1 and 0.01. The reverse
        /// buttons pass the same factors negated.
        /// </summary>
        private void buttonJogNegativeFast_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(-1);
        }

        private void buttonJogNegativeFast_MouseUp(object sender, MouseEventArgs e)
        {
            JogReleased();
        }

        private void buttonJogPositiveFast_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(1);
        }

        private void buttonJogPositiveFast_MouseUp(object sender, MouseEventArgs e)
        {
            JogReleased();
        }

        private void buttonJogNegativeMedium_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(-0.1);
        }

        private void buttonJogNegativeMedium_MouseUp(object sender, MouseEventArgs e)
        {
            JogReleased();
        }

        private void buttonJogNegativeSlow_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(-0.01);
        }

        private void buttonJogNegativeSlow_MouseUp(object sender, MouseEventArgs e)
        {
            JogReleased();
        }

        private void buttonJogPositiveMedium_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(0.1);
        }

        private void buttonJogPositiveMedium_MouseUp(object sender, MouseEventArgs e)
        {
            JogReleased();
        }

        private void buttonJogPositiveSlow_MouseDown(object sender, MouseEventArgs e)
        {
            Jog(0.01);
        }

        private void buttonJogPositiveSlow_MouseUp(object sender, MouseEventArgs e)
        {
            JogReleased();
        }

        /// <summary>
        /// The menu factors 0.1, 0.01 and 0.001 match the 10%, 1% and 0.1% captions, while the Goto
        /// button passes 1.
        /// </summary>
        private void gotoAt10SpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Goto(0.1);
        }

        private void gotoAt1SpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Goto(0.01);
        }

        private void gotoAt01SpeedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Goto(0.001);
        }

        private void buttonGotoTarget2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The menu item has CheckOnClick set, so each click toggles Checked, raises this event,
        /// and shows or hides the second goto row.
        /// </summary>
        private void showSecondGotoTargetToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            panelGoto2.Visible = showSecondGotoTargetToolStripMenuItem.Checked;
        }

        private void labelTargetUnits_MouseEnter(object sender, EventArgs e)
        {
            // Highlights the label on hover; MouseLeave resets it to Transparent.
            labelTargetUnits.BackColor = Color.FromArgb(229, 241, 251);
        }

        private void labelTargetUnits_MouseLeave(object sender, EventArgs e)
        {
            labelTargetUnits.BackColor = Color.Transparent;
        }

        private void labelTargetUnits_MouseDown(object sender, MouseEventArgs e)
        {
            // Offsetting by the label height opens the units menu directly below the label.
            contextMenuStripTargetUnits.Show(labelTargetUnits, 0, labelTargetUnits.Height);
        }

        private void countsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Changes only the label text; the value in numericGotoTargetDegs is not rescaled.
            labelTargetUnits.Text = "counts/sec";
        }
        #endregion
    }
}
