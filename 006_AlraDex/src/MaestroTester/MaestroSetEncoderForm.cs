/*
 * Provides a small window for one Maestro axis that sets its encoder position and reads or writes
 * its operation mode. The constructor wraps the given MMCSingleAxis in a MaestroAxis, and every
 * button handler works through that wrapper. The Set button passes the entered value and the
 * disable-axis checkbox to the HM[]-based encoder routine. The mode buttons write or read the raw
 * axis mode through a combo filled with OPM402 values. Any exception is appended to the log box
 * rather than shown in a dialog.
 */
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using TalviRen.UserControls;
using ZalteNo;
using System;
using System.Windows.Forms;

namespace AlraDex.MaestroTester
{
    public class MaestroSetEncoderForm : Form
    {
        /// <summary>
        /// Created once in the constructor; every handler reaches the axis through it.
        /// </summary>
        private MaestroAxis maestroAxis;
        private ucDoubleUpDown numericPos;
        private Label label1;
        private RadioButton radioUseHM;
        private RadioButton radioUseSetPosition;
        private Button buttonSetEncoder;
        private CheckBox checkBoxDisableAxisBeforeSettings;
        private RadioButton radioUseMaestroHome;
        private TextBox textBoxLog;
        private Label label2;
        private ComboBox comboBoxModes;
        private Button buttonSetMode;
        private Button buttonGetMode;


        public MaestroSetEncoderForm(MMCSingleAxis mmcSingleAxis)
        {
            InitializeComponent();
            this.maestroAxis = new MaestroAxis(mmcSingleAxis);
            foreach (OPM402 modeName in Enum.GetValues(typeof(OPM402)))
            {
                comboBoxModes.Items.Add(modeName);
            }
            // Selects the first enum value so the Set mode handler's cast always has an item; it
            // would throw if OPM402 had no values.
            comboBoxModes.SelectedIndex = 0;
            this.Text += " - " + mmcSingleAxis.AxisName;
        }


        /// <summary>
        /// Passed as a callback to SetEncoderUsingHM, so that routine's messages land in the same
        /// log as caught exceptions.
        /// </summary>
        private void Log(string text)
        {
            textBoxLog.AppendText(text + Environment.NewLine);
        }

        private void buttonSetEncoder_Click(object sender, EventArgs e)
        {
            try
            {
                maestroAxis.SetEncoderUsingHM(numericPos.IntValue, checkBoxDisableAxisBeforeSettings.Checked, Log);
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
            }
        }

        private void buttonSetMode_Click(object sender, EventArgs e)
        {
            try
            {
                // The items are boxed OPM402 values, so this unboxing cast matches them.
                OPM402 mode = (OPM402)comboBoxModes.SelectedItem;
                maestroAxis.RawMMCSingleAxis.SetOpMode(mode);
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
            }

        }

        private void buttonGetMode_Click(object sender, EventArgs e)
        {
            try
            {
                OPM402 mode = maestroAxis.RawMMCSingleAxis.GetOpMode();
                // This assignment picks the combo item equal to the boxed mode read back from the
                // axis.
                comboBoxModes.SelectedItem = mode;
            }
            catch (Exception ex)
            {
                Log(ex.ToString());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.numericPos = new TalviRen.UserControls.ucDoubleUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.radioUseHM = new System.Windows.Forms.RadioButton();
            this.radioUseSetPosition = new System.Windows.Forms.RadioButton();
            this.buttonSetEncoder = new System.Windows.Forms.Button();
            this.checkBoxDisableAxisBeforeSettings = new System.Windows.Forms.CheckBox();
            this.radioUseMaestroHome = new System.Windows.Forms.RadioButton();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxModes = new System.Windows.Forms.ComboBox();
            this.buttonSetMode = new System.Windows.Forms.Button();
            this.buttonGetMode = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericPos)).BeginInit();
            this.SuspendLayout();
            // 
            // numericPos
            // 
            this.numericPos.DoubleValue = 0D;
            this.numericPos.IntValue = 0;
            this.numericPos.Location = new System.Drawing.Point(55, 20);
            this.numericPos.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericPos.Minimum = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.numericPos.Name = "numericPos";
            this.numericPos.Size = new System.Drawing.Size(120, 20);
            this.numericPos.TabIndex = 0;
            this.numericPos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Value:";
            // 
            // radioUseHM
            // 
            this.radioUseHM.AutoSize = true;
            this.radioUseHM.Checked = true;
            this.radioUseHM.Location = new System.Drawing.Point(15, 63);
            this.radioUseHM.Name = "radioUseHM";
            this.radioUseHM.Size = new System.Drawing.Size(108, 17);
            this.radioUseHM.TabIndex = 2;
            this.radioUseHM.TabStop = true;
            this.radioUseHM.Text = "Use HM[] method";
            this.radioUseHM.UseVisualStyleBackColor = true;
            // 
            // radioUseSetPosition
            // 
            this.radioUseSetPosition.AutoSize = true;
            this.radioUseSetPosition.Enabled = false;
            this.radioUseSetPosition.Location = new System.Drawing.Point(15, 116);
            this.radioUseSetPosition.Name = "radioUseSetPosition";
            this.radioUseSetPosition.Size = new System.Drawing.Size(241, 17);
            this.radioUseSetPosition.TabIndex = 2;
            this.radioUseSetPosition.Text = "Use SetPosition method (not yet implemented)";
            this.radioUseSetPosition.UseVisualStyleBackColor = true;
            // 
            // buttonSetEncoder
            // 
            this.buttonSetEncoder.Location = new System.Drawing.Point(181, 17);
            this.buttonSetEncoder.Name = "buttonSetEncoder";
            this.buttonSetEncoder.Size = new System.Drawing.Size(75, 23);
            this.buttonSetEncoder.TabIndex = 3;
            this.buttonSetEncoder.Text = "&Set";
            this.buttonSetEncoder.UseVisualStyleBackColor = true;
            this.buttonSetEncoder.Click += new System.EventHandler(this.buttonSetEncoder_Click);
            // 
            // checkBoxDisableAxisBeforeSettings
            // 
            this.checkBoxDisableAxisBeforeSettings.AutoSize = true;
            this.checkBoxDisableAxisBeforeSettings.Checked = true;
            this.checkBoxDisableAxisBeforeSettings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDisableAxisBeforeSettings.Location = new System.Drawing.Point(33, 86);
            this.checkBoxDisableAxisBeforeSettings.Name = "checkBoxDisableAxisBeforeSettings";
            this.checkBoxDisableAxisBeforeSettings.Size = new System.Drawing.Size(129, 17);
            this.checkBoxDisableAxisBeforeSettings.TabIndex = 4;
            this.checkBoxDisableAxisBeforeSettings.Text = "Disable axis if needed";
            this.checkBoxDisableAxisBeforeSettings.UseVisualStyleBackColor = true;
            // 
            // radioUseMaestroHome
            // 
            this.radioUseMaestroHome.AutoSize = true;
            this.radioUseMaestroHome.Enabled = false;
            this.radioUseMaestroHome.Location = new System.Drawing.Point(15, 139);
            this.radioUseMaestroHome.Name = "radioUseMaestroHome";
            this.radioUseMaestroHome.Size = new System.Drawing.Size(223, 17);
            this.radioUseMaestroHome.TabIndex = 2;
            this.radioUseMaestroHome.Text = "Use Maestro Home() (not yet impemented)";
            this.radioUseMaestroHome.UseVisualStyleBackColor = true;
            // 
            // textBoxLog
            // 
            this.textBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLog.Location = new System.Drawing.Point(12, 250);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.Size = new System.Drawing.Size(272, 177);
            this.textBoxLog.TabIndex = 5;
            this.textBoxLog.WordWrap = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Mode:";
            // 
            // comboBoxModes
            // 
            this.comboBoxModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModes.FormattingEnabled = true;
            this.comboBoxModes.Location = new System.Drawing.Point(52, 195);
            this.comboBoxModes.Name = "comboBoxModes";
            this.comboBoxModes.Size = new System.Drawing.Size(204, 21);
            this.comboBoxModes.TabIndex = 6;
            // 
            // buttonSetMode
            // 
            this.buttonSetMode.Location = new System.Drawing.Point(181, 221);
            this.buttonSetMode.Name = "buttonSetMode";
            this.buttonSetMode.Size = new System.Drawing.Size(75, 23);
            this.buttonSetMode.TabIndex = 3;
            this.buttonSetMode.Text = "&Set";
            this.buttonSetMode.UseVisualStyleBackColor = true;
            this.buttonSetMode.Click += new System.EventHandler(this.buttonSetMode_Click);
            // 
            // buttonGetMode
            // 
            this.buttonGetMode.Location = new System.Drawing.Point(52, 221);
            this.buttonGetMode.Name = "buttonGetMode";
            this.buttonGetMode.Size = new System.Drawing.Size(75, 23);
            this.buttonGetMode.TabIndex = 3;
            this.buttonGetMode.Text = "&Get";
            this.buttonGetMode.UseVisualStyleBackColor = true;
            this.buttonGetMode.Click += new System.EventHandler(this.buttonGetMode_Click);
            // 
            // MaestroSetEncoderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 439);
            this.Controls.Add(this.comboBoxModes);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.checkBoxDisableAxisBeforeSettings);
            this.Controls.Add(this.buttonGetMode);
            this.Controls.Add(this.buttonSetMode);
            this.Controls.Add(this.buttonSetEncoder);
            this.Controls.Add(this.radioUseMaestroHome);
            this.Controls.Add(this.radioUseSetPosition);
            this.Controls.Add(this.radioUseHM);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericPos);
            this.Name = "MaestroSetEncoderForm";
            this.Text = "Set Encoder";
            ((System.ComponentModel.ISupportInitialize)(this.numericPos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
    }
    #endregion

}
