using System;
using TalviRen.Hardware.Elmo;
using AltaNix;

namespace AlraDex.ElmoTester
{
    public class HallSensorOverrideForm:SingleInstanceForm
    {
        private System.Windows.Forms.Button buttonGetCommutationMethod;
        private System.Windows.Forms.TextBox textBoxCommutationMethod;
        private System.Windows.Forms.Button buttonSetHallSensor;
        private System.Windows.Forms.Button buttonSetBinarySearch;
        private System.Windows.Forms.Button buttonReadHalls;
        private System.Windows.Forms.Button buttonNoReadHalls;
        private System.Windows.Forms.Button buttonGetReadHallSetting;
        private System.Windows.Forms.TextBox textBoxReadHalls;

        private ElmoCommSession _elmo;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel1;
        private TalviRen.UserControls.ucGroupPanel ucGroupPanel2;
        private System.Windows.Forms.Button buttonUseBinaryConsolidated;
        private System.Windows.Forms.Button buttonUseHallsConsolidated;
        private System.Windows.Forms.Button buttonSaveFlash;

        public HallSensorOverrideForm(ElmoCommSession elmo)
        {
            InitializeComponent();
            _elmo = elmo;
        }

        private void buttonGetCommutationMethod_Click(object sender, EventArgs e)
        {
            try
            {
                int n = _elmo.GetInt("CA[17]");
                string s = GetCommutationMethodName(n);
                textBoxCommutationMethod.Text = string.Format("{0} - {1}", n, s);
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }

        }

        private static string GetCommutationMethodName(int method)
        {
            switch (method)
            {
                case 1:
                    return "Hall Sensor";
                case 2:
                    return "Stepper";
                case 3:
                    return "Binary search";
                case 4:
                    return "Analog Hall Sensor";
                case 5:
                    return "Serial absolute encoder";
                case 6:
                    return "Virtual absolute Gurley";
                case 7:
                    return "Slave including PAL";
                default:
                    return string.Format("Unknown({0})", method);
            }
        }

        private void buttonSetHallSensor_Click(object sender, EventArgs e)
        {
            try
            {
                _elmo.SetValue("CA[17]", 1);
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        private void buttonSetBinarySearch_Click(object sender, EventArgs e)
        {
            try
            {
                _elmo.SetValue("CA[17]", 3);
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        private void buttonGetReadHallSetting_Click(object sender, EventArgs e)
        {
            try
            {
                int n = _elmo.GetInt("CA[20]");
                string s;
                if (n == 0)
                    s = "Do not read hall sensors";
                else if (n == 1)
                    s = "Read hall sensors";
                else if (n == 2)
                    s = "Read Yasakawa Hall";
                else
                    s = "Unknown value";
                textBoxReadHalls.Text = string.Format("{0} - {1}", n, s);
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        private void buttonReadHalls_Click(object sender, EventArgs e)
        {
            try
            {
                _elmo.SetValue("CA[20]", 1);
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        private void buttonNoReadHalls_Click(object sender, EventArgs e)
        {
            try
            {
                _elmo.SetValue("CA[20]", 0);
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        private void buttonUseHallsConsolidated_Click(object sender, EventArgs e)
        {
            try
            {
                _elmo.SetValue("CA[17]", 1);
                _elmo.SetValue("CA[20]", 1);
                System.Windows.Forms.MessageBox.Show("Remember to save to flash to make this setting permanent");
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        private void buttonUseBinaryConsolidated_Click(object sender, EventArgs e)
        {
            try
            {
                _elmo.SetValue("CA[17]", 3);
                _elmo.SetValue("CA[20]", 0);
                System.Windows.Forms.MessageBox.Show("Remember to save to flash to make this setting permanent");
            }
            catch (Exception ex)
            {
                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        private void buttonSaveFlash_Click(object sender, EventArgs e)
        {
            try
            {
                double t = ElmoController.SaveToFlash(_elmo);
                System.Windows.Forms.MessageBox.Show(string.Format("Saved in {0:0.0} milliseconds", t));
            }
            catch (Exception ex)
            {

                AltaNix.GuiUtil.ErrorDialog(ex);
            }
        }

        #region Designer code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.buttonGetCommutationMethod = new System.Windows.Forms.Button();
            this.textBoxCommutationMethod = new System.Windows.Forms.TextBox();
            this.buttonSetHallSensor = new System.Windows.Forms.Button();
            this.buttonSetBinarySearch = new System.Windows.Forms.Button();
            this.buttonReadHalls = new System.Windows.Forms.Button();
            this.buttonNoReadHalls = new System.Windows.Forms.Button();
            this.buttonGetReadHallSetting = new System.Windows.Forms.Button();
            this.textBoxReadHalls = new System.Windows.Forms.TextBox();
            this.ucGroupPanel1 = new TalviRen.UserControls.ucGroupPanel();
            this.ucGroupPanel2 = new TalviRen.UserControls.ucGroupPanel();
            this.buttonUseHallsConsolidated = new System.Windows.Forms.Button();
            this.buttonUseBinaryConsolidated = new System.Windows.Forms.Button();
            this.buttonSaveFlash = new System.Windows.Forms.Button();
            this.ucGroupPanel1.SuspendLayout();
            this.ucGroupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonGetCommutationMethod
            // 
            this.buttonGetCommutationMethod.Location = new System.Drawing.Point(9, 23);
            this.buttonGetCommutationMethod.Name = "buttonGetCommutationMethod";
            this.buttonGetCommutationMethod.Size = new System.Drawing.Size(216, 23);
            this.buttonGetCommutationMethod.TabIndex = 0;
            this.buttonGetCommutationMethod.Text = "Get commutation method (CA[17])";
            this.buttonGetCommutationMethod.UseVisualStyleBackColor = true;
            this.buttonGetCommutationMethod.Click += new System.EventHandler(this.buttonGetCommutationMethod_Click);
            // 
            // textBoxCommutationMethod
            // 
            this.textBoxCommutationMethod.Location = new System.Drawing.Point(231, 25);
            this.textBoxCommutationMethod.Name = "textBoxCommutationMethod";
            this.textBoxCommutationMethod.Size = new System.Drawing.Size(203, 20);
            this.textBoxCommutationMethod.TabIndex = 1;
            // 
            // buttonSetHallSensor
            // 
            this.buttonSetHallSensor.Location = new System.Drawing.Point(9, 52);
            this.buttonSetHallSensor.Name = "buttonSetHallSensor";
            this.buttonSetHallSensor.Size = new System.Drawing.Size(106, 23);
            this.buttonSetHallSensor.TabIndex = 0;
            this.buttonSetHallSensor.Text = "Use hall sensor";
            this.buttonSetHallSensor.UseVisualStyleBackColor = true;
            this.buttonSetHallSensor.Click += new System.EventHandler(this.buttonSetHallSensor_Click);
            // 
            // buttonSetBinarySearch
            // 
            this.buttonSetBinarySearch.Location = new System.Drawing.Point(121, 52);
            this.buttonSetBinarySearch.Name = "buttonSetBinarySearch";
            this.buttonSetBinarySearch.Size = new System.Drawing.Size(104, 23);
            this.buttonSetBinarySearch.TabIndex = 0;
            this.buttonSetBinarySearch.Text = "Use binary search";
            this.buttonSetBinarySearch.UseVisualStyleBackColor = true;
            this.buttonSetBinarySearch.Click += new System.EventHandler(this.buttonSetBinarySearch_Click);
            // 
            // buttonReadHalls
            // 
            this.buttonReadHalls.Location = new System.Drawing.Point(9, 136);
            this.buttonReadHalls.Name = "buttonReadHalls";
            this.buttonReadHalls.Size = new System.Drawing.Size(106, 23);
            this.buttonReadHalls.TabIndex = 0;
            this.buttonReadHalls.Text = "Read halls";
            this.buttonReadHalls.UseVisualStyleBackColor = true;
            this.buttonReadHalls.Click += new System.EventHandler(this.buttonReadHalls_Click);
            // 
            // buttonNoReadHalls
            // 
            this.buttonNoReadHalls.Location = new System.Drawing.Point(121, 136);
            this.buttonNoReadHalls.Name = "buttonNoReadHalls";
            this.buttonNoReadHalls.Size = new System.Drawing.Size(104, 23);
            this.buttonNoReadHalls.TabIndex = 0;
            this.buttonNoReadHalls.Text = "Don\'t read halls";
            this.buttonNoReadHalls.UseVisualStyleBackColor = true;
            this.buttonNoReadHalls.Click += new System.EventHandler(this.buttonNoReadHalls_Click);
            // 
            // buttonGetReadHallSetting
            // 
            this.buttonGetReadHallSetting.Location = new System.Drawing.Point(9, 107);
            this.buttonGetReadHallSetting.Name = "buttonGetReadHallSetting";
            this.buttonGetReadHallSetting.Size = new System.Drawing.Size(216, 23);
            this.buttonGetReadHallSetting.TabIndex = 0;
            this.buttonGetReadHallSetting.Text = "Get \"Read Hall\" setting (CA[20])";
            this.buttonGetReadHallSetting.UseVisualStyleBackColor = true;
            this.buttonGetReadHallSetting.Click += new System.EventHandler(this.buttonGetReadHallSetting_Click);
            // 
            // textBoxReadHalls
            // 
            this.textBoxReadHalls.Location = new System.Drawing.Point(231, 109);
            this.textBoxReadHalls.Name = "textBoxReadHalls";
            this.textBoxReadHalls.Size = new System.Drawing.Size(203, 20);
            this.textBoxReadHalls.TabIndex = 1;
            // 
            // ucGroupPanel1
            // 
            this.ucGroupPanel1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel1.CaptionText = "Individual settings";
            this.ucGroupPanel1.Controls.Add(this.textBoxReadHalls);
            this.ucGroupPanel1.Controls.Add(this.textBoxCommutationMethod);
            this.ucGroupPanel1.Controls.Add(this.buttonNoReadHalls);
            this.ucGroupPanel1.Controls.Add(this.buttonSetBinarySearch);
            this.ucGroupPanel1.Controls.Add(this.buttonGetReadHallSetting);
            this.ucGroupPanel1.Controls.Add(this.buttonReadHalls);
            this.ucGroupPanel1.Controls.Add(this.buttonSetHallSensor);
            this.ucGroupPanel1.Controls.Add(this.buttonGetCommutationMethod);
            this.ucGroupPanel1.Location = new System.Drawing.Point(12, 82);
            this.ucGroupPanel1.Name = "ucGroupPanel1";
            this.ucGroupPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel1.Size = new System.Drawing.Size(445, 173);
            this.ucGroupPanel1.TabIndex = 2;
            // 
            // ucGroupPanel2
            // 
            this.ucGroupPanel2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucGroupPanel2.CaptionText = "Consolidated commands";
            this.ucGroupPanel2.Controls.Add(this.buttonUseBinaryConsolidated);
            this.ucGroupPanel2.Controls.Add(this.buttonUseHallsConsolidated);
            this.ucGroupPanel2.Location = new System.Drawing.Point(12, 12);
            this.ucGroupPanel2.Name = "ucGroupPanel2";
            this.ucGroupPanel2.Padding = new System.Windows.Forms.Padding(3);
            this.ucGroupPanel2.Size = new System.Drawing.Size(445, 64);
            this.ucGroupPanel2.TabIndex = 3;
            // 
            // buttonUseHallsConsolidated
            // 
            this.buttonUseHallsConsolidated.Location = new System.Drawing.Point(6, 23);
            this.buttonUseHallsConsolidated.Name = "buttonUseHallsConsolidated";
            this.buttonUseHallsConsolidated.Size = new System.Drawing.Size(174, 23);
            this.buttonUseHallsConsolidated.TabIndex = 0;
            this.buttonUseHallsConsolidated.Text = "Use halls for commutation";
            this.buttonUseHallsConsolidated.UseVisualStyleBackColor = true;
            this.buttonUseHallsConsolidated.Click += new System.EventHandler(this.buttonUseHallsConsolidated_Click);
            // 
            // buttonUseBinaryConsolidated
            // 
            this.buttonUseBinaryConsolidated.Location = new System.Drawing.Point(186, 23);
            this.buttonUseBinaryConsolidated.Name = "buttonUseBinaryConsolidated";
            this.buttonUseBinaryConsolidated.Size = new System.Drawing.Size(212, 23);
            this.buttonUseBinaryConsolidated.TabIndex = 0;
            this.buttonUseBinaryConsolidated.Text = "Use binary search for commutation";
            this.buttonUseBinaryConsolidated.UseVisualStyleBackColor = true;
            this.buttonUseBinaryConsolidated.Click += new System.EventHandler(this.buttonUseBinaryConsolidated_Click);
            // 
            // buttonSaveFlash
            // 
            this.buttonSaveFlash.Location = new System.Drawing.Point(12, 280);
            this.buttonSaveFlash.Name = "buttonSaveFlash";
            this.buttonSaveFlash.Size = new System.Drawing.Size(106, 23);
            this.buttonSaveFlash.TabIndex = 0;
            this.buttonSaveFlash.Text = "Save to flash";
            this.buttonSaveFlash.UseVisualStyleBackColor = true;
            this.buttonSaveFlash.Click += new System.EventHandler(this.buttonSaveFlash_Click);
            // 
            // HallSensorOverrideForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 315);
            this.Controls.Add(this.ucGroupPanel2);
            this.Controls.Add(this.ucGroupPanel1);
            this.Controls.Add(this.buttonSaveFlash);
            this.Name = "HallSensorOverrideForm";
            this.Text = "Hall Sensor Override";
            this.ucGroupPanel1.ResumeLayout(false);
            this.ucGroupPanel1.PerformLayout();
            this.ucGroupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
