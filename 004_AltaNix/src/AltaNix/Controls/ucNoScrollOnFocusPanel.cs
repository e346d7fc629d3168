/*
 * Panel that can stop WinForms from scrolling a child into view when it becomes active.
 * ScrollToControl scrolls only while AllowScrollingOnFocus is on and either the child itself is
 * focused or ScrollIfContainsFocusButNotFocused is set. Otherwise it returns the current display
 * location, so the view stays put.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix.Controls {
    public class ucNoScrollOnFocusPanel : Panel {
        [DefaultValue(true)]
        [Browsable(false)]
        public bool AllowScrollingOnFocus { get; set; } = true;

        [DefaultValue(false)]
        [Browsable(false)]
        public bool ScrollIfContainsFocusButNotFocused { get; set; } = false;

        protected override void OnMouseClick(MouseEventArgs e) {
            if(e.Button == MouseButtons.Right) {
                // Ctrl+Shift with a right click toggles scrolling at runtime and traces the new
                // state.
                if((ModifierKeys & (Keys.Shift | Keys.Control)) == (Keys.Shift | Keys.Control)) {
                    AllowScrollingOnFocus = !AllowScrollingOnFocus;
                    Trace.WriteLine("Toggling AllowScrollingOnFocus = " + AllowScrollingOnFocus);
                }
            }
            base.OnMouseClick(e);
        }

        protected override Point ScrollToControl(Control activeControl) {
            // Returning the current location prevents the panel from
            // scrolling to the active control when the panel loses and regains focus
            if(AllowScrollingOnFocus && (activeControl.Focused || ScrollIfContainsFocusButNotFocused)) {
                return base.ScrollToControl(activeControl);
            } else {
                return this.DisplayRectangle.Location;
            }
        }
    }
}
