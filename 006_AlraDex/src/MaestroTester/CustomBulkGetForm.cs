/*
 * Lets the user pick up to 32 controller parameters, reads them for axes 0 and 1 in one bulk read,
 * and shows each value per axis in a grid along with the round-trip time. Parameters are added one
 * at a time or as a fixed set of 15. Any change to the list drops the configured bulk reader, so
 * the next read rebuilds it from the list. Reads run on the Bulk Get button or, while Auto is
 * checked, on each refresh-timer tick; a read that throws on a tick turns Auto off and shows the
 * error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;
using ZalteNo;
using AltaNix;
using System.Diagnostics;
using TalviRen.ComboBoxItems;

namespace AlraDex.MaestroTester {
    public partial class CustomBulkGetForm : SingleInstanceForm {

        private MaestroTesterForm _mainForm;
        /// <summary>
        /// Order matters: the same index picks the slot in the bulk-read request list, the grid row
        /// and the parser's parameter index.
        /// </summary>
        private List<NC_PARAM_NAMES_ENUM> _paramsToRead = new List<NC_PARAM_NAMES_ENUM>();
        /// <summary>
        /// Null means the reader must be built from _paramsToRead on the next BulkGet; it is stored
        /// only after a configuration without error.
        /// </summary>
        private MMCBulkRead _bulkReadCustom = null;

        public CustomBulkGetForm( MaestroTesterForm mainForm ) {

            InitializeComponent();

            _mainForm = mainForm;

            PopulateComboBox();

            // The 32 rows match the 32-entry limit, so cells can be written by parameter index
            // without adding rows later.
            for( int i = 0; i < 32; i++ ) {
                dataGridStatus.Rows.Add();
            }
        }

        private void PopulateComboBox() {

            foreach( NC_PARAM_NAMES_ENUM param in Enum.GetValues( typeof( NC_PARAM_NAMES_ENUM ) ) ) {
                ComboBoxItem<NC_PARAM_NAMES_ENUM> item = new ComboBoxItem<NC_PARAM_NAMES_ENUM>( param.ToString(), param );
                comboBoxItems.Items.Add( item );
            }
        }

        private void Log( string text ) {
            textBoxStatus.AppendText( text + Environment.NewLine );
        }

        /// <summary>
        /// Grid column 0 holds the parameter name and columns 1 and 2 hold the values of axes 0 and
        /// 1.
        /// </summary>
        private void BulkGet() {
            var requestedAxes = new ushort[] { 0, 1 };

            int axesCount = requestedAxes.Length;

            if (_bulkReadCustom == null ) {

                MMCBulkRead mbr = new MMCBulkRead( _mainForm.MaestroHandle );

                // Selected parameters fill this request list from slot 0 in list order; the unused
                // slots stay 0.
                uint[] toBRL = new uint[32];

                int i = 0;

                foreach( NC_PARAM_NAMES_ENUM paramToRead in _paramsToRead ) {
                    toBRL[i++] = (uint) paramToRead;
                }
                mbr.Init( toBRL, NC_BULKREAD_CONFIG_ENUM.PARAMS_BULK_READ_PHYSICAL, requestedAxes, (ushort) requestedAxes.Length );
                mbr.Config();

                // Configuration errors are read back from the reader rather than caught; on error
                // the reader is not kept, so the next call tries to configure again.
                Exception configException = mbr.GetException();

                if ( configException == null ) {
                    Log("Bulk Get configured" );
                }
                else {
                    Log( configException.ToString() );
                    return;
                }

                _bulkReadCustom = mbr;
            }

            // Only Perform is timed, so the round-trip figure excludes configuring and parsing.
            Stopwatch stopwatch = Stopwatch.StartNew();

            _bulkReadCustom.Perform();

            stopwatch.Stop();

            double millisecondsElapsed = stopwatch.Elapsed.TotalMilliseconds;

            int paramCount = _paramsToRead.Count;

            MaestroBulkReadParser bulkParser = new MaestroBulkReadParser( _bulkReadCustom.ReadResult, paramCount );

            for( int paramIndex = 0; paramIndex < paramCount; paramIndex++ ) {

                NC_PARAM_NAMES_ENUM param = _paramsToRead[paramIndex];

                string paramName = param.ToString();

                dataGridStatus[0, paramIndex].Value = paramName;

                for ( int a = 0; a < axesCount; a++ ) {

                    uint value = bulkParser.GetUInt( a, paramIndex );

                    Type valueType = MaestroBulkReadTypes.GetType( param );

                    object valueAsObject = value;

                    // The raw value is reinterpreted by the parameter's declared type, for example
                    // 4294967295 becomes -1 for an int parameter; other types stay as the uint.
                    if( valueType == typeof( int ) ) {
                        valueAsObject = (int) value;
                    }

                    if( valueType == typeof( OPM402 ) ) {
                        valueAsObject = (OPM402) value;
                    }

                    int displayAxisIndex = a + 1;

                    dataGridStatus[displayAxisIndex, paramIndex].Value = valueAsObject;
                }
            }

            // The timing row goes straight after the last parameter, e.g. row 3 when there are 3
            // parameters, with the time in column 1.
            dataGridStatus[0, paramCount].Value = "Round trip (msec)";

            dataGridStatus[1, paramCount].Value = millisecondsElapsed.ToString( "0.00" );
        }

        private void buttonAddItem_Click( object sender, EventArgs e ) {
            ComboBoxItem<NC_PARAM_NAMES_ENUM> selectedItem = comboBoxItems.SelectedItem as ComboBoxItem<NC_PARAM_NAMES_ENUM>;
            if( selectedItem == null ) {
                return;
            }
            AddParam( selectedItem.Value );
        }

        private void AddParam( NC_PARAM_NAMES_ENUM param ) {

            // The cap matches the 32-entry request list and the 32 grid rows; duplicates are not
            // filtered.
            if( _paramsToRead.Count >= 32 ) {
                Log( "Parameter list is full (32)" );
                return;
            }

            _paramsToRead.Add( param );

            dataGridStatus[0, _paramsToRead.Count - 1].Value = param;

            // Dropping the reader forces BulkGet to reconfigure with the longer list.
            _bulkReadCustom = null;
        }

        private void buttonBulkGet_Click( object sender, EventArgs e ) {
            BulkGet();
        }

        private void timerRefresh_Tick( object sender, EventArgs e ) {

            if ( checkBoxAutoGet.Checked == true ) {
                try {
                    BulkGet();
                }
                catch(Exception ex ) {
                    // Auto is cleared before the modal message, so later ticks stop retrying the
                    // failing read.
                    checkBoxAutoGet.Checked = false;
                    MessageBox.Show(ex.ToString());
                }

            }

        }

        /// <summary>
        /// Adds 15 parameters through AddParam, so a second press gives 30, and a third adds two
        /// more and then logs the full-list message for each of the rest.
        /// </summary>
        private void buttonStandardSet_Click( object sender, EventArgs e ) {
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_ACTUAL_POSITION_ABSOLUTE );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_ACTUAL_VELOCITY );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_DRIVE_TEMPERATURE );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_ACTUAL_CURRENT );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_BUS_VOLTAGE );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_CONTROL_WORD );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_STATUS_WORD );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_MODES_OF_OPERATION_DISPLAY );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_ERROR_CODE );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_TARGET_POSITION );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_TARGET_VELOCITY );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_TARGET_TORQUE );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_POSITION_DEMAND_VALUE );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_VELOCITY_DEMAND_VALUE );
            AddParam( NC_PARAM_NAMES_ENUM.NC_GP_TORQUE_DEMAND );
        }

        private void buttonClear_Click( object sender, EventArgs e ) {
            _paramsToRead.Clear();
            _bulkReadCustom = null;

            for( int r = 0; r < dataGridStatus.RowCount; r++ ) {
                for ( int c = 0; c < dataGridStatus.ColumnCount; c++ ) {
                    // Every cell is blanked, including the timing row, while the 32 rows
                    // themselves remain.
                    dataGridStatus.Rows[r].Cells[c].Value = "";
                }
            }
        }
    }
}
