/*
 * A WinForms test form that sends single low-level commands through a PWECatClient built over the
 * session passed in, and writes every result or exception to the multiline log box. Each button
 * handler reads its inputs from the panel controls, calls one client method inside LogIfError,
 * then decodes the returned bytes with the shared little-endian converter. Register and SDO object
 * pick lists are filled after InitializeComponent, and choosing a register copies its length into
 * the length field. The SDO and command-text buttons share one node field, and the SDO read and
 * write buttons also share one Index.SubIndex box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TalviRen.UserControls;
using TalviRen;
using TalviRen.Datastruct;
using TalviRen.Hardware.PWECat;
using TalviRen.ComboBoxItems;

namespace AlraDex.PWECatTester
{
  public class PWEcatLowLevelCommandsForm : Form
  {
    private PWECatCommSession _comm;
    private PWECatClient _client;

    /// <summary>
    /// All decoding in this form treats bytes as little-endian, so 01 02 00 00 reads as 513.
    /// </summary>
    private EndianBitConverter _bitConverter = new EndianBitConverter( Endianness.LittleEndian );

    private System.ComponentModel.IContainer components = null;

    private TextBox textBoxLog;
    private Label label13;
    private Label label12;
    private Button buttonAutoIncrementRead;
    private ucDoubleUpDown numericSlaveAddress;
    private Button buttonConfiguredAddressRead;
    private Label label3;
    private ucDoubleUpDown numericLength;
    private Button buttonAutoIncrementWrite;
    private Label label6;
    private TextBox textBoxWriteDataHex;
    private Button buttonDoSingleIter;
    private ComboBox comboBoxAddressHex;
    private Button buttonGetNodeStatus;
    private ucDoubleUpDown numericStatusNodeIndex;
    private Button buttonSetWatchdog;
    private Label label1;
    private ucDoubleUpDown numericSetWatchdog;
    private Button buttonSdoRead;
    private ucDoubleUpDown numericSdoReadSlave;
    private ucDoubleUpDown numericSdoReadLength;
    private Panel panelScroll;
    private Label label5;
    private Label label4;
    private Label label2;
    private Button buttonSdoWrite;
    private TextBox textBoxSdoWriteHexBytes;
    private ComboBox comboBoxSdoType;
    private Button buttonElmoGet;
    private TextBox textBoxElmoGetCommand;
    private ComboBox comboBoxSdoIndex;
    private Button buttonElmoSet;
    private ucDoubleUpDown numericElmoSetInt;

    public PWEcatLowLevelCommandsForm( PWECatCommSession comm )
    {
      // Must run before the Populate calls, which clear and fill combo boxes that only exist after
      // this.
      InitializeComponent();

      AltaNix.AutoTabOrder.Apply( this, 7 );

      _comm = comm;
      _client = new PWECatClient( comm );

      PopulateRegisters();
      // The SDO type list from the designer is cleared and replaced with ComboBoxItem<SdoType>
      // entries; the read handler casts SelectedItem to that type and skips decoding when the cast
      // yields null.
      PopulateSdoTypes();
      PopulateSdoObjects();      
    }

    private void PopulateRegisters()
    {
      comboBoxAddressHex.Items.Clear();

      foreach ( var reg in PWECatRegisters.All ) {
        // X4 pads the address to four hex digits, for example 0x130 becomes "0130 - ...", which
        // GetAddress later parses back from the text before the dash.
        string text = string.Format( "{0:X4} - {1}", reg.Address, reg.Description );
        var item = new ComboBoxItem<PWECatRegister>( text, reg );
        comboBoxAddressHex.Items.Add( item );
      }

      comboBoxAddressHex.SelectedIndex = 0;

    }

    private void PopulateSdoObjects()
    {
      comboBoxSdoIndex.Items.Clear();

      foreach ( var obj in PWECatSdoObjects.All ) {        
        var item = new ComboBoxItem<PWECatSdoObject>( obj.ToString(), obj );
        comboBoxSdoIndex.Items.Add( item );
      }

      comboBoxSdoIndex.SelectedIndex = 0;
    }

    private void PopulateSdoTypes()
    {
      comboBoxSdoType.Items.Clear();

      comboBoxSdoType.Items.Add(new ComboBoxItem<SdoType>("int",SdoType.Int ) );
      comboBoxSdoType.Items.Add(new ComboBoxItem<SdoType>("bytes",SdoType.Bytes) );
      comboBoxSdoType.Items.Add(new ComboBoxItem<SdoType>("string",SdoType.String) );

      comboBoxSdoType.SelectedIndex = 0;
    }

    private enum SdoType
    {
      Int,
      Bytes,
      String
    }

    private void Log( string text )
    {
      textBoxLog.AppendText( text + Environment.NewLine );
    }

    /// <summary>
    /// Every handler runs its work through this, so a parse error or client failure is written to
    /// the log instead of escaping the click handler.
    /// </summary>
    private void LogIfError( Action action )
    {
      try {
        action();
      }
      catch ( Exception ex ) {
        Log( ex.ToString() );
      }
    }

    /// <summary>
    /// Reads the combo text rather than the selected item, so a typed address also works: "0130 -
    /// desc" gives 0x0130 = 304, and a bare "120" gives 288. Text that is not hex makes Convert
    /// throw, which LogIfError logs.
    /// </summary>
    private ushort GetAddress()
    {
      string text = comboBoxAddressHex.Text.Trim();
      text = text.Split( '-' )[0].Trim();
      return Convert.ToUInt16( text, 16 );
    }

    /// <summary>
    /// Takes the text before the first space, splits it on dots, and parses the index as hex and
    /// the subindex as decimal: "6041.0 name" gives index 24641, subindex 0, and "1A00.10" gives
    /// subindex 10. With no dot the subindex is 0; two or more dots throw.
    /// </summary>
    private void ParseSdoIndexSubindex( string str, out ushort index, out byte subindex )
    {
      str = str.Split( ' ' )[0].Trim();

      string[] tokens = str.Split('.');
      string subindexText = "0";
      if ( tokens.Length > 2 ) {
        throw new ArgumentException("Invalid SDO Index.Subindex string");
      }
      if ( tokens.Length == 2 ) {
        subindexText = tokens[1];
      }

      index = Convert.ToUInt16( tokens[0], 16 );
      subindex = Convert.ToByte( subindexText );
    }

    private void buttonAutoIncrementRead_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
      {
        short autoIncrementAddress = (short)numericSlaveAddress.IntValue;
        ushort configuredAddress = GetAddress();
        ushort length = (ushort)numericLength.IntValue;
        // The node field holds a positive position, which is negated before the call, so position
        // 3 is sent as -3.
        autoIncrementAddress = (short)( -autoIncrementAddress );
        int workingCounter;
        byte[] data;

        workingCounter = _client.APRD( autoIncrementAddress, configuredAddress, length, out data );
        Log( string.Format( "WKC: {0}", workingCounter ) );
        Log( "Data: " + StringUtil.ToHexString( data ) + " (little-endian)" );

        // Only widths of 1, 2 or 4 bytes get a numeric and binary line; any other length is logged
        // as hex only.
        if ( data.Length == 4 ) {
          uint uival = _bitConverter.BytesToUInt32( data, 0 );
          Log( string.Format( "  UInt32: {0}",  uival ) );
          Log( "  Binary: " + StringUtil.ToBinaryString( uival, 32, 4 ) );
        }
        else if ( data.Length == 2 ) {
          uint uival = _bitConverter.BytesToUInt16( data, 0 );
          Log( string.Format( "  UInt16: {0}", uival  ) );
          Log( "  Binary: " + StringUtil.ToBinaryString( uival, 16, 4 ) );
        }
        else if ( data.Length == 1 ) {
          uint uival = (uint)(data[0]);
          Log( string.Format( "  UInt8: {0}", uival ) );
          Log( "  Binary: " + StringUtil.ToBinaryString( uival, 8, 4 ) );
        }
      } );
    }

    private void buttonAutoIncrementWrite_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
        {
          short autoIncrementAddress = (short)numericSlaveAddress.IntValue;
          ushort configuredAddress = GetAddress();
          byte[] data = StringUtil.HexStringToBytes( textBoxWriteDataHex.Text );
          // The write length comes from the parsed hex text, so the default "00 01 02 03" writes 4
          // bytes and numericLength is ignored here.
          ushort length = (ushort)( data.Length );
          autoIncrementAddress = (short)( -autoIncrementAddress );
          int workingCounter;

          workingCounter = _client.APWR( autoIncrementAddress, configuredAddress, length, data );
          Log( string.Format( "WKC: {0}", workingCounter ) );
        } );
    }

    private void buttonConfiguredAddressRead_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
      {
        // Unlike the auto-increment handlers, the node value is passed as-is, with no negation.
        ushort node = (ushort)numericSlaveAddress.IntValue;
        ushort configuredAddress = GetAddress();
        ushort length = (ushort)numericLength.IntValue;
        int workingCounter;
        byte[] data;

        workingCounter = _client.FPRD( node, configuredAddress, length, out data );
        Log( string.Format( "WKC: {0}", workingCounter ) );
        Log( "Data: " + StringUtil.ToHexString( data ) );
      } );
    }

    private void buttonDoSingleIter_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
        {
          _client.SingleIter();
        } );
    }

    private void comboBoxAddressHex_SelectedIndexChanged( object sender, EventArgs e )
    {
      // Typed text leaves the index at -1, so the length field keeps its value unless a listed
      // register is chosen.
      if ( comboBoxAddressHex.SelectedIndex == -1 ) {
        return;
      }

      var item = comboBoxAddressHex.SelectedItem as ComboBoxItem<PWECatRegister>;
      if ( item == null ) {
        return;
      }

      // Copying the register width means the next read requests exactly that many bytes and lands
      // in one of the numeric decode cases.
      numericLength.IntValue = item.Value.Length;
    }

    private void buttonGetNodeStatus_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
      {
        // The reads run in order; if one throws, the later ones are skipped, but lines already
        // written stay in the log.
        short node = (short)numericStatusNodeIndex.IntValue;        
        PWECatALControl pwecatALControl = _client.GetALControl(node);
        Log( "AL Control: " + pwecatALControl );
        PWECatALStatus pwecatALStatus = _client.GetALStatus(node);
        Log( "AL Status: " + pwecatALStatus );
        PWECatALStatusCode pwecatALStatusCode = _client.GetALStatusCode( node );
        Log( "AL Status code: " + pwecatALStatusCode );
        int pdWatchdogThreshold = _client.GetProcessDataWatchdogThreshold( node );
        Log( "PD watchdog (in 0.1 msec units): " + pdWatchdogThreshold );
        uint dlControl = _client.GetDLControl( node );
        Log( "DL control: " + StringUtil.ToBinaryString( dlControl, 32, 4 ) );
        int dlStatus = _client.GetDLStatus( node );
        Log( "DL status: " + StringUtil.ToBinaryString( dlStatus, 16, 4 ) );        
        Log( "Configured address: " + _client.GetConfiguredAddress( node ) );
        Log( "Configured alias: " + _client.GetConfiguredAlias( node ) );
      } );
    }

    private void buttonSetWatchdog_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
      {
        short node = (short)numericStatusNodeIndex.IntValue;
        Log( "Setting process data watchdog..." );
        // The field's maximum is 65535, so its value fits the ushort cast.
        _client.SetProcessDataWatchdogThreshold( node, (ushort)numericSetWatchdog.Value );
      } );
    }

    private void buttonSdoRead_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
        {
          ushort slave = (ushort)numericSdoReadSlave.IntValue;
          ushort index;
          byte subindex;
          ParseSdoIndexSubindex( comboBoxSdoIndex.Text, out index, out subindex );
          // maxLength is passed by ref, but its value after the call is not used; the logged count
          // comes from data.Length.
          ushort maxLength = (ushort)numericSdoReadLength.IntValue;          
          byte[] data = _client.SdoRead( slave, index, subindex, ref maxLength );

          Log( string.Format("SDO Read {0} bytes: ", data.Length) + StringUtil.ToHexString( data ) );

          var item = comboBoxSdoType.SelectedItem as ComboBoxItem<SdoType>;
          if ( item != null ) {
            // For Int, 1 byte logs a byte, 2 bytes a short, and 4 or more bytes an int from the
            // first four; 3 bytes log nothing extra. The bytes type logs only the hex line.
            if ( item.Value == SdoType.Int ) {
              if ( data.Length == 1 ) {
                Log( "  byte: " + data[0] );
              }
              else if ( data.Length == 2 ) {
                Log( "  short: " + _bitConverter.BytesToInt16( 
                  data, 0 ).ToString() );
              }
              else if ( data.Length >= 4 ) {                
                Log( "  int: " + _bitConverter.BytesToInt32(
                  data, 0 ).ToString() );
              }
            }
            else if ( item.Value == SdoType.String ) {
              Log( "  string: " + Encoding.ASCII.GetString( data ) );
            }
          }

        } );
    }

    private void buttonSdoWrite_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
      {
        // Uses the same node and Index.SubIndex inputs as the SDO read button.
        ushort slave = (ushort)numericSdoReadSlave.IntValue;
        ushort index;
        byte subindex;
        ParseSdoIndexSubindex( comboBoxSdoIndex.Text, out index, out subindex );
        byte[] writeData = StringUtil.HexStringToBytes( textBoxSdoWriteHexBytes.Text );        
        int wkc = _client.SdoWrite( slave, index, subindex, writeData );

        Log( "SDO write WKC: " + wkc );
      } );
    }

    private void buttonElmoGet_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
      {
        string command = textBoxElmoGetCommand.Text;
        byte[] bytes = _client.ElmoGetBytes( (ushort)numericSdoReadSlave.IntValue,command );
        Log( "Bytes: " + StringUtil.ToHexString( bytes ) );
        // The same bytes from offset 0 are shown three ways, as signed, unsigned and float.
        Log( "Int: " + _bitConverter.BytesToInt32( bytes, 0 ) );
        Log( "UInt: " + _bitConverter.BytesToUInt32( bytes, 0 ) );
        Log( "Float: " + _bitConverter.BytesToFloat( bytes, 0 ) );
      } );
    }

    private void buttonElmoSet_Click( object sender, EventArgs e )
    {
      LogIfError( () =>
        {
          // Reads the register name from the same text box as the get button, so one entry serves
          // both.
          string register = textBoxElmoGetCommand.Text;
          int val = numericElmoSetInt.IntValue;
          _client.ElmoSetInt( (ushort)numericSdoReadSlave.IntValue, register, val );
          Log( string.Format( "Set {0} = {1}", register, val ) );
        } );
    }

    /// <summary>
    /// Disposes the designer container only when called from Dispose, not from a finalizer, then
    /// lets the base form dispose its controls.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
      this.textBoxLog = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.buttonAutoIncrementRead = new System.Windows.Forms.Button();
      this.numericSlaveAddress = new TalviRen.UserControls.ucDoubleUpDown();
      this.buttonConfiguredAddressRead = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.numericLength = new TalviRen.UserControls.ucDoubleUpDown();
      this.buttonAutoIncrementWrite = new System.Windows.Forms.Button();
      this.label6 = new System.Windows.Forms.Label();
      this.textBoxWriteDataHex = new System.Windows.Forms.TextBox();
      this.buttonDoSingleIter = new System.Windows.Forms.Button();
      this.comboBoxAddressHex = new System.Windows.Forms.ComboBox();
      this.buttonGetNodeStatus = new System.Windows.Forms.Button();
      this.numericStatusNodeIndex = new TalviRen.UserControls.ucDoubleUpDown();
      this.buttonSetWatchdog = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.numericSetWatchdog = new TalviRen.UserControls.ucDoubleUpDown();
      this.buttonSdoRead = new System.Windows.Forms.Button();
      this.numericSdoReadSlave = new TalviRen.UserControls.ucDoubleUpDown();
      this.numericSdoReadLength = new TalviRen.UserControls.ucDoubleUpDown();
      this.panelScroll = new System.Windows.Forms.Panel();
      this.comboBoxSdoType = new System.Windows.Forms.ComboBox();
      this.comboBoxSdoIndex = new System.Windows.Forms.ComboBox();
      this.buttonSdoWrite = new System.Windows.Forms.Button();
      this.buttonElmoGet = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.textBoxElmoGetCommand = new System.Windows.Forms.TextBox();
      this.textBoxSdoWriteHexBytes = new System.Windows.Forms.TextBox();
      this.buttonElmoSet = new System.Windows.Forms.Button();
      this.numericElmoSetInt = new TalviRen.UserControls.ucDoubleUpDown();
      ( (System.ComponentModel.ISupportInitialize)( this.numericSlaveAddress ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericLength ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericStatusNodeIndex ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericSetWatchdog ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericSdoReadSlave ) ).BeginInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericSdoReadLength ) ).BeginInit();
      this.panelScroll.SuspendLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.numericElmoSetInt ) ).BeginInit();
      this.SuspendLayout();
      // 
      // textBoxLog
      // 
      this.textBoxLog.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.textBoxLog.Location = new System.Drawing.Point( 12, 293 );
      this.textBoxLog.Multiline = true;
      this.textBoxLog.Name = "textBoxLog";
      this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.textBoxLog.Size = new System.Drawing.Size( 569, 194 );
      this.textBoxLog.TabIndex = 0;
      this.textBoxLog.WordWrap = false;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point( 2, 62 );
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size( 58, 13 );
      this.label13.TabIndex = 56;
      this.label13.Text = "Addr (hex):";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point( 2, 36 );
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size( 76, 13 );
      this.label12.TabIndex = 57;
      this.label12.Text = "Node address:";
      // 
      // buttonAutoIncrementRead
      // 
      this.buttonAutoIncrementRead.Location = new System.Drawing.Point( 3, 6 );
      this.buttonAutoIncrementRead.Name = "buttonAutoIncrementRead";
      this.buttonAutoIncrementRead.Size = new System.Drawing.Size( 141, 23 );
      this.buttonAutoIncrementRead.TabIndex = 55;
      this.buttonAutoIncrementRead.Text = "Auto-inc read (APRD)";
      this.buttonAutoIncrementRead.UseVisualStyleBackColor = true;
      this.buttonAutoIncrementRead.Click += new System.EventHandler( this.buttonAutoIncrementRead_Click );
      // 
      // numericSlaveAddress
      // 
      this.numericSlaveAddress.DoubleValue = 0D;
      this.numericSlaveAddress.IntValue = 0;
      this.numericSlaveAddress.Location = new System.Drawing.Point( 90, 34 );
      this.numericSlaveAddress.Maximum = new decimal( new int[] { 65535, 0, 0, 0 } );
      this.numericSlaveAddress.Name = "numericSlaveAddress";
      this.numericSlaveAddress.Size = new System.Drawing.Size( 54, 20 );
      this.numericSlaveAddress.TabIndex = 60;
      this.numericSlaveAddress.Value = new decimal( new int[] { 0, 0, 0, 0 } );
      // 
      // buttonConfiguredAddressRead
      // 
      this.buttonConfiguredAddressRead.Location = new System.Drawing.Point( 150, 6 );
      this.buttonConfiguredAddressRead.Name = "buttonConfiguredAddressRead";
      this.buttonConfiguredAddressRead.Size = new System.Drawing.Size( 141, 23 );
      this.buttonConfiguredAddressRead.TabIndex = 55;
      this.buttonConfiguredAddressRead.Text = "Cfg addr read (FPRD)";
      this.buttonConfiguredAddressRead.UseVisualStyleBackColor = true;
      this.buttonConfiguredAddressRead.Click += new System.EventHandler( this.buttonConfiguredAddressRead_Click );
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 2, 87 );
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size( 43, 13 );
      this.label3.TabIndex = 57;
      this.label3.Text = "Length:";
      // 
      // numericLength
      // 
      this.numericLength.DoubleValue = 2D;
      this.numericLength.IntValue = 2;
      this.numericLength.Location = new System.Drawing.Point( 90, 85 );
      this.numericLength.Maximum = new decimal( new int[] { 65535, 0, 0, 0 } );
      this.numericLength.Name = "numericLength";
      this.numericLength.Size = new System.Drawing.Size( 54, 20 );
      this.numericLength.TabIndex = 60;
      this.numericLength.Value = new decimal( new int[] { 2, 0, 0, 0 } );
      // 
      // buttonAutoIncrementWrite
      // 
      this.buttonAutoIncrementWrite.Location = new System.Drawing.Point( 3, 111 );
      this.buttonAutoIncrementWrite.Name = "buttonAutoIncrementWrite";
      this.buttonAutoIncrementWrite.Size = new System.Drawing.Size( 141, 23 );
      this.buttonAutoIncrementWrite.TabIndex = 55;
      this.buttonAutoIncrementWrite.Text = "Auto-inc write (APWR)";
      this.buttonAutoIncrementWrite.UseVisualStyleBackColor = true;
      this.buttonAutoIncrementWrite.Click += new System.EventHandler( this.buttonAutoIncrementWrite_Click );
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point( 150, 116 );
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size( 78, 13 );
      this.label6.TabIndex = 57;
      this.label6.Text = "Data (hex, LE):";
      // 
      // textBoxWriteDataHex
      // 
      this.textBoxWriteDataHex.Location = new System.Drawing.Point( 234, 113 );
      this.textBoxWriteDataHex.Name = "textBoxWriteDataHex";
      this.textBoxWriteDataHex.Size = new System.Drawing.Size( 139, 20 );
      this.textBoxWriteDataHex.TabIndex = 58;
      this.textBoxWriteDataHex.Text = "00 01 02 03";
      // 
      // buttonDoSingleIter
      // 
      this.buttonDoSingleIter.Location = new System.Drawing.Point( 408, 6 );
      this.buttonDoSingleIter.Name = "buttonDoSingleIter";
      this.buttonDoSingleIter.Size = new System.Drawing.Size( 141, 23 );
      this.buttonDoSingleIter.TabIndex = 55;
      this.buttonDoSingleIter.Text = "Iterate once";
      this.buttonDoSingleIter.UseVisualStyleBackColor = true;
      this.buttonDoSingleIter.Click += new System.EventHandler( this.buttonDoSingleIter_Click );
      // 
      // comboBoxAddressHex
      // 
      this.comboBoxAddressHex.DropDownWidth = 200;
      this.comboBoxAddressHex.FormattingEnabled = true;
      this.comboBoxAddressHex.Location = new System.Drawing.Point( 66, 59 );
      this.comboBoxAddressHex.Name = "comboBoxAddressHex";
      this.comboBoxAddressHex.Size = new System.Drawing.Size( 78, 21 );
      this.comboBoxAddressHex.TabIndex = 61;
      this.comboBoxAddressHex.SelectedIndexChanged += new System.EventHandler( this.comboBoxAddressHex_SelectedIndexChanged );
      // 
      // buttonGetNodeStatus
      // 
      this.buttonGetNodeStatus.Location = new System.Drawing.Point( 408, 57 );
      this.buttonGetNodeStatus.Name = "buttonGetNodeStatus";
      this.buttonGetNodeStatus.Size = new System.Drawing.Size( 141, 23 );
      this.buttonGetNodeStatus.TabIndex = 55;
      this.buttonGetNodeStatus.Text = "Get node status";
      this.buttonGetNodeStatus.UseVisualStyleBackColor = true;
      this.buttonGetNodeStatus.Click += new System.EventHandler( this.buttonGetNodeStatus_Click );
      // 
      // numericStatusNodeIndex
      // 
      this.numericStatusNodeIndex.DoubleValue = 0D;
      this.numericStatusNodeIndex.IntValue = 0;
      this.numericStatusNodeIndex.Location = new System.Drawing.Point( 487, 35 );
      this.numericStatusNodeIndex.Maximum = new decimal( new int[] { 65535, 0, 0, 0 } );
      this.numericStatusNodeIndex.Name = "numericStatusNodeIndex";
      this.numericStatusNodeIndex.Size = new System.Drawing.Size( 62, 20 );
      this.numericStatusNodeIndex.TabIndex = 60;
      this.numericStatusNodeIndex.Value = new decimal( new int[] { 0, 0, 0, 0 } );
      // 
      // buttonSetWatchdog
      // 
      this.buttonSetWatchdog.Location = new System.Drawing.Point( 408, 87 );
      this.buttonSetWatchdog.Name = "buttonSetWatchdog";
      this.buttonSetWatchdog.Size = new System.Drawing.Size( 86, 23 );
      this.buttonSetWatchdog.TabIndex = 55;
      this.buttonSetWatchdog.Text = "Set watchdog";
      this.buttonSetWatchdog.UseVisualStyleBackColor = true;
      this.buttonSetWatchdog.Click += new System.EventHandler( this.buttonSetWatchdog_Click );
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 405, 38 );
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size( 76, 13 );
      this.label1.TabIndex = 57;
      this.label1.Text = "Node address:";
      // 
      // numericSetWatchdog
      // 
      this.numericSetWatchdog.DoubleValue = 60000D;
      this.numericSetWatchdog.IntValue = 60000;
      this.numericSetWatchdog.Location = new System.Drawing.Point( 500, 90 );
      this.numericSetWatchdog.Maximum = new decimal( new int[] { 65535, 0, 0, 0 } );
      this.numericSetWatchdog.Name = "numericSetWatchdog";
      this.numericSetWatchdog.Size = new System.Drawing.Size( 49, 20 );
      this.numericSetWatchdog.TabIndex = 60;
      this.numericSetWatchdog.Value = new decimal( new int[] { 60000, 0, 0, 0 } );
      // 
      // buttonSdoRead
      // 
      this.buttonSdoRead.Location = new System.Drawing.Point( 3, 161 );
      this.buttonSdoRead.Name = "buttonSdoRead";
      this.buttonSdoRead.Size = new System.Drawing.Size( 96, 23 );
      this.buttonSdoRead.TabIndex = 55;
      this.buttonSdoRead.Text = "SDO Read";
      this.buttonSdoRead.UseVisualStyleBackColor = true;
      this.buttonSdoRead.Click += new System.EventHandler( this.buttonSdoRead_Click );
      // 
      // numericSdoReadSlave
      // 
      this.numericSdoReadSlave.DoubleValue = 1D;
      this.numericSdoReadSlave.IntValue = 1;
      this.numericSdoReadSlave.Location = new System.Drawing.Point( 105, 164 );
      this.numericSdoReadSlave.Maximum = new decimal( new int[] { 65535, 0, 0, 0 } );
      this.numericSdoReadSlave.Name = "numericSdoReadSlave";
      this.numericSdoReadSlave.Size = new System.Drawing.Size( 54, 20 );
      this.numericSdoReadSlave.TabIndex = 60;
      this.numericSdoReadSlave.Value = new decimal( new int[] { 1, 0, 0, 0 } );
      // 
      // numericSdoReadLength
      // 
      this.numericSdoReadLength.DoubleValue = 256D;
      this.numericSdoReadLength.IntValue = 256;
      this.numericSdoReadLength.Location = new System.Drawing.Point( 262, 164 );
      this.numericSdoReadLength.Maximum = new decimal( new int[] { 65535, 0, 0, 0 } );
      this.numericSdoReadLength.Name = "numericSdoReadLength";
      this.numericSdoReadLength.Size = new System.Drawing.Size( 54, 20 );
      this.numericSdoReadLength.TabIndex = 60;
      this.numericSdoReadLength.Value = new decimal( new int[] { 256, 0, 0, 0 } );
      // 
      // panelScroll
      // 
      this.panelScroll.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.panelScroll.AutoScroll = true;
      this.panelScroll.Controls.Add( this.comboBoxSdoType );
      this.panelScroll.Controls.Add( this.buttonAutoIncrementRead );
      this.panelScroll.Controls.Add( this.comboBoxSdoIndex );
      this.panelScroll.Controls.Add( this.comboBoxAddressHex );
      this.panelScroll.Controls.Add( this.buttonGetNodeStatus );
      this.panelScroll.Controls.Add( this.numericLength );
      this.panelScroll.Controls.Add( this.buttonSetWatchdog );
      this.panelScroll.Controls.Add( this.numericSetWatchdog );
      this.panelScroll.Controls.Add( this.buttonAutoIncrementWrite );
      this.panelScroll.Controls.Add( this.numericStatusNodeIndex );
      this.panelScroll.Controls.Add( this.buttonSdoWrite );
      this.panelScroll.Controls.Add( this.buttonElmoSet );
      this.panelScroll.Controls.Add( this.buttonElmoGet );
      this.panelScroll.Controls.Add( this.buttonSdoRead );
      this.panelScroll.Controls.Add( this.numericElmoSetInt );
      this.panelScroll.Controls.Add( this.numericSdoReadLength );
      this.panelScroll.Controls.Add( this.buttonDoSingleIter );
      this.panelScroll.Controls.Add( this.numericSdoReadSlave );
      this.panelScroll.Controls.Add( this.buttonConfiguredAddressRead );
      this.panelScroll.Controls.Add( this.numericSlaveAddress );
      this.panelScroll.Controls.Add( this.label5 );
      this.panelScroll.Controls.Add( this.label4 );
      this.panelScroll.Controls.Add( this.label2 );
      this.panelScroll.Controls.Add( this.label12 );
      this.panelScroll.Controls.Add( this.label1 );
      this.panelScroll.Controls.Add( this.textBoxElmoGetCommand );
      this.panelScroll.Controls.Add( this.textBoxSdoWriteHexBytes );
      this.panelScroll.Controls.Add( this.textBoxWriteDataHex );
      this.panelScroll.Controls.Add( this.label3 );
      this.panelScroll.Controls.Add( this.label13 );
      this.panelScroll.Controls.Add( this.label6 );
      this.panelScroll.Location = new System.Drawing.Point( 12, 6 );
      this.panelScroll.Name = "panelScroll";
      this.panelScroll.Size = new System.Drawing.Size( 569, 281 );
      this.panelScroll.TabIndex = 62;
      // 
      // comboBoxSdoType
      // 
      this.comboBoxSdoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSdoType.FormattingEnabled = true;
      this.comboBoxSdoType.Items.AddRange( new object[] {
            "byte",
            "int",
            "uint",
            "short",
            "ushort",
            "float"} );
      this.comboBoxSdoType.Location = new System.Drawing.Point( 322, 163 );
      this.comboBoxSdoType.Name = "comboBoxSdoType";
      this.comboBoxSdoType.Size = new System.Drawing.Size( 82, 21 );
      this.comboBoxSdoType.TabIndex = 62;
      // 
      // comboBoxSdoIndex
      // 
      this.comboBoxSdoIndex.DropDownWidth = 200;
      this.comboBoxSdoIndex.FormattingEnabled = true;
      this.comboBoxSdoIndex.Location = new System.Drawing.Point( 165, 164 );
      this.comboBoxSdoIndex.Name = "comboBoxSdoIndex";
      this.comboBoxSdoIndex.Size = new System.Drawing.Size( 91, 21 );
      this.comboBoxSdoIndex.TabIndex = 61;
      this.comboBoxSdoIndex.SelectedIndexChanged += new System.EventHandler( this.comboBoxAddressHex_SelectedIndexChanged );
      // 
      // buttonSdoWrite
      // 
      this.buttonSdoWrite.Location = new System.Drawing.Point( 3, 190 );
      this.buttonSdoWrite.Name = "buttonSdoWrite";
      this.buttonSdoWrite.Size = new System.Drawing.Size( 96, 23 );
      this.buttonSdoWrite.TabIndex = 55;
      this.buttonSdoWrite.Text = "SDO Write";
      this.buttonSdoWrite.UseVisualStyleBackColor = true;
      this.buttonSdoWrite.Click += new System.EventHandler( this.buttonSdoWrite_Click );
      // 
      // buttonElmoGet
      // 
      this.buttonElmoGet.Location = new System.Drawing.Point( 3, 219 );
      this.buttonElmoGet.Name = "buttonElmoGet";
      this.buttonElmoGet.Size = new System.Drawing.Size( 96, 23 );
      this.buttonElmoGet.TabIndex = 55;
      this.buttonElmoGet.Text = "Elmo Get";
      this.buttonElmoGet.UseVisualStyleBackColor = true;
      this.buttonElmoGet.Click += new System.EventHandler( this.buttonElmoGet_Click );
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point( 259, 148 );
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size( 60, 13 );
      this.label5.TabIndex = 57;
      this.label5.Text = "MaxLength";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 165, 148 );
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size( 81, 13 );
      this.label4.TabIndex = 57;
      this.label4.Text = "Index.SubIndex";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 105, 148 );
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size( 33, 13 );
      this.label2.TabIndex = 57;
      this.label2.Text = "Node";
      // 
      // textBoxElmoGetCommand
      // 
      this.textBoxElmoGetCommand.Location = new System.Drawing.Point( 105, 221 );
      this.textBoxElmoGetCommand.Name = "textBoxElmoGetCommand";
      this.textBoxElmoGetCommand.Size = new System.Drawing.Size( 89, 20 );
      this.textBoxElmoGetCommand.TabIndex = 58;
      this.textBoxElmoGetCommand.Text = "CA[18]";
      // 
      // textBoxSdoWriteHexBytes
      // 
      this.textBoxSdoWriteHexBytes.Location = new System.Drawing.Point( 105, 192 );
      this.textBoxSdoWriteHexBytes.Name = "textBoxSdoWriteHexBytes";
      this.textBoxSdoWriteHexBytes.Size = new System.Drawing.Size( 211, 20 );
      this.textBoxSdoWriteHexBytes.TabIndex = 58;
      this.textBoxSdoWriteHexBytes.Text = "00 01 02 03";
      // 
      // buttonElmoSet
      // 
      this.buttonElmoSet.Location = new System.Drawing.Point( 3, 248 );
      this.buttonElmoSet.Name = "buttonElmoSet";
      this.buttonElmoSet.Size = new System.Drawing.Size( 96, 23 );
      this.buttonElmoSet.TabIndex = 55;
      this.buttonElmoSet.Text = "Elmo Set";
      this.buttonElmoSet.UseVisualStyleBackColor = true;
      this.buttonElmoSet.Click += new System.EventHandler( this.buttonElmoSet_Click );
      // 
      // numericElmoSetInt
      // 
      this.numericElmoSetInt.DoubleValue = 0D;
      this.numericElmoSetInt.IntValue = 0;
      this.numericElmoSetInt.Location = new System.Drawing.Point( 105, 248 );
      this.numericElmoSetInt.Maximum = new decimal( new int[] { 1661992960, 1808227885, 5, 0 } );
      this.numericElmoSetInt.Minimum = new decimal( new int[] { 1661992960, 1808227885, 5, -2147483648 } );
      this.numericElmoSetInt.Name = "numericElmoSetInt";
      this.numericElmoSetInt.Size = new System.Drawing.Size( 89, 20 );
      this.numericElmoSetInt.TabIndex = 60;
      this.numericElmoSetInt.Value = new decimal( new int[] { 0, 0, 0, 0 } );
      // 
      // PWEcatLowLevelCommandsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 593, 499 );
      this.Controls.Add( this.panelScroll );
      this.Controls.Add( this.textBoxLog );
      this.Name = "PWEcatLowLevelCommandsForm";
      this.Text = "Low-level ECAT commands";
      ( (System.ComponentModel.ISupportInitialize)( this.numericSlaveAddress ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericLength ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericStatusNodeIndex ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericSetWatchdog ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericSdoReadSlave ) ).EndInit();
      ( (System.ComponentModel.ISupportInitialize)( this.numericSdoReadLength ) ).EndInit();
      this.panelScroll.ResumeLayout( false );
      this.panelScroll.PerformLayout();
      ( (System.ComponentModel.ISupportInitialize)( this.numericElmoSetInt ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();

    }
  }
}
