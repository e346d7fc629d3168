using System;
using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// Adds a collapse/expand toggle to a heading label.
    /// </summary>
    public class ExpandablePanel
    {

        /// <summary>
        /// Adds a "▾/▸" character to start of the label text to indicate the control is expanded/contracted, and
        /// toggles the control's visibility when the heading is clicked.
        /// </summary>
        /// <param name="panelHeading">Panel heading to add the up/down arrow character to</param>
        /// <param name="controlToShowHide">Control to show/hide when the heading char is clicked</param>
        public static void MakeExpandablePanel(Label panelHeading, Control controlToShowHide)
        {
            UpdateArrow(panelHeading, controlToShowHide);

            // The arrow stays correct even when visibility is changed by code other than the
            // heading's click.
            controlToShowHide.VisibleChanged += new EventHandler((object sender, EventArgs e) =>
            {
                UpdateArrow(panelHeading, controlToShowHide);
            });
            panelHeading.Click += new EventHandler((object sender, EventArgs e) =>
            {
                controlToShowHide.Visible = !controlToShowHide.Visible;
            });
        }

        public static void UpdateArrow(Label panelHeading, Control controlToShowHide)
        {
            char shownChar = '▾';
            char collapsedChar = '▸';

            char replacementChar = shownChar;
            if(!controlToShowHide.Visible)
            {
                replacementChar = collapsedChar;
            }

            string text = panelHeading.Text;           
            // Any existing arrow characters at the start are stripped before adding the new one,
            // so repeated updates never stack arrows.
            text = replacementChar.ToString() + text.TrimStart(shownChar, collapsedChar);
            panelHeading.Text = text;
        }
    }
}
