using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AltaNix;
using PXPLib;
using TalviRen.Maths;

namespace PXPLibWF
{
    /// <summary>
    /// The calibration points as a table: their positions, encoders and fit errors. Time, RA, Dec,
    /// the encoders and Used can be edited in place; rows selected here are the points selected in
    /// every PointXP window.
    /// </summary>
    public partial class CalPointsForm : SingleInstanceForm
    {
        private readonly PointXPCore _pxp;
        private readonly SelectionGroupForm _selectionGroupForm;
        private readonly BindingList<CalPointRow> _rows = new BindingList<CalPointRow>();

        /// <summary>
        /// True while the rows or the grid selection are filled from the model, so their events do
        /// not write back.
        /// </summary>
        private bool _isRefreshing = false;

        private const string TimestampFormat = "yyyy-MM-dd HH:mm:ss";

        public CalPointsForm(PointXPCore pxp, SelectionGroupForm selectionGroupForm)
        {
            InitializeComponent();

            _pxp = pxp;
            _selectionGroupForm = selectionGroupForm;

            dataGridViewPoints.AutoGenerateColumns = false;
            foreach (DataGridViewColumn column in dataGridViewPoints.Columns)
            {
                if (column != columnIndex && column != columnTimestamp && column != columnUsed)
                    column.DefaultCellStyle.Format = "0.000";
            }
            dataGridViewPoints.DataSource = _rows;
            _rows.ListChanged += Rows_ListChanged;

            _pxp.ModelChanged += RefreshRows;
            _pxp.SelectionChanged += ShowSelection;

            RefreshRows();
        }

        /// <summary>
        /// Brings the point's row into view and makes it the selection.
        /// </summary>
        public void ShowPoint(CalPoint point)
        {
            int index = _pxp.GetCalPointIndex(point);
            if (index < 1)
                return;
            PxpUtil.SelectOnly(_pxp, index);
            dataGridViewPoints.FirstDisplayedScrollingRowIndex = index - 1;
        }

        private void RefreshRows()
        {
            _isRefreshing = true;

            // The rows are built again only when the points themselves changed; otherwise their
            // values are updated in place, which keeps the grid's scroll position and edit state.
            bool samePoints = _rows.Count == _pxp.NumCalPoints && _pxp.AllPointIndexes.All(i => _rows[i - 1].Point == _pxp.GetCalPoint(i));
            if (!samePoints)
            {
                _rows.RaiseListChangedEvents = false;
                _rows.Clear();
                foreach (var point in _pxp.AllPoints)
                    _rows.Add(new CalPointRow { Point = point });
                _rows.RaiseListChangedEvents = true;
            }
            for (int i = 0; i < _rows.Count; i++)
                FillRow(_rows[i], i + 1);
            if (!samePoints)
                _rows.ResetBindings();

            _isRefreshing = false;
            ShowSelection();
        }

        private void FillRow(CalPointRow row, int index)
        {
            var p = row.Point;
            row.Index = index;
            var time = p.ParsedDateTime;
            row.Timestamp = time == DateTime.MinValue ? (p.DateStr + " " + p.TimeStr).Trim() : time.ToString(TimestampFormat, CultureInfo.InvariantCulture);
            row.RADegs = MathUtil.RadsToDegs(p.RA);
            row.DecDegs = MathUtil.RadsToDegs(p.Dec);
            row.ThetaEncDegs = p.ThetaEnc * 360.0 / _pxp.ThetaCountsPerRev;
            row.PhiEncDegs = p.PhiEnc * 360.0 / _pxp.PhiCountsPerRev;
            row.Used = p.Used;
            row.TotalErrorArcsec = Angle.FromRads(p.DistErrRad).TotalArcsec;
            row.RaErrorArcsec = Angle.FromRads(p.RASkyErrRad).TotalArcsec;
            row.DecErrorArcsec = Angle.FromRads(p.DecErrRad).TotalArcsec;
            row.AzimuthDegs = MathUtil.RadsToDegs(p.Azimuth);
            row.AltitudeDegs = 90.0 - MathUtil.RadsToDegs(p.ZenithDist);
            row.ThetaSkyErrorArcsec = Angle.FromRads(p.ThetaErrRad).TotalArcsec;
            row.PhiSkyErrorArcsec = Angle.FromRads(p.PhiSkyErrRad).TotalArcsec;
            row.PhiEncErrorArcsec = Angle.FromRads(p.PhiEncErrRad).TotalArcsec;
        }

        /// <summary>
        /// Selects the rows of the selected points.
        /// </summary>
        private void ShowSelection()
        {
            _isRefreshing = true;
            foreach (DataGridViewRow gridRow in dataGridViewPoints.Rows)
                gridRow.Selected = _rows[gridRow.Index].Point.IsSelected;
            _isRefreshing = false;
        }

        /// <summary>
        /// An edit in the table goes to its point, and the model is fitted again.
        /// </summary>
        private void Rows_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_isRefreshing || e.ListChangedType != ListChangedType.ItemChanged || e.PropertyDescriptor == null)
                return;

            var row = _rows[e.NewIndex];
            var p = row.Point;
            switch (e.PropertyDescriptor.Name)
            {
                case nameof(CalPointRow.Used):
                    _pxp.UseCalPoint(p, row.Used);
                    return;
                case nameof(CalPointRow.Timestamp):
                    DateTime utc;
                    if (!DateTime.TryParse(row.Timestamp, CultureInfo.InvariantCulture, DateTimeStyles.None, out utc))
                    {
                        MessageBox.Show("Invalid time: " + row.Timestamp);
                        break;
                    }
                    SetTime(p, utc);
                    break;
                case nameof(CalPointRow.RADegs):
                    p.RA = MathUtil.DegsToRads(row.RADegs);
                    break;
                case nameof(CalPointRow.DecDegs):
                    p.Dec = MathUtil.DegsToRads(row.DecDegs);
                    break;
                case nameof(CalPointRow.ThetaEncDegs):
                    p.ThetaEnc = row.ThetaEncDegs / 360.0 * _pxp.ThetaCountsPerRev;
                    break;
                case nameof(CalPointRow.PhiEncDegs):
                    p.PhiEnc = row.PhiEncDegs / 360.0 * _pxp.PhiCountsPerRev;
                    break;
                default:
                    return;
            }
            _pxp.SuspendModelChanged();
            _pxp.ResumeModelChanged(true);
        }

        /// <summary>
        /// The point's time, as UTC, with the Julian day and the sidereal time at the site.
        /// </summary>
        private void SetTime(CalPoint p, DateTime utc)
        {
            p.DateStr = utc.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            p.TimeStr = utc.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            p.JDMark = PxpTime.UTtoJD(utc);
            p.LSTMark = PxpTime.JDtoLSTRad(p.JDMark, _pxp.Longitude);
        }

        private void dataGridViewPoints_SelectionChanged(object sender, EventArgs e)
        {
            if (_isRefreshing)
                return;
            foreach (DataGridViewRow gridRow in dataGridViewPoints.Rows)
                _rows[gridRow.Index].Point.IsSelected = gridRow.Selected;
            _pxp.OnSelectionChanged();
        }

        /// <summary>
        /// A click on a Used box counts at once, not only when the cell is left.
        /// </summary>
        private void dataGridViewPoints_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dataGridViewPoints.CurrentCell is DataGridViewCheckBoxCell)
                dataGridViewPoints.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridViewPoints_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Invalid value: " + e.Exception.Message);
        }

        /// <summary>
        /// Adds a point taken now, on the meridian at declination 0, with the encoders where the
        /// model puts that position; its encoders are then typed in as measured.
        /// </summary>
        private void buttonAddPoint_Click(object sender, EventArgs e)
        {
            var p = new CalPoint { Name = "Point " + (_pxp.NumCalPoints + 1), Used = true };
            SetTime(p, DateTime.UtcNow);
            TalviRen.Astro.ACT.FromJDToJ2000(p.JDMark, p.LSTMark, 0.0, out p.RA, out p.Dec);
            _pxp.CtoEnc(p.LSTMark, p.JDMark, p.RA, p.Dec, 1, out p.ThetaEnc, out p.PhiEnc);
            int index = _pxp.AddCalPoint(p);
            ShowPoint(_pxp.GetCalPoint(index));
        }

        private void buttonDeleteSelected_Click(object sender, EventArgs e)
        {
            _pxp.SuspendModelChanged();
            foreach (var index in _pxp.AllPointIndexes.Where(i => _pxp.GetCalPoint(i).IsSelected).Reverse().ToList())
                _pxp.RemoveCalPoint(index);
            _pxp.ResumeModelChanged(false);
        }

        private void buttonEnableSelected_Click(object sender, EventArgs e)
        {
            PxpUtil.SetSelectedPointsEnabled(_pxp, true, false);
        }

        private void buttonEnableOnlySelected_Click(object sender, EventArgs e)
        {
            PxpUtil.EnableOnlySelectedPoints(_pxp);
        }

        private void buttonDisableSelected_Click(object sender, EventArgs e)
        {
            PxpUtil.SetSelectedPointsEnabled(_pxp, false, false);
        }

        private void buttonInvertSelection_Click(object sender, EventArgs e)
        {
            PxpUtil.InvertSelection(_pxp);
        }

        private void buttonSelectNearby_Click(object sender, EventArgs e)
        {
            var first = PxpUtil.GetFirstSelectedPoint(_pxp);
            if (first != null)
                PxpUtil.SelectNearbyPoints(_pxp, first, (double)numericUpDownNearbyDegs.Value);
        }

        private void buttonGroups_Click(object sender, EventArgs e)
        {
            _selectionGroupForm.Show();
        }
    }
}
