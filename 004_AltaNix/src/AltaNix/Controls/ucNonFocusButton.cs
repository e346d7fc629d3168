/*
 * Button that cannot be selected, so clicking it does not move focus.
 */
using System.Windows.Forms;

namespace AltaNix.Controls {
    public class ucNonFocusButton : Button {
        public ucNonFocusButton() {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
