/*
 * Shows the live progress of a background plate solve and its results once finished. A
 * designer-made timer is enabled at start and calls UpdateGui on each tick, so the labels follow
 * the solver's state. The solver's state is read through the BackgroundPlateSolver property. The
 * current step is shown in bold, step results appear when that step is done, and the Results group
 * fills in only after a successful match.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TalviRen;
using TalviRen.Maths;
using System.Threading;

namespace AltaNix.Controls
{
    public class ucPlateSolveProgress : UserControl
    {
        /// <summary>
        /// Derived once in the constructor from the control's font, so later font changes are not
        /// reflected here.
        /// </summary>
        private Font _boldFont;
        private Font _normalFont;

        private Label labelLoadingImage;
        private GroupBox groupBoxResults;
        private Label labelDec;
        private Label labelRa;
        private Label labelPixelScale;
        private Label labelRotation;
        private Label labelRotationCaption;
        private Label labelPixelScaleCaption;
        private Label labelDecCaption;
        private Label labelRaCaption;
        private Label labelMatchFoundResult;
        private Label labelIdentifyingStarsResult;
        private Label labelLoadingImageResult;
        private Label labelFindingMatch;
        private Label labelIdentifyingStars;
        private System.Windows.Forms.Timer timerRefresh;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The UpdateGui call here returns at once, because BackgroundPlateSolver cannot be set
        /// before construction ends; the timer does the real updating.
        /// </summary>
        public ucPlateSolveProgress()
        {
            InitializeComponent();
            _boldFont = new Font(Font, FontStyle.Bold);
            _normalFont = Font;

            UpdateGui();
        }

        /// <summary>
        /// May be assigned or replaced at any time; UpdateGui reads it on every tick and shows
        /// nothing while it is null.
        /// </summary>
        public BackgroundPlateSolver BackgroundPlateSolver
        {
            get;
            set;
        }

        /// <summary>
        /// Runs on every timer tick, so each label is set from the solver's current flags without
        /// remembering earlier state.
        /// </summary>
        void UpdateGui()
        {
            if (BackgroundPlateSolver is null)
                return;

            var solver = BackgroundPlateSolver;

            labelLoadingImage.Font = solver.IsLoading ? _boldFont : _normalFont;
            labelLoadingImageResult.Visible = solver.IsLoaded;

            labelIdentifyingStars.Font = solver.IsExtracting ? _boldFont : _normalFont;
            labelIdentifyingStarsResult.Visible = solver.IsExtracted;
            if (solver.IsExtracted)
            {
                labelIdentifyingStarsResult.Text =
                    string.Format(
                        "{0} stars found",
                        solver.NumExtractedStars
                        );
            }

            labelFindingMatch.Font = solver.IsMatching ? _boldFont : _normalFont;

            // Until the solve finishes, the result labels are blanked so the designer's sample
            // values never show.
            if (!solver.IsFinished)
            {
                labelRa.Text = "";
                labelDec.Text = "";
                labelPixelScale.Text = "";
                labelRotation.Text = "";

                if (solver.IsMatching)
                {
                    // Makes a 0–4 dot animation from the clock: at millisecond 730, 730/100 = 7
                    // and 7 % 5 = 2, giving "..".
                    int n = DateTime.Now.Millisecond/100 % 5;
                    labelMatchFoundResult.Visible = true;
                    labelMatchFoundResult.Text = ".".Repeat(n);
                }
                else
                {
                    labelMatchFoundResult.Visible = false;
                }
            }
            else
            {
                labelMatchFoundResult.Visible = true;

                if (solver.FoundMatch)
                {
                    labelMatchFoundResult.Text =
                        string.Format(
                            "{0} stars matched",
                            solver.NumMatchedStars
                            );

                    groupBoxResults.Enabled = true;
                    // RA and Dec come from the solver in radians and are converted through Angle
                    // for display.
                    labelRa.Text = Angle.FromRads(solver.CenterRaRad2000).ToHms();
                    labelDec.Text = Angle.FromRads(solver.CenterDecRad2000).ToDms();

                    labelPixelScale.Text = solver.MatchedArcsecPerPixel.ToString("0.000") + " arcsec per pixel";
                    labelRotation.Text = solver.RotationAngleDegs.ToString("0.000") + " degrees";
                }
                else
                {
                    labelMatchFoundResult.Text = "Match failed";
                }
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            UpdateGui();
        }

        /// <summary>
        /// The components container owns the refresh timer, so disposing it also stops the timer
        /// ticking.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelLoadingImage = new Label();
            this.groupBoxResults = new GroupBox();
            this.labelDec = new Label();
            this.labelRa = new Label();
            this.labelPixelScale = new Label();
            this.labelRotation = new Label();
            this.labelRotationCaption = new Label();
            this.labelPixelScaleCaption = new Label();
            this.labelDecCaption = new Label();
            this.labelRaCaption = new Label();
            this.labelMatchFoundResult = new Label();
            this.labelIdentifyingStarsResult = new Label();
            this.labelLoadingImageResult = new Label();
            this.labelFindingMatch = new Label();
            this.labelIdentifyingStars = new Label();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.groupBoxResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelLoadingImage
            // 
            this.labelLoadingImage.Location = new Point(29, 5);
            this.labelLoadingImage.Name = "labelLoadingImage";
            this.labelLoadingImage.Size = new Size(85, 13);
            this.labelLoadingImage.TabIndex = 14;
            this.labelLoadingImage.Text = "Loading image";
            this.labelLoadingImage.TextAlign = ContentAlignment.TopRight;
            // 
            // groupBoxResults
            // 
            this.groupBoxResults.Controls.Add(this.labelDec);
            this.groupBoxResults.Controls.Add(this.labelRa);
            this.groupBoxResults.Controls.Add(this.labelPixelScale);
            this.groupBoxResults.Controls.Add(this.labelRotation);
            this.groupBoxResults.Controls.Add(this.labelRotationCaption);
            this.groupBoxResults.Controls.Add(this.labelPixelScaleCaption);
            this.groupBoxResults.Controls.Add(this.labelDecCaption);
            this.groupBoxResults.Controls.Add(this.labelRaCaption);
            this.groupBoxResults.Enabled = false;
            this.groupBoxResults.Location = new Point(3, 87);
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.Size = new Size(226, 124);
            this.groupBoxResults.TabIndex = 16;
            this.groupBoxResults.TabStop = false;
            this.groupBoxResults.Text = "Results";
            // 
            // labelDec
            // 
            this.labelDec.AutoSize = true;
            this.labelDec.Location = new Point(115, 49);
            this.labelDec.Name = "labelDec";
            this.labelDec.Size = new Size(58, 13);
            this.labelDec.TabIndex = 0;
            this.labelDec.Text = "10:20:30.1";
            // 
            // labelRa
            // 
            this.labelRa.AutoSize = true;
            this.labelRa.Location = new Point(115, 27);
            this.labelRa.Name = "labelRa";
            this.labelRa.Size = new Size(58, 13);
            this.labelRa.TabIndex = 0;
            this.labelRa.Text = "10:20:30.1";
            // 
            // labelPixelScale
            // 
            this.labelPixelScale.AutoSize = true;
            this.labelPixelScale.Location = new Point(115, 73);
            this.labelPixelScale.Name = "labelPixelScale";
            this.labelPixelScale.Size = new Size(105, 13);
            this.labelPixelScale.TabIndex = 0;
            this.labelPixelScale.Text = "0.63 arcsec per pixel";
            // 
            // labelRotation
            // 
            this.labelRotation.AutoSize = true;
            this.labelRotation.Location = new Point(115, 97);
            this.labelRotation.Name = "labelRotation";
            this.labelRotation.Size = new Size(75, 13);
            this.labelRotation.TabIndex = 0;
            this.labelRotation.Text = "123.4 degrees";
            // 
            // labelRotationCaption
            // 
            this.labelRotationCaption.AutoSize = true;
            this.labelRotationCaption.Location = new Point(64, 97);
            this.labelRotationCaption.Name = "label13";
            this.labelRotationCaption.Size = new Size(50, 13);
            this.labelRotationCaption.TabIndex = 0;
            this.labelRotationCaption.Text = "Rotation:";
            // 
            // labelPixelScaleCaption
            // 
            this.labelPixelScaleCaption.AutoSize = true;
            this.labelPixelScaleCaption.Location = new Point(54, 73);
            this.labelPixelScaleCaption.Name = "label11";
            this.labelPixelScaleCaption.Size = new Size(60, 13);
            this.labelPixelScaleCaption.TabIndex = 0;
            this.labelPixelScaleCaption.Text = "Pixel scale:";
            // 
            // labelDecCaption
            // 
            this.labelDecCaption.AutoSize = true;
            this.labelDecCaption.Location = new Point(12, 49);
            this.labelDecCaption.Name = "label9";
            this.labelDecCaption.Size = new Size(102, 13);
            this.labelDecCaption.TabIndex = 0;
            this.labelDecCaption.Text = "Center Dec (J2000):";
            // 
            // labelRaCaption
            // 
            this.labelRaCaption.AutoSize = true;
            this.labelRaCaption.Location = new Point(17, 27);
            this.labelRaCaption.Name = "label7";
            this.labelRaCaption.Size = new Size(97, 13);
            this.labelRaCaption.TabIndex = 0;
            this.labelRaCaption.Text = "Center RA (J2000):";
            // 
            // labelMatchFoundResult
            // 
            this.labelMatchFoundResult.AutoSize = true;
            this.labelMatchFoundResult.Location = new Point(120, 57);
            this.labelMatchFoundResult.Name = "labelMatchFoundResult";
            this.labelMatchFoundResult.Size = new Size(70, 13);
            this.labelMatchFoundResult.TabIndex = 15;
            this.labelMatchFoundResult.Text = "Match found!";
            // 
            // labelIdentifyingStarsResult
            // 
            this.labelIdentifyingStarsResult.AutoSize = true;
            this.labelIdentifyingStarsResult.Location = new Point(120, 31);
            this.labelIdentifyingStarsResult.Name = "labelIdentifyingStarsResult";
            this.labelIdentifyingStarsResult.Size = new Size(72, 13);
            this.labelIdentifyingStarsResult.TabIndex = 13;
            this.labelIdentifyingStarsResult.Text = "Found X stars";
            // 
            // labelLoadingImageResult
            // 
            this.labelLoadingImageResult.AutoSize = true;
            this.labelLoadingImageResult.Location = new Point(120, 5);
            this.labelLoadingImageResult.Name = "labelLoadingImageResult";
            this.labelLoadingImageResult.Size = new Size(33, 13);
            this.labelLoadingImageResult.TabIndex = 10;
            this.labelLoadingImageResult.Text = "Done";
            // 
            // labelFindingMatch
            // 
            this.labelFindingMatch.Location = new Point(32, 57);
            this.labelFindingMatch.Name = "labelFindingMatch";
            this.labelFindingMatch.Size = new Size(82, 13);
            this.labelFindingMatch.TabIndex = 11;
            this.labelFindingMatch.Text = "Finding match";
            this.labelFindingMatch.TextAlign = ContentAlignment.TopRight;
            // 
            // labelIdentifyingStars
            // 
            this.labelIdentifyingStars.Location = new Point(25, 31);
            this.labelIdentifyingStars.Name = "labelIdentifyingStars";
            this.labelIdentifyingStars.Size = new Size(89, 13);
            this.labelIdentifyingStars.TabIndex = 12;
            this.labelIdentifyingStars.Text = "Identifying stars";
            this.labelIdentifyingStars.TextAlign = ContentAlignment.TopRight;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            // 
            // ucPlateSolveProgress
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelLoadingImage);
            this.Controls.Add(this.groupBoxResults);
            this.Controls.Add(this.labelMatchFoundResult);
            this.Controls.Add(this.labelIdentifyingStarsResult);
            this.Controls.Add(this.labelLoadingImageResult);
            this.Controls.Add(this.labelFindingMatch);
            this.Controls.Add(this.labelIdentifyingStars);
            this.Name = "ucPlateSolveProgress";
            this.Size = new Size(235, 217);
            this.groupBoxResults.ResumeLayout(false);
            this.groupBoxResults.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
