using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AltaNix;
using PXPLib;

namespace PXPLibWF
{
    /// <summary>
    /// Named sets of calibration points: the current selection is saved under a name and can be
    /// selected, added to the selection or taken out of it again later.
    /// </summary>
    public partial class SelectionGroupForm : SingleInstanceForm
    {
        private readonly PointXPCore _pxp;

        public SelectionGroupForm(PointXPCore pxp)
        {
            InitializeComponent();

            _pxp = pxp;
        }

        private class SelectionGroup
        {
            public string Name;
            public List<CalPoint> Points;

            public override string ToString()
            {
                return string.Format("{0} ({1} points)", Name, Points.Count);
            }
        }

        private SelectionGroup SelectedGroup
        {
            get { return listBoxGroups.SelectedItem as SelectionGroup; }
        }

        /// <summary>
        /// The current indexes of the group's points; points no longer in the model (another file
        /// was opened, or they were deleted) are left out.
        /// </summary>
        private int[] GetGroupIndexes(SelectionGroup group)
        {
            return group.Points.Select(p => _pxp.GetCalPointIndex(p)).Where(i => i > 0).ToArray();
        }

        private void buttonSaveSelection_Click(object sender, EventArgs e)
        {
            var points = PxpUtil.GetSelectedPoints(_pxp).ToList();
            if (points.Count == 0)
            {
                MessageBox.Show("No points are selected.", "Selection groups");
                return;
            }

            var name = textBoxGroupName.Text.Trim();
            if (name.Length == 0)
                name = "Group " + (listBoxGroups.Items.Count + 1);

            var group = new SelectionGroup { Name = name, Points = points };
            listBoxGroups.Items.Add(group);
            listBoxGroups.SelectedItem = group;
        }

        private void buttonSelectGroup_Click(object sender, EventArgs e)
        {
            if (SelectedGroup != null)
                PxpUtil.SelectOnly(_pxp, GetGroupIndexes(SelectedGroup));
        }

        private void buttonAddToSelection_Click(object sender, EventArgs e)
        {
            if (SelectedGroup != null)
                PxpUtil.AddToSelection(_pxp, GetGroupIndexes(SelectedGroup));
        }

        private void buttonRemoveFromSelection_Click(object sender, EventArgs e)
        {
            if (SelectedGroup != null)
                PxpUtil.RemoveFromSelection(_pxp, GetGroupIndexes(SelectedGroup));
        }

        private void buttonDeleteGroup_Click(object sender, EventArgs e)
        {
            if (SelectedGroup != null)
                listBoxGroups.Items.Remove(SelectedGroup);
        }
    }
}
