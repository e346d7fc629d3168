/*
 * Sits between two serial ports through SerialInterceptorThread and shows their traffic in a text
 * log. Interceptor events are marshalled to the UI thread, where bytes are batched per direction
 * and written as SEND (port 1) or RECV (port 2) lines once the direction changes or the 50 ms
 * refresh timer finds the batch idle or old. When Parse C3 is checked, the same bytes also feed
 * one packet reader per port, and each finished packet is logged and handed to the message-count
 * window. Every log line passes the include and exclude filter boxes, and the two port names
 * persist in SerialInterceptor.cfg.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Config;
using AltaNix;
using TalviRen.Hardware.Parker;
using AltaNix;

namespace AlraDex.SerialInterceptor
{
	public partial class SerialInterceptorForm : Form
	{
		private Configuration _config = null;
        private SerialInterceptorThread _interceptor = null;
        /// <summary>
        /// Cleared by ReadConfig while it fills the port selectors, so WriteConfig does nothing
        /// during loading and cannot save a half-loaded pair, such as Port1 from the file next to
        /// Port2 still at the designer's "COM1".
        /// </summary>
        private bool _writeConfigEnabled = true;
        /// <summary>
        /// Direction of the bytes now in _unloggedBytes; a change of direction forces the batch out
        /// so SEND and RECV bytes never share a line.
        /// </summary>
        private SourcePort _unloggedBytesSource = SourcePort.Port1;
        /// <summary>
        /// Restarted on every flush; a batch older than 200 ms is flushed even while bytes keep
        /// arriving. Before its first restart it reads 0 ms.
        /// </summary>
        private Stopwatch _timeSinceBytesLastLogged = new Stopwatch();
        /// <summary>
        /// Restarted on every intercepted chunk; 50 ms without new bytes flushes the batch.
        /// </summary>
        private Stopwatch _timeSinceLastByteExchanged = new Stopwatch();
        private List<byte> _unloggedBytes = new List<byte>();
        /// <summary>
        /// Time of the first chunk in the current batch, used as the log timestamp for the whole
        /// batch.
        /// </summary>
        private DateTime _unloggedBytesTimestamp = DateTime.MinValue;
        private List<string> _unloggedLines = new List<string>();
        /// <summary>
        /// Per-port partial C3 packets; created by Link and replaced with a fresh reader after each
        /// finished packet.
        /// </summary>
        private C3Packet _port1C3PacketReader;
        private C3Packet _port2C3PacketReader;
        /// <summary>
        /// Last finished port-1 packet, used to label port-2 responses (read responses and
        /// acknowledgments) with the request they answer.
        /// </summary>
        private C3Packet _lastPort1Packet = null;
        private CommErrorForm _commErrorForm;
        private MessageCountForm _messageCountForm;

        ///////////////////////////////////////////////////////////////////////////////////////////
        // Constructors
        ///////////////////////////////////////////////////////////////////////////////////////////

		public SerialInterceptorForm()
		{
			InitializeComponent();

            ReadConfig();
            this.textBoxLog.EnableCtrlA();
            this.textBoxExcludeFilter.EnableCtrlA();
            this.textBoxIncludeFilter.EnableCtrlA();

            _commErrorForm = new CommErrorForm();
            // The handler runs only when the user applies settings, after the constructor has
            // assigned _interceptor below.
            _commErrorForm.SettingsApplied += delegate (CommErrorSettings forwardSettings, CommErrorSettings reverseSettings)
            {
                _interceptor.ForwardCommErrorSettings = forwardSettings;
                _interceptor.ReverseCommErrorSettings = reverseSettings;
            };

            _messageCountForm = new MessageCountForm();

            _interceptor = new SerialInterceptorThread();
            _interceptor.BytesIntercepted += _interceptor_BytesIntercepted;
            _interceptor.BytesDropped += _interceptor_BytesDropped;
            _interceptor.Port1CtsChanged += _interceptor_Port1CtsChanged;
            _interceptor.Port2CtsChanged += _interceptor_Port2CtsChanged;
            _interceptor.ExceptionOccurred += _interceptor_ExceptionOccurred;

            // Sets the Link/Unlink buttons for the initial unlinked state; the refresh timer keeps
            // them current afterwards.
            UpdateGui();
		}

        
        ///////////////////////////////////////////////////////////////////////////////////////////
        // Private methods
        ///////////////////////////////////////////////////////////////////////////////////////////

        private void ReadConfig()
        {
            _config = new Configuration("SerialInterceptor.cfg");
            _config.Load();
            _writeConfigEnabled = false;
            portSelector1.SelectedPort = _config.Get("Port1", "COM8");
            portSelector2.SelectedPort = _config.Get("Port2", "COM17");
            _writeConfigEnabled = true;
        }

        private void WriteConfig()
        {
            if (!_writeConfigEnabled) return;
            _config.Set("Port1", portSelector1.SelectedPort);
            _config.Set("Port2", portSelector2.SelectedPort);
            _config.TrySave();
        }

        /// <summary>
        /// A non-blank include filter means the text must contain at least one of its trimmed
        /// lines; an all-blank include box lets everything through. Any trimmed exclude line found
        /// in the text then drops it. Matching is a plain substring test on the text before the
        /// timestamp is added, so filters never match the date or time.
        /// </summary>
        private void Log(DateTime timestamp, string text)
        {
            bool includeThisLine = true;
            foreach (string includeFilterLine in textBoxIncludeFilter.Lines)
            {
                if (includeFilterLine.Trim() == "") continue;
                includeThisLine = false;
                if (text.Contains(includeFilterLine.Trim()))
                {
                    includeThisLine = true;
                    break;
                }
            }
            if (!includeThisLine) return;

            foreach (string excludeFilterLine in textBoxExcludeFilter.Lines)
            {
                if (excludeFilterLine.Trim() == "") continue;
                if (text.Contains(excludeFilterLine.Trim())) return;
            }

            string logLine = $"{timestamp.ToString("yyyy-MM-dd HH:mm:ss.fff")} {text}{Environment.NewLine}";
            textBoxLog.AppendText(logLine);
        }

        private void Log(string text)
        {
            Log(DateTime.Now, text);
        }

        /// <summary>
        /// Called from the 50 ms timer as well, so Link, which does not call it, still shows its
        /// new state within one tick.
        /// </summary>
        private void UpdateGui()
        {
            var isLinked = _interceptor.IsLinked;
            buttonLink.Enabled = !isLinked;
            buttonUnlink.Enabled = isLinked;            
        }

        private void _interceptor_ExceptionOccurred(string arg1, Exception arg2)
        {
            this.InvokeIfRequired(() =>
            {
                MessageBox.Show(arg1 + Environment.NewLine + arg2.ToString());
            });
        }

        /// <summary>
        /// The checkbox is read before marshalling, so nothing is queued to the UI thread while
        /// RTS/CTS logging is off.
        /// </summary>
        private void _interceptor_Port1CtsChanged(bool isCtsHigh)
        {
            if (!checkBoxLogRtsCts.Checked) return;
            this.InvokeIfRequired(() =>
            {
                Log("Port1 CTS " + isCtsHigh.ToString());
            });
        }

        private void _interceptor_Port2CtsChanged(bool isCtsHigh)
        {
            if (!checkBoxLogRtsCts.Checked) return;
            this.InvokeIfRequired(() =>
            {
                Log("Port2 CTS " + isCtsHigh.ToString());
            });            
        }

        /// <summary>
        /// Writes out the pending batch when the direction changes, the batch is over 200 ms old,
        /// or no byte has arrived for 50 ms. For example, port 1 sends 3 bytes at 0 ms and 2 more
        /// at 20 ms, and port 2 answers at 30 ms: the call for the answer logs one SEND line with 5
        /// bytes, stamped at 0 ms.
        /// </summary>
        private void FlushUnloggedBytes(SourcePort nextSource)
        {
            if ((_unloggedBytesSource != nextSource) ||
                (_timeSinceBytesLastLogged.ElapsedMilliseconds > 200) ||
                (_timeSinceLastByteExchanged.ElapsedMilliseconds > 50))
            {
                // With an empty batch only the direction and the age stopwatch are reset.
                if (_unloggedBytes.Count > 0)
                {
                    string prefix = "SEND: ";
                    if (_unloggedBytesSource == SourcePort.Port2) prefix = "RECV: ";
                    if (checkBoxLogRaw.Checked)
                    {
                        string logString;
                        if (checkBoxShowAscii.Checked)
                        {
                            logString = _unloggedBytes.ToArray().ToPythonicEscapedString();
                        }
                        else
                        {
                            logString = _unloggedBytes.ToHexString();
                        }
                        Log(_unloggedBytesTimestamp, prefix + logString);
                    }
                    // The batch is dropped even when raw logging is off, so it never grows while
                    // hidden.
                    _unloggedBytes.Clear();
                }
                _unloggedBytesSource = nextSource;
                // Restarted only when a flush happens, so the 200 ms limit counts from the last
                // flush and not from the last timer tick.
                _timeSinceBytesLastLogged = Stopwatch.StartNew();
            }
        }

        /// <summary>
        /// Turns a finished packet into a name, a hex data string and description notes for the
        /// message-count window. Read responses take their object list from the last port-1 packet
        /// only when that packet was a ReadObject; otherwise the name stays "RdRsp".
        /// </summary>
        private void ReportC3Message(C3Packet packet)
        {
            string messageName;
            string messageData = "";
            string notes = "";

            if (packet.PacketType == C3PacketType.ReadObject)
            {
                string paramStr;
                ReadObjectParamsToString(packet, out paramStr, out notes);
                messageName = "RdObj " + paramStr;
            }
            else if (packet.PacketType == C3PacketType.ReadResponse)
            {
                if ((_lastPort1Packet != null) && (_lastPort1Packet.PacketType == C3PacketType.ReadObject))
                {
                    string paramStr;
                    ReadObjectParamsToString(_lastPort1Packet, out paramStr, out notes);
                    messageName = "RdRsp " + paramStr;
                }
                else
                {
                    messageName = "RdRsp";
                }
                byte[] rawValue = packet.ReadResponseRawValue;
                messageData = rawValue.ToHexString();
            }
            else if (packet.PacketType == C3PacketType.WriteObject)
            {
                messageName = "WrObj " + packet.WriteObjectId;
                C3Object paramDesc = C3ObjectDescriptions.Get(packet.WriteObjectId);
                notes = paramDesc.ToString();
                messageData = packet.WriteObjectValue.ToHexString();
                // A value that cannot be parsed as the described data type is shown as an error
                // text next to the hex instead of aborting the report.
                try
                {
                    messageData += " (" + packet.GetValue(paramDesc.DataType) + ")";
                }
                catch (Exception ex)
                {
                    messageData += " (Error getting parsed value: " + ex.Message + ")";
                }
            }
            else if (packet.PacketType == C3PacketType.AsciiCommand)
            {
                messageName = packet.AsciiCommand;
                notes = "ASCII command";
            }
            else if (packet.PacketType == C3PacketType.PositiveAcknowledgment)
            {
                messageName = "PosAck";
                if (_lastPort1Packet != null)
                {
                    messageName = $"PosAck to {_lastPort1Packet.PacketType}";
                }
            }
            else if (packet.PacketType == C3PacketType.NegativeAcknowledgment)
            {
                messageName = "NegAck";
                if (_lastPort1Packet != null)
                {
                    messageName = $"NegAck to {_lastPort1Packet.PacketType}";
                }
            }
            else
            {
                messageName = packet.PacketType.ToString();
            }

            _messageCountForm.MessageReceived(messageName, messageData, notes);
        }

        /// <summary>
        /// Builds "index.subindex " for each requested object and "description; " for each note,
        /// each with a trailing separator; objects 120.3 and 140.2 give "120.3 140.2 ". An empty
        /// list leaves both strings empty.
        /// </summary>
        private void ReadObjectParamsToString(C3Packet packet, out string paramStr, out string notes)
        {
            paramStr = "";
            notes = "";
            foreach (C3ObjectId paramId in packet.ReadObjects)
            {
                C3Object paramDesc = C3ObjectDescriptions.Get(paramId);
                paramStr += $"{paramId.Index}.{paramId.Subindex} ";
                notes += paramDesc.ToString() + "; ";
            }
        }

		///////////////////////////////////////////////////////////////////////////////////////////
		// Event handlers
		///////////////////////////////////////////////////////////////////////////////////////////

        #region _interceptor
        private void _interceptor_BytesIntercepted(byte[] bytes, SourcePort source)
        {
            // The interceptor may raise this off the UI thread; all batching and parsing runs on
            // the UI thread, so the batch fields need no locking.
            this.InvokeIfRequired(() => HandleBytesIntercepted(bytes, source));
        }

        private void HandleBytesIntercepted(byte[] bytes, SourcePort source)
        {
            try
            {
                // Flushing before adding makes the previous direction's bytes come out under their
                // own prefix before this chunk starts a new batch.
                FlushUnloggedBytes(source);
                // Only the first chunk of a batch sets the timestamp, and the check comes after
                // the flush so a flushed batch counts as empty.
                if (_unloggedBytes.Count == 0)
                {
                    _unloggedBytesTimestamp = DateTime.Now;
                }
                _timeSinceLastByteExchanged = Stopwatch.StartNew();
                _unloggedBytes.AddRange(bytes);
                if (checkBoxParseCompax3.Checked)
                {
                    if (source == SourcePort.Port1)
                    {
                        // Bytes are fed one at a time so that a chunk holding the end of one
                        // packet and the start of the next is split at the right byte.
                        foreach (var b in bytes)
                        {
                            _port1C3PacketReader.AddByte(b);
                            if (_port1C3PacketReader.IsPacketFinished)
                            {
                                Log("PORT1 C3: " + _port1C3PacketReader.ToString());
                                ReportC3Message(_port1C3PacketReader);
                                // Kept so that the next port-2 packet can be logged and labelled
                                // as a reply to it.
                                _lastPort1Packet = _port1C3PacketReader;
                                _port1C3PacketReader = new C3Packet();
                            }
                        }
                    }

                    if (source == SourcePort.Port2)
                    {
                        foreach (var b in bytes)
                        {
                            _port2C3PacketReader.AddByte(b);
                            if (_port2C3PacketReader.IsPacketFinished)
                            {
                                Log("PORT2 C3: " + _port2C3PacketReader.ToString() + "   ||| Responding to: " + _lastPort1Packet);
                                ReportC3Message(_port2C3PacketReader);
                                _port2C3PacketReader = new C3Packet();
                            }
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleBytesIntercepted error: " + ex);
            }
        }
        #endregion

        /// <summary>
        /// Dropped bytes are logged at once in hex with their source and pass the same filters as
        /// other lines.
        /// </summary>
        private void _interceptor_BytesDropped(byte[] arg1, SourcePort arg2)
        {
            this.InvokeIfRequired(() =>
            {
                Log($"DROP: " + arg1.ToHexString() + " from " + arg2);
            });
        }

        private void labelHelp_Click(object sender, EventArgs e)
        {
            toolTip.Show(toolTip.GetToolTip(labelHelp), labelHelp);
        }

        private void buttonLink_Click(object sender, EventArgs e)
        {
            _interceptor.Link(portSelector1.SelectedPort, portSelector2.SelectedPort, (int)numericBaud.Value);
            // New readers make parsing start from an empty packet state for the new link,
            // discarding any partial packet left from an earlier one.
            _port1C3PacketReader = new C3Packet();
            _port2C3PacketReader = new C3Packet();
        }
        
        private void buttonUnlink_Click(object sender, EventArgs e)
        {
            _interceptor.Unlink();
            UpdateGui();
        }

        private void portSelector1_SelectedPortChanged(object sender, EventArgs e)
        {
            WriteConfig();
        }

        private void portSelector2_SelectedPortChanged(object sender, EventArgs e)
        {
            WriteConfig();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Passes the current direction, so only the two time limits can trigger the flush
            // here.
            FlushUnloggedBytes(_unloggedBytesSource);
            UpdateGui();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Only the visible log is cleared; a pending byte batch still appears at the next
            // flush.
            textBoxLog.Clear();
        }

        private void ButtonCommErrors_Click(object sender, EventArgs e)
        {
            _commErrorForm.Show();
        }

        private void compax3CyclicRequestsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the whole exclude filter with a preset list; Trim removes the newlines
            // around the verbatim string so no blank first or last line is left.
            textBoxExcludeFilter.Text = @"
RdObj: 120.3
RdObj: 140.2
RdObj: 120.1
RdObj: 140.1
RdObj: 680.5
RdObj: 1000.1
RdObj: 1000.2
RdObj: 100.2
RdObj: 550.1
RdObj: 121.2
RdObj: 133.4
RdObj: 684.2
RdObj: 1101.1
RdObj: 1002.1
RdObj: 1002.2
RdObj: 685.1
RdObj: 685.2
RdObj: 685.3
RdObj: 685.4
RdObj: 50.3
RdObj: 684.1
RdObj: 683.2
RdObj: 683.3
".Trim();
        }

        private void elmoStandardRequestsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The verbatim string keeps \r as a backslash followed by r, the same text the
            // designer puts into the exclude box at start-up.
            textBoxExcludeFilter.Text = @"
SR\r
SW\r
PU\r
VU\r
PE\r
MS\r
DV[2]\r
IP\r
OP\r
OV[2]\r
WS[75]\r
IQ\r
PS\r
WI[30]\r
".Trim();
        }

        private void linkLabelMessageCount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _messageCountForm.Show();
        }
    }
}
