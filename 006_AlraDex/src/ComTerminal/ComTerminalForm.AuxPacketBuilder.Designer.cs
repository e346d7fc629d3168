namespace AlraDex.ComTerminal
{
    using AltaNix;
    using TalviRen.UserControls;

    public class AuxPacketBuilderForm : SingleInstanceForm
    {
        ucAuxPacketBuilder ucEfaPacketBuilder;
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucEfaPacketBuilder = new ucAuxPacketBuilder();
            this.SuspendLayout();
            // 
            // ucEfaPacketBuilder
            // 
            this.ucEfaPacketBuilder.Location = new System.Drawing.Point(12, 12);
            this.ucEfaPacketBuilder.Name = "ucEfaPacketBuilder";
            this.ucEfaPacketBuilder.PacketHexBytes = "";
            this.ucEfaPacketBuilder.SendButtonEnabled = false;
            this.ucEfaPacketBuilder.Size = new System.Drawing.Size(250, 281);
            this.ucEfaPacketBuilder.TabIndex = 0;
            // 
            // AuxPacketBuilderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 293);
            this.Controls.Add(this.ucEfaPacketBuilder);
            this.Name = "AuxPacketBuilderForm";
            this.Text = "Packet Builder";
            this.ResumeLayout(false);

        }

        public AuxPacketBuilderForm()
        {
            InitializeComponent();
        }

        public event System.EventHandler BuildButtonClick
        {
            add
            {
                this.ucEfaPacketBuilder.BuildButtonClick += value;
            }
            remove
            {
                this.ucEfaPacketBuilder.BuildButtonClick -= value;
            }
        }

        public event System.EventHandler SendButtonClick
        {
            add
            {
                this.ucEfaPacketBuilder.SendButtonClick += value;
                this.ucEfaPacketBuilder.SendButtonEnabled = true;
            }
            remove
            {
                this.ucEfaPacketBuilder.SendButtonClick -= value;
                if (ucEfaPacketBuilder != null)
                    this.ucEfaPacketBuilder.SendButtonEnabled = false;
            }
        }

        public string PacketHexBytes
        {
            get
            {
                return this.ucEfaPacketBuilder.PacketHexBytes;
            }
        }
    }
}
