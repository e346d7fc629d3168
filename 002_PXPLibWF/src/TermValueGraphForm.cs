/*
 * Records snapshots of a PointXPCore model's error terms and plots how each term's value moves
 * across the snapshots. A capture happens when the capture button is pressed or, with auto capture
 * checked, on every ModelChanged event; it copies the encoder offsets, tilts and terms 1 to 45
 * into a TermCaptureGroup that is appended to both _captures and listBoxCaptures. RebuildGraph
 * then empties every curve and replots all captures, with the capture's position as X, its value
 * in arcseconds as Y, and tooltip text stored in each point's Tag for the mouse-move handler. Each
 * entry in listBoxTerms owns one curve plus a getter delegate; list selection toggles curve
 * visibility, and the relative checkbox is read by each curve's point transformation.
 */
using System;
using Label = System.Windows.Forms.Label;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PXPLib;
using ZedGraph;
using NortaDor;
using TalviRen.Drawing;
using TalviRen.Maths;
using System.Drawing;
using System.Text;
using System.Linq;
using AltaNix;

namespace PXPLibWF
{
    public class TermValueGraphForm : SingleInstanceForm
    {
        /// <summary>
        /// Model being watched; its values are read at capture time and its counts again whenever
        /// the graph is rebuilt.
        /// </summary>
        private PointXPCore _pxp;

        private ZedGraph.ZedGraphControl graph;
        private Label label1;
        private Button buttonCapture;
        private Button buttonClear;
        private CheckBox checkBoxShowKey;
        private ToolTip pointToolTip;
        private CheckBox checkBoxAutoCapture;
        private ListBox listBoxTerms;
        private CheckBox checkBoxShowRelative;
        private Label label2;
        private ListBox listBoxCaptures;
        private Button buttonDeleteSelected;

        /// <summary>
        /// Hands out one colour per curve, in the order AddDisplayTerm creates them.
        /// </summary>
        private GraphColors _graphColors = new GraphColors();
        /// <summary>
        /// Ordered capture history whose index becomes the X value of every plotted point; it is
        /// kept in step with listBoxCaptures by adding and removing the same objects in both.
        /// </summary>
        private List<TermCaptureGroup> _captures = new List<TermCaptureGroup>();

        /// <summary>
        /// Fresh array on each read; the cast holds because AddDisplayTerm is the only code that
        /// adds items to listBoxTerms.
        /// </summary>
        private TermItem[] AllTermItems => listBoxTerms.Items.Cast<TermItem>().ToArray();


        /// <summary>
        /// Exclusive upper bound for term indices, compared against int loop counters, so indices
        /// run up to 45 and each capture holds 46 entries.
        /// </summary>
        private const double MAX_TERM = 46;
        
        /// <summary>
        /// InitializeComponent must run first because SetupGraph and PopulateListbox use the graph
        /// and list box it creates.
        /// </summary>
        public TermValueGraphForm ( PointXPCore pxp )
        {
            InitializeComponent();

            _pxp = pxp;
            _pxp.ModelChanged += _pxp_ModelChanged;

            SetupGraph();

            PopulateListbox();
        }

        private void SetupGraph ()
        {
            GraphTheme.ApplyDarkMode(graph);
            CurveSelector.EnableCurveSelection(graph);

            graph.IsShowPointValues = true;

            GraphPane pane = graph.GraphPane;

            pane.Title.IsVisible = false;

            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.Title.Text = "Iteration";

            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.Title.Text = "Term value (arcsec)";

            pane.Legend.IsVisible = false;


            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>
        /// Adds the four named quantities, then one entry per term index from 5 to 45; indices 0 to
        /// 4 of Terms get no entry of their own.
        /// </summary>
        private void PopulateListbox ()
        {
            AddDisplayTerm("Phi encoder offset", pxp => pxp.PhiEncOffset );
            AddDisplayTerm("Theta encoder offset", pxp => pxp.ThetaEncOffset );
            AddDisplayTerm("North tilt", pxp => pxp.ErrorNorth );
            AddDisplayTerm("West tilt", pxp => pxp.ErrorWest );

            for ( int i = 5; i < MAX_TERM; i++ )
            {
                AddDisplayTerm( TermIndexToName( i ), i );
            }

            // Selects the four named entries plus terms 5 and 6; each Add raises
            // SelectedIndexChanged, whose handler hides every curve not selected, so only these
            // six start visible.
            listBoxTerms.SelectedIndices.Clear();
            listBoxTerms.SelectedIndices.Add(0);
            listBoxTerms.SelectedIndices.Add(1);
            listBoxTerms.SelectedIndices.Add(2);
            listBoxTerms.SelectedIndices.Add(3);
            listBoxTerms.SelectedIndices.Add(4);
            listBoxTerms.SelectedIndices.Add(5);
        }


        /// <summary>
        /// Falls back to a placeholder for indices outside PxpUtil.TermNames, e.g. 50 past the end
        /// gives "Unknown Term 50"; otherwise the name is followed by the index in brackets.
        /// </summary>
        private string TermIndexToName ( int i )
        {
            if ( i < 0 || i >= PxpUtil.TermNames.Length )
                return $"Unknown Term {i}";

            return $"{PxpUtil.TermNames[i]} ({i})";
        }


        /// <summary>
        /// Reads the checkbox on each call, so toggling relative mode needs only a redraw. In
        /// relative mode each Y is offset by the raw Y of the same curve's first point, e.g. 12,
        /// 15, 9 become 0, 3, -3.
        /// </summary>
        private PointPair TransformPoint ( PointPair input, TransformablePointList pointList )
        {
            if ( checkBoxShowRelative.Checked )
            {
                return new PointPair(input.X, input.Y - pointList.GetUntransformedPoint(0).Y);
            }
            else
            {
                return input;
            }
        }


        /// <summary>
        /// Creates one curve and its list entry; the getter returns radians and RebuildGraph
        /// converts the result.
        /// </summary>
        private void AddDisplayTerm ( string name, Func<TermCaptureGroup, double> valueGetterRads )
        {
            TransformablePointList pointList = new TransformablePointList();
            // The lambda captures this call's own pointList, so each curve subtracts its own first
            // point; it is assigned after construction because it refers to the variable.
            pointList.Transformation = point => TransformPoint( point, pointList );

            // The display name doubles as the curve's legend label.
            LineItem line = graph.GraphPane.AddCurve(name, pointList, _graphColors.NextColor(), SymbolType.Circle);

            TermItem item = new TermItem
            {
                Name = name,
                Line = line,
                ValueGetterRads = valueGetterRads
            };

            listBoxTerms.Items.Add(item);
        }

        /// <summary>
        /// termIndex is a parameter, so each closure keeps its own index; with 46 stored terms,
        /// indices 5 to 45 are in range.
        /// </summary>
        private void AddDisplayTerm ( string name, int termIndex )
        {
            AddDisplayTerm( name, capture => capture.Terms[termIndex] );
        }


        private void CaptureTerms ()
        {
            // The name is shown in listBoxCaptures through ToString and records the model's counts
            // at capture time.
            TermCaptureGroup group = new TermCaptureGroup();

            group.Name = $"{_pxp.NumPointsUsed} points, {_pxp.NumErrorTermsInUse} terms";

            group.PhiEncOffset = _pxp.PhiEncOffset;
            group.ThetaEncOffset = _pxp.ThetaEncOffset;
            group.ErrorNorth = _pxp.ErrorNorth;
            group.ErrorWest = _pxp.ErrorWest;

            // Index 0 gets a placeholder so that Terms[i] lines up with GetMountError(i) for i
            // from 1 to 45.
            group.Terms.Add(0);

            for ( int i = 1; i < MAX_TERM; i++ )
            {
                group.Terms.Add(_pxp.GetMountError( i ));
            }

            // Both collections get the same object so the delete handler can remove it from each
            // by reference.
            _captures.Add( group );
            listBoxCaptures.Items.Add( group );

            RebuildGraph();
        }


        /// <summary>
        /// Replots everything from scratch rather than appending, so captures removed from
        /// _captures also vanish from every curve.
        /// </summary>
        private void RebuildGraph ()
        {
            foreach ( TermItem item in AllTermItems )
            {
                item.Line.Clear();
            }

            // X is the capture's current position, so deleting capture 1 of captures 0, 1 and 2
            // moves the old capture 2 to X = 1.
            for ( int xVal = 0; xVal < _captures.Count; xVal++ )
            {
                TermCaptureGroup capture = _captures[xVal];

                // Hidden curves are filled too, so reselecting a term shows its points without
                // another rebuild.
                foreach ( TermItem item in AllTermItems )
                {
                    double valueRads = item.ValueGetterRads( capture );
                    // Converts radians to arcseconds for the Y axis, e.g. 1e-5 rad is about 2.06
                    // arcsec, since one radian is about 206265 arcsec.
                    Angle valueAngle = Angle.FromRads( valueRads );

                    PointPair point = new PointPair(
                            xVal,
                            valueAngle.TotalArcsec);

                    StringBuilder tooltipText = new StringBuilder();
                    tooltipText.AppendLine(item.Name);
                    tooltipText.AppendLine($"Iteration: {xVal}");
                    tooltipText.AppendLine("Value: (" + valueAngle.ToShortDms() + ")" );
                    tooltipText.AppendLine($"Number of terms: {_pxp.NumErrorTermsInUse}");
                    tooltipText.AppendLine($"Number of enabled points: {_pxp.NumPointsUsed}");

                    // Tag carries the ready-made text that FormatGraphPointTooltipText returns on
                    // hover.
                    point.Tag = tooltipText.ToString();

                    item.Line.AddPoint(point);
                }
            }

            graph.AxisChange();
            graph.Invalidate();
        }


        /// <summary>
        /// When auto capture is unchecked, model changes are ignored and captures come only from
        /// the button.
        /// </summary>
        private void _pxp_ModelChanged ()
        {
            if ( checkBoxAutoCapture.Checked )
            {
                CaptureTerms();
            }
        }

        private void buttonCapture_Click(object sender, EventArgs e)
        {
            CaptureTerms();
        }
        
        
        /// <summary>
        /// Looks for the point nearest the cursor within 7 pixels across the pane's curves and
        /// shows that point's stored tooltip, hiding the tooltip when nothing is near or the text
        /// is empty.
        /// </summary>
        private bool Graph_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            var mousePt = e.Location;
            using (Graphics g = sender.CreateGraphics())
            {
                GraphPane pane = sender.GraphPane;

                if ( PointFinder.FindNearestPointImproved(pane, mousePt, sender.GraphPane.CurveList,
                         7, out CurveItem curve, out int iPt) && iPt >= 0 )
                {
                    string tooltipText = FormatGraphPointTooltipText(sender, pane, curve, iPt);
                    if ( tooltipText != null && tooltipText.Length > 0 )
                    {
                        string prevText = pointToolTip.GetToolTip(sender);
                        // Reassigns the text only when it differs or the tooltip is off, so moving
                        // over the same point doesn't reset the same text repeatedly.
                        if ( !pointToolTip.Active || tooltipText != prevText )
                        {
                            pointToolTip.SetToolTip(sender, tooltipText);
                            pointToolTip.Active = true;
                        }
                    }
                    else
                    {
                        pointToolTip.Active = false;
                    }
                }
                else
                {
                    pointToolTip.Active = false;
                }
            }
            // Returning false lets ZedGraph continue its own mouse-move handling.
            return false;
        }

        
        /// <summary>
        /// Returns the point's Tag as a string; a null Tag gives null, which the caller treats as
        /// no tooltip.
        /// </summary>
        private string FormatGraphPointTooltipText(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            PointPair point = curve.Points[iPt];

            return (string)point.Tag;
        }

        /// <summary>
        /// Emptying both collections and rebuilding leaves every curve with no points.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            listBoxCaptures.Items.Clear();
            _captures.Clear();
            RebuildGraph();
        }

        private void checkBoxShowKey_CheckedChanged(object sender, EventArgs e)
        {
            graph.GraphPane.Legend.IsVisible = checkBoxShowKey.Checked;
            graph.Invalidate();
        }

        /// <summary>
        /// Also wired to listBoxCaptures, where it just reapplies term visibility; both the curve
        /// and its legend entry follow the selection.
        /// </summary>
        private void listBoxTerms_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<TermItem> selectedItems = listBoxTerms.SelectedItems.Cast<TermItem>().ToList();

            foreach ( TermItem item in AllTermItems )
            {
                bool selected = selectedItems.Contains( item );
                item.Line.IsVisible = selected;
                item.Line.Label.IsVisible = selected;
            }

            // Rescales the axes to the points of the curves that remain visible.
            graph.AxisChange();
            graph.Invalidate();
        }

        /// <summary>
        /// No rebuild is needed because TransformPoint reads the checkbox on each point access;
        /// AxisChange refits the axes to the shifted Y range.
        /// </summary>
        private void checkBoxShowRelative_CheckedChanged(object sender, EventArgs e)
        {
            graph.AxisChange();
            graph.Invalidate();
        }

        private void buttonDeleteSelected_Click(object sender, EventArgs e)
        {
            // Copies the selection first, because removing items from the list box changes
            // SelectedItems while it would be enumerated.
            List<TermCaptureGroup> toRemove = listBoxCaptures.SelectedItems.Cast<TermCaptureGroup>().ToList();

            foreach ( TermCaptureGroup item in toRemove )
            {
                listBoxCaptures.Items.Remove( item );
                _captures.Remove( item );
            }

            RebuildGraph();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose ( bool disposing )
        {
            // components owns pointToolTip, which is created with this container in
            // InitializeComponent.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container();
            this.graph = new ZedGraph.ZedGraphControl();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonCapture = new System.Windows.Forms.Button();
            this.buttonClear = new System.Windows.Forms.Button();
            this.checkBoxShowKey = new System.Windows.Forms.CheckBox();
            this.pointToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxAutoCapture = new System.Windows.Forms.CheckBox();
            this.listBoxTerms = new System.Windows.Forms.ListBox();
            this.checkBoxShowRelative = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.listBoxCaptures = new System.Windows.Forms.ListBox();
            this.buttonDeleteSelected = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.graph.Location = new System.Drawing.Point(159, 35);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0;
            this.graph.ScrollMaxX = 0;
            this.graph.ScrollMaxY = 0;
            this.graph.ScrollMaxY2 = 0;
            this.graph.ScrollMinX = 0;
            this.graph.ScrollMinY = 0;
            this.graph.ScrollMinY2 = 0;
            this.graph.Size = new System.Drawing.Size(670, 419);
            this.graph.TabIndex = 0;
            this.graph.UseExtendedPrintDialog = true;
            // Hover tooltips come from this handler, which reads the Tag set in RebuildGraph.
            this.graph.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.Graph_MouseMoveEvent);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 235);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Terms to display:";
            // 
            // buttonCapture
            // 
            this.buttonCapture.Location = new System.Drawing.Point(12, 12);
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.Size = new System.Drawing.Size(137, 23);
            this.buttonCapture.TabIndex = 3;
            this.buttonCapture.Text = "&Capture current terms";
            this.buttonCapture.UseVisualStyleBackColor = true;
            this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(12, 189);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(77, 23);
            this.buttonClear.TabIndex = 3;
            this.buttonClear.Text = "Clear all";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // checkBoxShowKey
            // 
            this.checkBoxShowKey.AutoSize = true;
            this.checkBoxShowKey.Location = new System.Drawing.Point(159, 12);
            this.checkBoxShowKey.Name = "checkBoxShowKey";
            this.checkBoxShowKey.Size = new System.Drawing.Size(88, 17);
            this.checkBoxShowKey.TabIndex = 4;
            this.checkBoxShowKey.Text = "Show legend";
            this.checkBoxShowKey.UseVisualStyleBackColor = true;
            this.checkBoxShowKey.CheckedChanged += new System.EventHandler(this.checkBoxShowKey_CheckedChanged);
            // 
            // checkBoxAutoCapture
            // 
            this.checkBoxAutoCapture.AutoSize = true;
            this.checkBoxAutoCapture.Location = new System.Drawing.Point(12, 40);
            this.checkBoxAutoCapture.Name = "checkBoxAutoCapture";
            this.checkBoxAutoCapture.Size = new System.Drawing.Size(141, 17);
            this.checkBoxAutoCapture.TabIndex = 4;
            this.checkBoxAutoCapture.Text = "Auto capture on change";
            // No handler is attached; _pxp_ModelChanged reads Checked each time the model changes.
            this.checkBoxAutoCapture.UseVisualStyleBackColor = true;
            // 
            // listBoxTerms
            // 
            this.listBoxTerms.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.listBoxTerms.FormattingEnabled = true;
            this.listBoxTerms.IntegralHeight = false;
            this.listBoxTerms.Location = new System.Drawing.Point(12, 251);
            this.listBoxTerms.Name = "listBoxTerms";
            // Lets the user pick several terms at once with Shift and Ctrl.
            this.listBoxTerms.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxTerms.Size = new System.Drawing.Size(137, 203);
            this.listBoxTerms.TabIndex = 6;
            this.listBoxTerms.SelectedIndexChanged += new System.EventHandler(this.listBoxTerms_SelectedIndexChanged);
            // 
            // checkBoxShowRelative
            // 
            this.checkBoxShowRelative.AutoSize = true;
            this.checkBoxShowRelative.Location = new System.Drawing.Point(253, 12);
            this.checkBoxShowRelative.Name = "checkBoxShowRelative";
            this.checkBoxShowRelative.Size = new System.Drawing.Size(124, 17);
            this.checkBoxShowRelative.TabIndex = 4;
            this.checkBoxShowRelative.Text = "Show relative values";
            this.checkBoxShowRelative.UseVisualStyleBackColor = true;
            this.checkBoxShowRelative.CheckedChanged += new System.EventHandler(this.checkBoxShowRelative_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Captures:";
            // 
            // listBoxCaptures
            // 
            this.listBoxCaptures.FormattingEnabled = true;
            this.listBoxCaptures.IntegralHeight = false;
            this.listBoxCaptures.Location = new System.Drawing.Point(12, 89);
            this.listBoxCaptures.Name = "listBoxCaptures";
            this.listBoxCaptures.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxCaptures.Size = new System.Drawing.Size(137, 94);
            this.listBoxCaptures.TabIndex = 6;
            // Shares the terms list's handler, so changing the capture selection only reapplies
            // term visibility.
            this.listBoxCaptures.SelectedIndexChanged += new System.EventHandler(this.listBoxTerms_SelectedIndexChanged);
            // 
            // buttonDeleteSelected
            // 
            this.buttonDeleteSelected.Location = new System.Drawing.Point(95, 189);
            this.buttonDeleteSelected.Name = "buttonDeleteSelected";
            this.buttonDeleteSelected.Size = new System.Drawing.Size(54, 23);
            this.buttonDeleteSelected.TabIndex = 3;
            this.buttonDeleteSelected.Text = "Delete";
            this.buttonDeleteSelected.UseVisualStyleBackColor = true;
            this.buttonDeleteSelected.Click += new System.EventHandler(this.buttonDeleteSelected_Click);
            // 
            // TermValueGraphForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 466);
            this.Controls.Add(this.listBoxCaptures);
            this.Controls.Add(this.listBoxTerms);
            this.Controls.Add(this.checkBoxAutoCapture);
            this.Controls.Add(this.checkBoxShowRelative);
            this.Controls.Add(this.checkBoxShowKey);
            this.Controls.Add(this.buttonDeleteSelected);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonCapture);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.graph);
            this.Name = "TermValueGraphForm";
            this.Text = "Model term graph";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }

    /// <summary>
    /// Pairs a list entry with its curve and the delegate that extracts its value from a capture;
    /// ToString supplies the list box text.
    /// </summary>
    internal class TermItem
    {
        public string Name;
        public LineItem Line;

        /// <summary>
        /// Returns the term's value in radians for the given capture.
        /// </summary>
        public Func<TermCaptureGroup,double> ValueGetterRads;

        public override string ToString() => Name;
    }

    /// <summary>
    /// One snapshot of model values, shown in listBoxCaptures by its Name and plotted at its index
    /// in _captures.
    /// </summary>
    internal class TermCaptureGroup
    {
        public string Name;

        public double PhiEncOffset;
        public double ThetaEncOffset;
        public double ErrorNorth;
        public double ErrorWest;

        /// <summary>
        /// Holds 46 values, with index 0 a zero placeholder and indices 1 to 45 taken from
        /// GetMountError.
        /// </summary>
        public List<double> Terms = new List<double>();

        public override string ToString() => Name;
    }
}
