using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    public class ucWizardPages : TabControl
    {
        public ucWizardPages()
        {
            // Off Windows, the headers are hidden by shrinking fixed-size flat tabs to a height of
            // 1 pixel.
            if(!DesignMode && !Platform.IsWindows)
            {
                Appearance=TabAppearance.FlatButtons;
                ItemSize=new System.Drawing.Size(0,1);
                SizeMode=TabSizeMode.Fixed;
            }
        }

        // Suppress tab header painting like this for Windows.
        // On Linux, this code is ignored, so we use the above appearance hack.
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // In design mode the message goes to the base, so the headers stay visible for picking
            // pages.
            int TCM_ADJUSTRECT = 4904;
            if (m.Msg == TCM_ADJUSTRECT && !DesignMode)
                m.Result = (IntPtr)1;
            else
                base.WndProc(ref m);
        }

        /// <summary>
        /// Only these key combinations are swallowed; all other keys reach the base handler.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs ke)
        {
            // Suppress control-tab key which can change tabs.
            // We control the selected tab by other means.
            if (ke.Control && ke.KeyCode == Keys.Tab)
            {
                // Do nothing
            }
            // Suppress control-pageup/control-pagedown
            else if (ke.Control && (ke.KeyCode == Keys.Next || ke.KeyCode == Keys.Prior))
            {
                // Do nothing
            }
            else
                base.OnKeyDown(ke);
        }

    }
}
