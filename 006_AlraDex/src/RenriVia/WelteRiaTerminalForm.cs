/*
 * Implements a hex terminal over an aux session. The constructor prints the address table and the
 * command help. Each entered line is handled in one of three ways: `!sendto` builds a packet from
 * MasterPc to a chosen address, `!readtime` changes the read window, and any other input is sent
 * as raw hex bytes. After a send succeeds, incoming bytes are echoed in hex until the read window
 * ends. `_readTimeoutMsec` is shared between the `!readtime` command and that read loop.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TalviRen;
using AltaNix;
using TalviRen.Hardware.Efa;
using TalviRen.UserControls;

namespace AlraDex.RenriVia {
    public partial class WelteRiaTerminalForm : SingleInstanceForm {
        AuxCommSession _aux;
        /// <summary>
        /// Total read window in milliseconds, starting at 1500; it bounds the whole read loop, not
        /// each byte.
        /// </summary>
        int _readTimeoutMsec= 1500;
        public WelteRiaTerminalForm( AuxCommSession aux ) {
            InitializeComponent();

            _aux= aux;

            ucTerminal.WriteLine( "Addresses:" );
            foreach ( var x in new AuxAddress[] { AuxAddress.MasterEfa232, 
                AuxAddress.MasterXbee, AuxAddress.MasterPc232, AuxAddress.MasterComPc, AuxAddress.MasterComBoard, 
                AuxAddress.SlaveAux232A, AuxAddress.SlaveAux232B, AuxAddress.SlaveAuxSpare, AuxAddress.SlaveLimit, 
                AuxAddress.SlaveXbee, AuxAddress.SlaveInterloy,
                AuxAddress.SlaveReserved1, AuxAddress.SlaveReserved2, AuxAddress.SlaveReserved3, AuxAddress.SlaveReserved4,
                AuxAddress.SlaveMcpc } ) {
                ucTerminal.WriteLine( $"  {x}: 0x{(byte)x:X2}" );
            }

            ucTerminal.WriteLine( "Commands:" );
            ucTerminal.WriteLine( "!sendto [address_hex] [command_hex] [optional_hex_args]" );
            ucTerminal.WriteLine( "!readtime [read_time_msec]" );
            ucTerminal.WriteLine( "[raw_hex_bytes]" );
            ucTerminal.WriteLine( );
        }

        private void ucTerminal_CommandEntered( object sender, CommandEnteredEventArgs e ) {
            var input= e.Command.Trim();
            // Neither pattern is anchored, and `!sendto` is tested first. The two `(..)` groups
            // take exactly two characters each, so "!sendto 1F 02 0A0B" gives address "1F",
            // command "02" and args " 0A0B".
            var m1= Regex.Match( input, @"!sendto (..) (..)(.*)");
            var m2= Regex.Match( input, @"!readtime (.+)");
            if ( m1.Success ) {
                var addrstr= m1.Groups[1].Value;
                var cmdstr= m1.Groups[2].Value;
                var argstr= m1.Groups[3].Value;
                try {
                    // Only the first decoded byte is used as the address; the command byte below
                    // is taken the same way.
                    byte addr= StringUtil.HexStringToBytes( addrstr )[0];
                    byte cmd= StringUtil.HexStringToBytes( cmdstr )[0];
                    var args= new byte[0];
                    if ( argstr.Trim().Length > 0 ) {
                        args= StringUtil.HexStringToBytes( argstr.Trim() );
                    }
                    // The source address is always MasterPc; the address and command bytes are
                    // cast straight to their enum types.
                    var pkt= new AuxPacket( AuxAddress.MasterPc, (AuxAddress)addr, (GenericAuxCommand)cmd, args );
                    var bytes= pkt.ToBytes();
                    ucTerminal.WriteLine( "SEND: " + StringUtil.ToHexString( bytes  ));
                    _aux.WriteBytes( bytes.ToArray() );
                }
                catch ( Exception ex ) {
                    ucTerminal.WriteLine( "ERROR: " + ex.Message );
                }
            }
            else if ( m2.Success ) {
                var argstr= m2.Groups[1].Value;
                try {
                    _readTimeoutMsec= int.Parse( argstr );
                    ucTerminal.WriteLine( "Read time set to " + _readTimeoutMsec.ToString() + " msec" );
                }
                catch ( Exception ex ) {
                    ucTerminal.WriteLine( "ERROR: " + ex.Message );
                }
                // Returning here skips the read loop, so changing the read time sends nothing and
                // reads nothing.
                return;
            }
            else {
                try {
                    var bytes= StringUtil.HexStringToBytes( input );
                    ucTerminal.WriteLine( "SEND: " + StringUtil.ToHexString( bytes ) );
                    _aux.WriteBytes( bytes );
                }
                catch ( Exception ex ) {
                    ucTerminal.WriteLine( "ERROR: " + ex.Message );
                    // If parsing fails, nothing is sent and the read phase is skipped.
                    return;
                }
            }
            var sw= Stopwatch.StartNew();
            ucTerminal.Write( "READ: " );
            // Bytes are read one at a time until the window elapses. A TimeoutException on a
            // single read is ignored, so the loop keeps polling.
            while ( sw.ElapsedMilliseconds < _readTimeoutMsec ) {
                try {
                    var bytes= _aux.ReadRawBytes( 1 );
                    ucTerminal.Write( StringUtil.ToHexString( bytes ) + " " );
                }
                catch ( TimeoutException ) {
                    // do nothing
                }
                catch ( Exception ex ) {
                    // Any other read error ends the READ line and returns without printing DONE.
                    ucTerminal.WriteLine( );
                    ucTerminal.WriteLine( "ERROR: " + ex.Message );
                    return;
                }
            }
            ucTerminal.WriteLine( );
            ucTerminal.WriteLine( "DONE" );
        }
    }
}
