/*
 * Adds a design-time boolean _UpdateTabOrder property to container controls that works as a
 * one-shot trigger. Its getter always reports false, while setting it to true asks for
 * confirmation and then hands the control and CloseEnoughYFactor to AutoTabOrder.Apply.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AltaNix.Controls
{
    [ProvideProperty("_UpdateTabOrder", typeof(Control))]
    public class ApplyAutoTabOrderComponent : Component, IExtenderProvider
    {
        private IContainer components = null;

        public ApplyAutoTabOrderComponent()
        {
            InitializeComponent();
        }

        public ApplyAutoTabOrderComponent(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Only controls that currently hold child controls get the extra property; any other
        /// object, including null, is refused.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            Control extendee1 = extendee as Control;
            if (extendee1 != null)
            {
                return extendee1.HasChildren;
            } else
                return false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Get_UpdateTabOrder(Control ctl)
        {
            // Always false, so the property never stays set and can be set to true again to rerun
            // the update.
            return false;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public void Set_UpdateTabOrder(Control ctl, bool value)
        {
            // Clearing the property does nothing; the update runs only for a true value followed
            // by OK in the dialog.
            if (value == false) return;
            var result = MessageBox.Show("Update tab order on " + ctl.Name + "?", "Update TabIndex", MessageBoxButtons.OKCancel);
            if (result != DialogResult.OK) { return; }
            AutoTabOrder.Apply(ctl, this.CloseEnoughYFactor);
        }

        /// <summary>
        /// Passed unchanged to AutoTabOrder.Apply; the designer skips serializing it while it
        /// equals 7.
        /// </summary>
        [DefaultValue(7)]
        public int CloseEnoughYFactor { get; set; } = 7;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
