/*
 * Keeps a scrolling, vertically stacked set of ucProgressReportItem child controls in step with a
 * ProgressReport's Items, reusing one control per item. RefreshProgressReport creates, reorders,
 * refreshes and removes these children. The Layout handler then stacks them and records the
 * separator positions, which OnPaint draws as dotted lines shifted by the scroll position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;

using TalviRen.Scripting;




namespace AltaNix.Controls
{




	public class ucProgressReport : UserControl
	{
		private IContainer components = null;

		public ucProgressReport()
		{
			InitializeComponent();
		}



		[DefaultValue(6)]
		public int VerticalSpacing { get; set; } = 6;
		


		public ProgressReport ProgressReport {get;set;}



		/// <summary>
		/// This map lets a refresh reuse the existing control for each item instead of rebuilding
		/// it.
		/// </summary>
		private Dictionary<ProgressReportItem, ucProgressReportItem> _progressReportItemToControl = new Dictionary<ProgressReportItem, ucProgressReportItem>();
		/// <summary>
		/// Separator positions are stored in unscrolled content coordinates; Layout fills them and
		/// OnPaint reads them.
		/// </summary>
		private List<int> _separatorYValues = new List<int>();


		public void RefreshProgressReport()
		{
			if(ProgressReport == null)
				return;

			ucProgressReportItem scrollItem = null;

			// Every known item starts as a removal candidate; each one still in Items is struck
			// off, and the leftovers are removed below.
			List<ProgressReportItem> _excessControls = _progressReportItemToControl.Keys.ToList();
			
			this.SuspendLayout();

			for(int i = 0; i < ProgressReport.Items.Count; i++)
			{
				ProgressReportItem item = ProgressReport.Items[i];

				ucProgressReportItem control;
				if(!_progressReportItemToControl.ContainsKey(item))
				{
					control = new ucProgressReportItem();
					control.ProgressReportItem = item;
					_progressReportItemToControl[item] = control;
					this.Controls.Add(control);
				}
				else
				{
					control = _progressReportItemToControl[item];
				}

				// Layout stacks children in Controls order, so each child is moved to match its
				// item's position in Items.
				if(this.Controls.IndexOf(control) != i)			// if it's already there, need to reorder it
					this.Controls.SetChildIndex(control, i);

				// When several items report a refresh, the last one becomes the scroll target.
				bool beingRefreshed = control.RefreshProgressReportItem();

				// Scroll the current item into view
				if(beingRefreshed)
					scrollItem = control;
				
				_excessControls.Remove(item);
			}



			// Delete any controls from the collection that are no longer part of the ProgressReport
			foreach(ProgressReportItem item in _excessControls)
			{
				ucProgressReportItem control = _progressReportItemToControl[item];

				this.Controls.Remove(control);
				
				_progressReportItemToControl.Remove(item);
			}

			this.ResumeLayout();


			if(scrollItem != null)
			{
				this.ScrollControlIntoView(scrollItem);
			}

		}



		/// <summary>
		/// Controls added here get no dictionary entry, so RefreshProgressReport neither reuses nor
		/// removes them.
		/// </summary>
		public void AddProgressControl(ucProgressReportItem control)
		{
			this.Controls.Add(control);
		}



		public void ClearProgressControls()
		{
			this.Controls.Clear();
			_progressReportItemToControl.Clear();
		}



		private void ucMultiStepProgress_Layout(object sender, LayoutEventArgs e)
		{
			int vertScrollBarWidth = SystemInformation.VerticalScrollBarWidth;

			int vertScrollPosition = this.AutoScrollPosition.Y;

			// For example, with spacing 6 the first control sits at y = 3. If it is 20 high, the
			// next one goes at 29 and the separator at 26, in the middle of the gap.
			int y = 0;
			y += VerticalSpacing / 2;

			_separatorYValues.Clear();

			foreach(Control control in this.Controls)
			{
				// AutoScrollPosition.Y is zero or negative, so adding it turns content positions
				// into client positions. The width leaves room for the scroll bar plus 4 pixels.
				control.SetBounds(0, y + vertScrollPosition, 
					this.Width - vertScrollBarWidth - 4, control.Height);

				y += control.Height + VerticalSpacing;

				_separatorYValues.Add(y - (VerticalSpacing / 2));
			
			}

			this.Invalidate();
		}



		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			Graphics g = e.Graphics;
			Matrix origTransform = g.Transform;

			// Shifting by the scroll offset lets the stored content y values line up with the
			// scrolled children.
			g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);

			using(Pen pen = new Pen(Color.LightGray, 0))
			{
				pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

				foreach(int y in _separatorYValues)
				{
					g.DrawLine(pen, 2, y, this.ClientSize.Width - 2, y);
				}
			}

			g.Transform = origTransform;
		}



		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ucMultiStepProgress
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Name = "ucMultiStepProgress";
			this.Size = new Size(325, 244);
			this.Layout += new LayoutEventHandler(this.ucMultiStepProgress_Layout);
			this.ResumeLayout(false);
		}
	}
}
