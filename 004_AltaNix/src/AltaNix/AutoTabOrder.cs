using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix
{
    public class AutoTabOrder
    {

        // Allow the tab index of controls using positioned layout to be assigned
        // for more natural tab-keying

        /// <summary>
        /// Sets the tab order of a collection of controls by x-y postition,
        /// optionally recursing into container controls
        /// </summary>
        public static void Apply(Control parent, int closeEnoughYFactor = 7 /* in pixels */)
        {
            // Tab indexes go up in steps of 10 (0, 10, 20...), so a control can later be slotted
            // between two neighbours without renumbering.
            const int TabSeparation = 10;

            // get list of controls and positions
            var ctlPos = from c in parent.Controls.OfType<Control>()
                         select new ControlInfo(c);

            // order by vertical position (top) to left (left)
            var ctlPosOrdered = from ci in ctlPos
                                orderby ci.Top, ci.Left
                                select ci;
            List<ControlInfo> ctlPosOrderedList = ctlPosOrdered.ToList();

            // Assign identical y positions to controls that are close together
            int prevTop = -9999;
            // Runs in top-then-left order, so each row is anchored by its topmost control. With
            // the default factor of 7, tops 100, 105 and 112 become 100, 100, 112, because 112 is
            // more than 7 below the anchor 100.
            foreach (ControlInfo ci in ctlPosOrderedList)
            {
                // Set all controls "close" in vertical position to have the same top position.
                if (ci.Top > prevTop + closeEnoughYFactor)
                {
                    // far enough that we definitely moved to a new row
                    prevTop = ci.Top;
                }
                else
                {
                    // close to the previous row, so assume it's actually the same row
                    ci.Top = prevTop;
                }
            }

            // order by vertical position (top) to left (left), again, since we've adjusted the tops positions
            ctlPosOrdered = from ci in ctlPosOrderedList
                            orderby ci.Top, ci.Left
                            select ci;

            // A second sort is needed because snapping tops can put a control that sat lower but
            // further left ahead of one that sat higher.
            ctlPosOrderedList = ctlPosOrdered.ToList();

            // assign new tab ordering; 
            int curTabIdx = 0;
            foreach (ControlInfo ci in ctlPosOrderedList)
            {
                Control control = ci.Control;
                control.TabIndex = curTabIdx;
                curTabIdx += TabSeparation;
                // Child indexes also restart at 0 inside each container; tab order is scoped per
                // container, so this does not clash with the parent's numbering.
                if(control.HasChildren)
                {
                    Apply(control, closeEnoughYFactor);
                }
            }


        }


        /// <summary>
        /// Internal class used to sort the tab order.
        /// </summary>
        private class ControlInfo
        {
            /// <summary>
            /// Copies the position so the snapped Top can be changed without moving the real
            /// control.
            /// </summary>
            public ControlInfo(Control c)
            {
                Control = c;
                Top = c.Top;
                Left = c.Left;
            }

            public int Top;
            public int Left;
            public Control Control;
        }
    }
}
