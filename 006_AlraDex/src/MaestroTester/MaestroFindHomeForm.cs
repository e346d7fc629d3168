/*
 * Runs a find-home script on the axis adapter given to the constructor, advancing it one step per
 * timer tick. Choosing a profile loads its settings into the settings control. Find home copies
 * the control's values into one shared settings object, builds a new script with it and routes the
 * script's messages to the log. Stop cancels the current script, if there is one, and exceptions
 * from a step are logged rather than thrown.
 */
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using TalviRen.Hardware;
using TalviRen.Scripting;
using System;
using System.Windows.Forms;

namespace AlraDex.MaestroTester {
    public partial class MaestroFindHomeForm : Form {

        private FindHomeScript _findHomeScript;
        private FindHomeAxisAdapter _findHomeAxisAdapter;

        FindHomeScriptParams _homeScriptSettings = new FindHomeScriptParams();

        readonly TalviRen.ComboBoxItems.ComboBoxItem<FindHomeScriptParams> CBI_PW1000FocuserHomeSettings = new TalviRen.ComboBoxItems.ComboBoxItem<FindHomeScriptParams>( "PW1000 instrument focuser", FindHomeScriptParams.PW1000FocuserDefaults );

        public MaestroFindHomeForm( FindHomeAxisAdapter findHomeAxisAdapter ) {

            InitializeComponent();

            _findHomeAxisAdapter = findHomeAxisAdapter;

            comboBoxHomeProfile.Items.Add( CBI_PW1000FocuserHomeSettings );

            // Selecting index 0 raises SelectedIndexChanged, which fills the settings control with
            // the focuser defaults.
            comboBoxHomeProfile.SelectedIndex = 0;
        }

        private void Log( string text ) => textBoxLog.AppendText( text + Environment.NewLine );

        private void buttonFindHome_Click( object sender, EventArgs e ) {

            ucFindHomeScriptSettings.GuiToHomeScriptSettings( _homeScriptSettings );

            _findHomeScript = new FindHomeScript( _findHomeAxisAdapter );

            _findHomeScript.Params = _homeScriptSettings;

            _findHomeScript.MessageLogged += Log;
        }

        private void buttonStopHoming_Click( object sender, EventArgs e ) {
            _findHomeScript?.Cancel();
        }

        private void timerStep_Tick( object sender, EventArgs e ) {

            try {
                // The field is passed by ref, so the stepping helper can replace or clear it.
                YieldScript.Step( ref _findHomeScript );
            }
            catch( Exception ex ) {
                Log( "ERROR: " + ex?.ToString() );
            }

        }

        private void comboBoxHomeProfile_SelectedIndexChanged( object sender, EventArgs e ) {

            var profile = ( TalviRen.ComboBoxItems.ComboBoxItem<FindHomeScriptParams>) comboBoxHomeProfile.SelectedItem;

            ucFindHomeScriptSettings.HomeScriptSettingsToGui( profile.Value );
        }
    }

}
