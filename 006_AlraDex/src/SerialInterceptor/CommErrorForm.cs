using System;
using AltaNix;

namespace AlraDex.SerialInterceptor
{
    /// <summary>
    /// The comm-error settings for both directions; Apply hands them to the link.
    /// </summary>
    public partial class CommErrorForm : SingleInstanceForm
    {
        public event Action<CommErrorSettings, CommErrorSettings> SettingsApplied;

        public CommErrorForm()
        {
            InitializeComponent();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            SettingsApplied?.Invoke(ucCommErrorsForward.GetSettings(), ucCommErrorsReverse.GetSettings());
        }
    }
}
