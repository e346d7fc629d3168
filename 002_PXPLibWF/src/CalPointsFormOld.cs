/*
 * Shows the calibration points of a PointXPCore as a checked list and keeps list and model in step
 * both ways. Model changes rebuild the whole list and selection changes reselect its lines, while
 * the user's checks and selections are written back to the model. Model points are numbered from
 * 1, list lines from 0, hence the +1 offsets.
 */
using System;
using System.Windows.Forms;
using AltaNix;
using PXPLib;
using TalviRen.Maths;

namespace PXPLibWF
{
    /// <summary>
    /// The earlier calibration point list: one line per point with its name, time, position and
    /// error. The check box is the point's Used flag; the selected lines are the selected points.
    /// </summary>
    public partial class CalPointsFormOld : SingleInstanceForm
    {
        private readonly PointXPCore _pxp;
        private readonly SelectionGroupForm _selectionGroupForm;

        /// <summary>
        /// True while the list is filled from the model, so its events do not write back.
        /// </summary>
        private bool _isRefreshing = false;

        public CalPointsFormOld(PointXPCore pxp, SelectionGroupForm selectionGroupForm)
        {
            InitializeComponent();

            _pxp = pxp;
            _selectionGroupForm = selectionGroupForm;
            _pxp.ModelChanged += FillList;
            _pxp.SelectionChanged += ShowSelection;

            FillList();
        }

        private void FillList()
        {
            // Setting Checked and Selected below raises the list's events; the flag keeps their
            // handlers from writing half-built state back to the model.
            _isRefreshing = true;
            listViewPoints.BeginUpdate();
            listViewPoints.Items.Clear();
            for (int i = 1; i <= _pxp.NumCalPoints; i++)
            {
                var p = _pxp.GetCalPoint(i);
                var item = new ListViewItem(new[]
                {
                    i.ToString(),
                    p.Name,
                    p.DateStr,
                    p.TimeStr,
                    Angle.FromRads(p.RA).ToHms(),
                    Angle.FromRads(p.Dec).ToDms(),
                    Format.ErrStr(p.DistErrRad)
                });
                item.Checked = p.Used;
                item.Selected = p.IsSelected;
                listViewPoints.Items.Add(item);
            }
            listViewPoints.EndUpdate();
            labelSummary.Text = string.Format("{0} of {1} points used", _pxp.NumPointsUsed, _pxp.NumCalPoints);
            _isRefreshing = false;
        }

        private void ShowSelection()
        {
            _isRefreshing = true;
            foreach (ListViewItem item in listViewPoints.Items)
                item.Selected = _pxp.GetCalPoint(item.Index + 1).IsSelected;
            _isRefreshing = false;
        }

        private void listViewPoints_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (_isRefreshing)
                return;
            // A check toggles the Used flag of the point whose number is this line's index plus
            // one.
            _pxp.UseCalPoint(e.Item.Index + 1, e.Item.Checked);
        }

        private void listViewPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isRefreshing)
                return;
            foreach (ListViewItem item in listViewPoints.Items)
                _pxp.GetCalPoint(item.Index + 1).IsSelected = item.Selected;
            // The model is notified once, after every point's flag is copied. ShowSelection then
            // runs under the refresh flag, so this handler is not re-entered.
            _pxp.OnSelectionChanged();
        }

        private void buttonGroups_Click(object sender, EventArgs e)
        {
            _selectionGroupForm.Show();
        }
    }
}
