/*
 * Adds a right-click menu to a TabControl's headers for moving a tab one place left or right, or
 * detaching it into its own window. A right-click on a header records that page in
 * _rightClickedTab, and each menu handler acts on the recorded page. Detaching moves the page into
 * a header-less TabControl on a new form. When that form closes, the page is put back after the
 * tabs that preceded it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix
{

    public class DetachableTabPages
    {
        /// <summary>
        /// The returned instance stays reachable through the event handlers it attaches, so callers
        /// need not keep it.
        /// </summary>
        public static DetachableTabPages Apply(TabControl tabControl)
        {
            return new DetachableTabPages(tabControl);
        }

        public DetachableTabPages(TabControl tabControl)
        {
            _tabControl = tabControl;

            tabControl.MouseDown += TabControl_MouseDown;

            // Make the menu strip showing options when right-clicking this control
            contextMenu = new ContextMenuStrip();
            ToolStripItem item;
            item = this.contextMenu.Items.Add("&Detach");
            item.Click += Detach_Click;
            item = this.contextMenu.Items.Add("Move &left");
            item.Click += MoveLeft_Click;
            item = this.contextMenu.Items.Add("Move &right");
            item.Click += MoveRight_Click;

        }

        private void MoveLeft_Click(object sender, EventArgs e)
        {
            MoveSelectedTab(-1);
        }

        private void MoveRight_Click(object sender, EventArgs e)
        {
            MoveSelectedTab(1);
        }

        private void Detach_Click(object sender, EventArgs e)
        {
            DetachSelectedTab();
        }

        private TabPage _rightClickedTab = null;
        private void TabControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // With one tab or none the menu is not shown, so the last page can't be detached
                // or moved.
                if (_tabControl.TabCount <= 1)
                {
                    return;
                }

                for (int i = 0; i < _tabControl.TabCount; i++)
                {
                    if (_tabControl.GetTabRect(i).Contains(e.Location))
                    {
                        _rightClickedTab = _tabControl.TabPages[i];
                        contextMenu.Show(_tabControl, e.Location);
                        Trace.WriteLine(string.Format("Tab {0}, {1}", i, _tabControl.TabPages[i].Text));
                    }
                }
            }
        }


        private void DetachSelectedTab()
        {
            TabPage selectedTabPage = _rightClickedTab;
            if (_rightClickedTab == null)
                return;

            // Weak references to the pages left of the detached one. They let the closing handler
            // find where to reinsert it without keeping those pages alive.
            var priorTabPages = new List<WeakReference>();
            for (int i = 0; i < _tabControl.TabCount; i++)
            {
                TabPage tabPage = _tabControl.TabPages[i];
                if (object.ReferenceEquals(tabPage, selectedTabPage))
                    break;

                priorTabPages.Add(new WeakReference(tabPage));
            }

            var detachedForm = new DetachedTabForm()
            {
                Text = selectedTabPage.Text,
                ClientSize = _tabControl.Size,
                StartPosition = FormStartPosition.Manual,
                Location = Control.MousePosition
            };

            // We only want the tabs displayed in the current-moving form, so construct a new tab control
            // containing only the right-clicked page
            var tabControlInFormHost = new TabControl();
            HideTabHeader(tabControlInFormHost);
            tabControlInFormHost.Dock = DockStyle.Fill;
            // Adding the page to the new host's collection takes it out of the original
            // TabControl, since a control has only one parent.
            tabControlInFormHost.TabPages.Add(_rightClickedTab);
            detachedForm.Controls.Add(tabControlInFormHost);

            detachedForm.FormClosing += (sender1, e1) =>
            {

                // Reinsertion goes just after the highest index any surviving earlier page now
                // has; pages no longer in the control give -1 from IndexOf. Example: detach C from
                // A,B,C,D. If A and B are still at 0 and 1, C returns at index 2; if neither is
                // found, it goes to index 0.
                int maxIndex = -1;

                foreach (var weakReference in priorTabPages)
                {
                    // NOTE: could check weakReference.IsAlive, but then we'd never
                    // remove unused references.
                    var tabPage = weakReference.Target as TabPage;

                    if (tabPage != null)
                    {
                        maxIndex = Math.Max(maxIndex, _tabControl.TabPages.IndexOf(tabPage));
                    }
                }

                _tabControl.TabPages.Insert(maxIndex + 1, tabControlInFormHost.SelectedTab);
            };

            detachedForm.Show();
        }

        /// <summary>
        /// Hide tab header for a tab host (for moved tabs)
        /// </summary>
        /// <param name="tc"></param>
        private void HideTabHeader(TabControl tc)
        {
            // Flat buttons with a fixed item size of zero width and one pixel height leave no
            // visible header strip.
            tc.Appearance = TabAppearance.FlatButtons;
            tc.ItemSize = new Size(0, 1);
            tc.SizeMode = TabSizeMode.Fixed;
        }



        private void MoveSelectedTab(int delta)
        {
            TabPage selectedTabPage = _rightClickedTab;
            if (_rightClickedTab == null)
                return;

            int currIndex = _tabControl.TabPages.IndexOf(selectedTabPage);
            if (currIndex < 0)
            {
                return;
            }

            // Moves past either end do nothing; e.g. Move left on the first tab gives -1 and
            // returns.
            int newIndex = currIndex + delta;
            if (newIndex < 0 || newIndex >= _tabControl.TabPages.Count)
                return;

            // The prior selection is reapplied after the remove and insert so the tab that was
            // showing stays showing.
            TabPage priorSelectedTab = _tabControl.SelectedTab;
            _tabControl.TabPages.Remove(selectedTabPage);
            _tabControl.TabPages.Insert(newIndex, selectedTabPage);

            // display previously selected tab
            _tabControl.SelectedTab = priorSelectedTab;
        }

        private TabControl _tabControl;

        private ContextMenuStrip contextMenu;
    }

    public class DetachedTabForm : Form
    {
        public DetachedTabForm()
        {


        }
    }
}
