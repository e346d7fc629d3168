/*
 * Extends a ZedGraph control's right-click menu with font sizing, per-axis auto-scaling, axis
 * locks, CSV export of visible curves and a properties window. The constructor builds every menu
 * item once and subscribes to the control's ContextMenuBuilder event, which then adds the same
 * item instances to each menu the control builds, so check states carry over between openings.
 * Lock items only forward their check state to a LockableAxes instance created for the same graph.
 * Zoom and font handlers change the pane and then call AxisChange and/or Invalidate so the new
 * scales are recalculated and redrawn.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace NortaDor
{
    public class ContextMenuAdditions
    {
        ZedGraphControl _graph;
        /// <summary>
        /// Created in the constructor with the same graph; the lock menu items only set its LockX,
        /// LockY1 and LockY2 flags.
        /// </summary>
        LockableAxes _lockableAxes;
        ToolStripMenuItem _autoscaleXItem;
        ToolStripMenuItem _autoscaleY1Item;
        ToolStripMenuItem _autoscaleY2Item;
        ToolStripMenuItem _autoscaleY1SelectedRangeItem;
        ToolStripMenuItem _autoscaleY2SelectedRangeItem;

        ToolStripMenuItem _lockXItem;
        ToolStripMenuItem _lockY1Item;
        ToolStripMenuItem _lockY2Item;

        ToolStripMenuItem _fontItem;
        ToolStripMenuItem _scaleFontItem;
        ToolStripMenuItem _fontBiggerItem;
        ToolStripMenuItem _fontSmallerItem;
        ToolStripMenuItem _saveDataItem;
        ToolStripMenuItem _graphPropertiesItem;

        public ContextMenuAdditions(ZedGraphControl graph)
        {
            _graph = graph;
            // Subscribing stores this instance in the graph's event delegate, which keeps the
            // object alive after construction.
            _graph.ContextMenuBuilder += Graph_ContextMenuBuilder;
            _lockableAxes = new(_graph);
            CreateMenuItems();
        }

        public static void AddToGraph(ZedGraphControl graph)
        {
            // The instance is not stored; it stays reachable through the ContextMenuBuilder
            // subscription made in the constructor.
            ContextMenuAdditions cm = new(graph);
        }

        private void CreateMenuItems()
        {
            // unzoom
            _autoscaleXItem = new ToolStripMenuItem("Auto-Scale X");
            _autoscaleXItem.Click += new EventHandler(UnzoomXItem_Click);

            _autoscaleY1Item = new ToolStripMenuItem("Auto-Scale Y1");
            _autoscaleY1Item.Click += new EventHandler(UnzoomY1Item_Click);

            _autoscaleY2Item = new ToolStripMenuItem("Auto-Scale Y2");
            _autoscaleY2Item.Click += new EventHandler(UnzoomY2Item_Click);

            _autoscaleY1SelectedRangeItem = new ToolStripMenuItem("Auto-scale Y1 (selected range)");
            _autoscaleY1SelectedRangeItem.Click += new EventHandler(UnzoomY1SelectedRangeItem_Click);

            _autoscaleY2SelectedRangeItem = new ToolStripMenuItem("Auto-scale Y2 (selected range)");
            _autoscaleY2SelectedRangeItem.Click += new EventHandler(UnzoomY2SelectedRangeItem_Click);

            // lock
            _lockXItem = new ToolStripMenuItem("Lock X scale");
            // CheckOnClick toggles Checked before Click is raised, so the lock handlers read the
            // new state.
            _lockXItem.CheckOnClick = true;
            _lockXItem.Click += new EventHandler(LockXItem_Click);

            _lockY1Item = new ToolStripMenuItem("Lock Y1 scale");
            _lockY1Item.CheckOnClick = true;
            _lockY1Item.Click += new EventHandler(LockY1Item_Click);

            _lockY2Item = new ToolStripMenuItem("Lock Y2 scale");
            _lockY2Item.CheckOnClick = true;
            _lockY2Item.Click += new EventHandler(LockY2Item_Click);

            // font size
            _fontItem = new ToolStripMenuItem("Font");

            _scaleFontItem = new ToolStripMenuItem("Scaled");
            _scaleFontItem.CheckOnClick = true;
            // The initial state is copied from the pane before CheckedChanged is subscribed, so
            // this setup does not run the handler.
            _scaleFontItem.Checked = _graph.GraphPane.IsFontsScaled;
            _scaleFontItem.CheckedChanged += new EventHandler(ScaleFontItem_CheckedChanged);

            _fontBiggerItem = new ToolStripMenuItem("Larger");
            _fontBiggerItem.Click += new EventHandler(FontBiggerItem_Click);

            _fontSmallerItem = new ToolStripMenuItem("Smaller");
            _fontSmallerItem.Click += new EventHandler(FontSmallerItem_Click);

            _fontItem.DropDownItems.Add(_scaleFontItem);
            _fontItem.DropDownItems.Add(_fontBiggerItem);
            _fontItem.DropDownItems.Add(_fontSmallerItem);

            // save datapoints
            _saveDataItem = new ToolStripMenuItem("Save datapoints...");
            _saveDataItem.Click += _saveDataItem_Click;

            // graph properties
            _graphPropertiesItem = new ToolStripMenuItem("Graph properties...");
            _graphPropertiesItem.Click += _graphPropertiesItem_Click;
        }

        private void _saveDataItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "csv";
                sfd.Filter = "CSV files|*.csv|All files|*.*";

                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }


                try
                {
                    using (FileStream fs = File.Open(sfd.FileName, FileMode.Create, FileAccess.Write, FileShare.Read))
                    using (StreamWriter sw = new(fs))
                    {
                        // Rows are written up to the longest visible curve; shorter curves get
                        // empty cells.
                        int maxPoints = 0;

                        sw.Write("# ");
                        foreach (CurveItem curve in _graph.GraphPane.CurveList)
                        {
                            if (!curve.IsVisible)
                                continue;

                            // Each visible curve adds an X and a Y column, so the header and every
                            // data row keep the same column order.
                            sw.Write(curve.Label.Text + " X, " + curve.Label.Text + " Y, ");

                            if (curve.Points.Count > maxPoints)
                                maxPoints = curve.Points.Count;
                        }
                        sw.WriteLine();

                        // With visible curves A of 3 points and B of 1 point, rows are
                        // "xA,yA,xB,yB,", then "xA,yA,,,", then "xA,yA,,,"; each row ends with a
                        // comma.
                        for (int i = 0; i < maxPoints; i++)
                        {
                            foreach (CurveItem curve in _graph.GraphPane.CurveList)
                            {
                                if (!curve.IsVisible)
                                    continue;

                                if (i < curve.Points.Count)
                                {
                                    // Values use the invariant culture's format, so no decimal comma
                                    // can add extra columns.
                                    sw.Write(FormattableString.Invariant($"{curve.Points[i].X},{curve.Points[i].Y},"));
                                }
                                else
                                {
                                    // Two empty cells keep the following curves' values in their
                                    // own columns.
                                    sw.Write(",,");
                                }
                            }
                            sw.WriteLine();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure to open or write the chosen file is shown to the user instead of
                    // being thrown.
                    MessageBox.Show("Error saving graph data: " + ex.Message);
                    return;
                }
            }
        }

        private void _graphPropertiesItem_Click(object sender, EventArgs e)
        {
            ZedGraphPropertiesForm graphPropertiesForm = new ZedGraphPropertiesForm(_graph);
            graphPropertiesForm.Show();
        }

        private void Graph_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            // RemoveByKey does nothing when no item has that key, so this is harmless if the
            // control did not add them.
            menuStrip.Items.RemoveByKey("print");
            menuStrip.Items.RemoveByKey("page_setup");

            // Index 0 places the font submenu above the control's own items; everything else goes
            // after them.
            menuStrip.Items.Insert(0, _fontItem);

            // custom items at the end
            menuStrip.Items.Add(new ToolStripSeparator());

            menuStrip.Items.Add(_autoscaleXItem);
            menuStrip.Items.Add(_autoscaleY1Item);
            menuStrip.Items.Add(_autoscaleY2Item);
            menuStrip.Items.Add(_autoscaleY1SelectedRangeItem);
            menuStrip.Items.Add(_autoscaleY2SelectedRangeItem);

            menuStrip.Items.Add(new ToolStripSeparator());

            menuStrip.Items.Add(_lockXItem);
            menuStrip.Items.Add(_lockY1Item);
            menuStrip.Items.Add(_lockY2Item);

            menuStrip.Items.Add(new ToolStripSeparator());

            menuStrip.Items.Add(_saveDataItem);
            menuStrip.Items.Add(_graphPropertiesItem);
        }

        private void UnzoomXItem_Click(object sender, EventArgs e)
        {
            using (Graphics g = _graph.CreateGraphics())
            {
                // ResetAutoScale puts this axis back into automatic scaling; AxisChange then works
                // out the new range from the data.
                _graph.GraphPane.XAxis.ResetAutoScale(_graph.GraphPane, g);
                _graph.AxisChange();
                _graph.Invalidate();
            }
        }

        private void UnzoomY1Item_Click(object sender, EventArgs e)
        {
            using (Graphics g = _graph.CreateGraphics())
            {
                _graph.GraphPane.YAxis.ResetAutoScale(_graph.GraphPane, g);
                _graph.AxisChange();
                _graph.Invalidate();
            }
        }

        private void UnzoomY2Item_Click(object sender, EventArgs e)
        {
            using (Graphics g = _graph.CreateGraphics())
            {
                _graph.GraphPane.Y2Axis.ResetAutoScale(_graph.GraphPane, g);
                _graph.AxisChange();
                _graph.Invalidate();
            }
        }

        private void UnzoomY1SelectedRangeItem_Click(object sender, EventArgs e)
        {
            UnzoomYAxisSelectedRange(_graph.GraphPane.YAxis);
        }

        private void UnzoomY2SelectedRangeItem_Click(object sender, EventArgs e)
        {
            UnzoomYAxisSelectedRange(_graph.GraphPane.Y2Axis);
        }

        /// <summary>
        /// Fits the given Y axis to the points that lie inside the current X range, using only
        /// curves drawn against that axis.
        /// </summary>
        private void UnzoomYAxisSelectedRange(Axis axis)
        {
            using (var g = _graph.CreateGraphics())
            {
                var gp = _graph.GraphPane;
                double minX = gp.XAxis.Scale.Min;
                double maxX = gp.XAxis.Scale.Max;

                double minY = double.MaxValue;
                double maxY = double.MinValue;

                foreach (var curve in gp.CurveList)
                {
                    // Reference comparison, so only curves bound to this very axis instance count.
                    if (curve.GetYAxis(gp) != axis)
                    {
                        continue;
                    }

                    for (int i = 0; i < curve.Points.Count; i++)
                    {
                        PointPair point = curve.Points[i];
                        // Strict bounds: a point exactly on the X range edge is ignored.
                        if (point.X > minX && point.X < maxX)
                        {
                            if (point.Y < minY) minY = point.Y;
                            if (point.Y > maxY) maxY = point.Y;
                        }
                    }
                }

                // No matching point leaves the extremes at their start values, and the axis is
                // then left unchanged.
                if (minY == double.MaxValue || maxY == double.MinValue)
                {
                    return;
                }

                // For Y values 2, 7 and 4 inside the X range, the axis becomes 2 to 7 with no
                // margin.
                axis.Scale.Min = minY;
                axis.Scale.Max = maxY;

                _graph.AxisChange();
                _graph.Invalidate();
            }
        }

        private void LockXItem_Click(object sender, EventArgs e)
        {
            // LockableAxes receives the menu's current check state; the menu keeps no other lock
            // state.
            _lockableAxes.LockX = _lockXItem.Checked;
        }

        private void LockY1Item_Click(object sender, EventArgs e)
        {
            _lockableAxes.LockY1 = _lockY1Item.Checked;
        }

        private void LockY2Item_Click(object sender, EventArgs e)
        {
            _lockableAxes.LockY2 = _lockY2Item.Checked;
        }

        private void ScaleFontItem_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the check box, including when the user toggles it from the menu.
            _graph.GraphPane.IsFontsScaled = _scaleFontItem.Checked;
            _graph.Invalidate();
        }

        private void FontSmallerItem_Click(object sender, EventArgs e)
        {
            var gp = _graph.GraphPane;
            // Multiplies BaseDimension by 1.2; the Larger handler divides by the same factor, so
            // one click of each restores the value.
            gp.BaseDimension *= 1.2f;
            _graph.Invalidate();
        }

        private void FontBiggerItem_Click(object sender, EventArgs e)
        {
            var gp = _graph.GraphPane;
            // Dividing the pane's BaseDimension has the opposite effect of the Smaller handler.
            gp.BaseDimension /= 1.2f;
            _graph.Invalidate();
        }
    }
}
