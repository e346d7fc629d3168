using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// A window that its owner creates once and shows again and again: a user's close only hides
    /// it, so a later Show() brings back the same window with its contents. Closing for any other
    /// reason (the owner or the application closing) closes it for real.
    /// </summary>
    public class SingleInstanceForm : Form
    {
        /// <summary>
        /// False for a window that is the main window of its program or that nobody shows again.
        /// </summary>
        public bool HideOnUserClose { get; set; } = true;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (HideOnUserClose)
                GuiUtil.HideUnlessShuttingDown(this, e);
        }
    }
}
