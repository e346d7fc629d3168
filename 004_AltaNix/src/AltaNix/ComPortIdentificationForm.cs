/*
 * Lets the user pick a serial port from a list that refreshes itself, or type a port name by hand.
 * A 500 ms timer on the UI thread re-enumerates ports. It keeps one ComPortItem per port name in
 * _comPorts, and each item owns a row in the list view. A background ComPortIdentificationService
 * supplies descriptions and availability, which each tick copies into those rows. Choosing a row
 * writes its name into the custom-name text box. That text box is the only source of SelectedPort,
 * so a typed name works the same way as a picked row. Rows are never removed: a port that
 * disappears stays listed and is marked Unplugged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using TalviRen.Serial;
using AltaNix;

namespace AltaNix
{
    /// <summary>
    /// Shows serial ports in the system and allows user to select one.
    /// Considers a port "selected" if the user double-clicks or presses the Use Selected button.
    /// </summary>
    public class ComPortIdentificationDialog : Form
    {
        /// <summary>
        /// Keyed by port name as enumerated. Entries are only added, so a port that comes back
        /// reuses its old row.
        /// </summary>
        private Dictionary<string, ComPortItem> _comPorts;
        /// <summary>
        /// Created and started in the constructor. Both FormClosing and Dispose ask it to stop, so
        /// it is told to stop on either path.
        /// </summary>
        private ComPortIdentificationService _comServiceThread;
        private ListViewItem _lviNoPortsDetected;
        private Label label1;
        private ColumnHeader columnHeaderAvailable;
        private LinkLabel linkDeviceManager;
        private ColumnHeader columnHeaderStatus;
        private ColumnHeader columnHeaderDescription;
        private ColumnHeader columnHeaderPort;
        private ListView listViewComPorts;
        private Timer timerRefresh;
        private Button buttonCancel;
        private Button buttonUseSelected;
        private Label labelInstructions;
        private Label labelTips;
        private TextBox textBoxCustomPortName;
        private Label label3;
        private Label labelNoDevicesFound;
        private IContainer components = null;

        public ComPortIdentificationDialog()
        {
            InitializeComponent();

            GuiUtil.SetControlDoubleBuffered(listViewComPorts);
            // Replaces the designer's default text ordering so that, for example, COM2 sorts
            // before COM10.
            listViewComPorts.ListViewItemSorter = new ComPortComparer();
            _lviNoPortsDetected =
                new ListViewItem("No ports detected. Plug in a device or check drivers.");

            _comPorts = new Dictionary<string, ComPortItem>();
            // The first enumeration passes true, so ports already present keep the
            // ExistedOnStartup state with a blank Status and nothing is preselected. Only ports
            // that appear later get marked and selected.
            CheckPorts(true);

            // The timer was enabled in InitializeComponent, but its Tick runs on this UI thread.
            // It cannot fire before the constructor returns, so _comServiceThread is set before
            // TimerRefresh_Tick uses it.
            _comServiceThread = new ComPortIdentificationService();
            _comServiceThread.Start();

            if (WinFormsThemer.ThemeHasBeenAppliedInThisProject)
            {
                // A bit funny it doesn't work by default when turned on in designer.
                WinFormsThemer.ApplyTheme(this);
                WinFormsThemer.ApplyThemeToListViewHeader(listViewComPorts);
            }

            GuiUtil.ListViewAutoResizeLastColumn(listViewComPorts);
        }

        protected override void Dispose(bool disposing)
        {
            Trace.WriteLine("Disposing ComPortIdentificationForm " + disposing);

            _comServiceThread.RequestStop();

            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// After the dialog has returned, this is the selected port name or null.
        /// Warning, can have some odd formats such as huawei custom names that can't be typed manually.
        /// </summary>
        public string SelectedPort
        {
            get
            {
                // Whitespace-only text counts as no selection. Other text is returned untrimmed.
                if (textBoxCustomPortName.Text.Trim() == "")
                {
                    return null;
                }
               
                return textBoxCustomPortName.Text;
            }
            private set
            {
                // Null is stored as an empty string, which the getter maps back to null.
                if (value == null)
                {
                    textBoxCustomPortName.Text = "";
                }
                else
                {
                    textBoxCustomPortName.Text = value;
                }
            }
        }

        public string InstructionText
        {
            get
            {
                return labelInstructions.Text;
            }
            set
            {
                labelInstructions.Text = value;
            }
        }

        /// <summary>
        /// A name that is not tracked, or null, clears the list selection.
        /// </summary>
        public void SelectPort(string comPortName)
        {
            if (comPortName != null && _comPorts.ContainsKey(comPortName))
            {
                SelectListViewItem(_comPorts[comPortName].ListViewItem);
            }
            else
            {
                listViewComPorts.SelectedItems.Clear();
            }
        }

        /// <summary>
        /// Checks for new ports and removed ports, updates _comPorts trackers and GUI.
        /// Only adds ports, doesn't remove.
        /// </summary>
        private void CheckPorts(bool populateInitialList)
        {
            // This flag is set by additions, returns and removals alike, because any of them
            // changes a Status cell and calls for a re-sort.
            bool isAdd = false;

            Dictionary<string, SerialPortInfo> portsDictionary = ListPorts.GetSerialPorts();

            var ports = new List<string>(portsDictionary.Keys);

            // Look for new ones
            foreach (string port in ports)
            {
                if (!_comPorts.ContainsKey(port))
                {
                    // Definitely new
                    ComPortItem cpi = new ComPortItem(listViewComPorts, port);
                    _comPorts.Add(port, cpi);
                    isAdd = true;

                    // After startup, a brand-new port is marked Plugged in and selected. Plugging
                    // in a device therefore highlights its port.
                    if (!populateInitialList)
                    {
                        cpi.State = ComPortState.PluggedIn;
                        SelectListViewItem(cpi.ListViewItem);
                    }
                }
                else if (_comPorts[port].State == ComPortState.Unplugged)
                {
                    // Returned to system
                    _comPorts[port].State = ComPortState.PluggedIn;
                    SelectListViewItem(_comPorts[port].ListViewItem);
                    isAdd = true;
                }
            }

            // Look for ones removed since last enumeration
            foreach (string port in _comPorts.Keys)
            {
                // A tracked port missing from this enumeration is marked Unplugged once. Its stale
                // availability is cleared, and later passes skip it.
                if (!ports.Contains(port))
                {
                    // The saved port item not in current enumeration:

                    if (_comPorts[port].State == ComPortState.Unplugged)
                    {
                        // Saw this last time and we're tracking it
                        continue;   
                    }

                    _comPorts[port].State = ComPortState.Unplugged;
                    _comPorts[port].Availability = "";
                    isAdd = true;
                }
            }

            if (isAdd)
            {
                listViewComPorts.Sort();
            }

            // Since rows are never removed, the count is zero only if no port has been seen since
            // the dialog opened. In that case the overlay label, which has the same bounds, is
            // shown instead.
            if (listViewComPorts.Items.Count == 0)
            {
                listViewComPorts.Visible = false;
                labelNoDevicesFound.Visible = true;
            }
            else
            {
                listViewComPorts.Visible = true;
                labelNoDevicesFound.Visible = false;

            }
        }

        /// <summary>
        /// Every tracked port is overwritten, including unplugged ones. A port absent from the map
        /// shows "(no description)".
        /// </summary>
        private void PopulateDescriptions(Dictionary<string, string> portDescriptions)
        {
            foreach (string port in _comPorts.Keys)
            {
                if (portDescriptions.ContainsKey(port))
                {
                    _comPorts[port].Description = portDescriptions[port];
                }
                else
                {
                    _comPorts[port].Description = "(no description)";
                }
            }
        }

        /// <summary>
        /// A port absent from the map gets an empty Available cell.
        /// </summary>
        private void PopulatePortAvailability(Dictionary<string, string> portAvailability)
        {
            foreach (string port in _comPorts.Keys)
            {
                if (portAvailability.ContainsKey(port))
                {
                    _comPorts[port].Availability = portAvailability[port];
                }
                else
                {
                    _comPorts[port].Availability = "";
                }
            }
        }

        /// <summary>
        /// MultiSelect is off, so this replaces any prior selection. Select() moves keyboard focus
        /// to the list.
        /// </summary>
        private void SelectListViewItem(ListViewItem item)
        {
            item.Selected = true;
            item.Focused = true;
            listViewComPorts.Select();
        }


        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            // Enumeration runs first so that rows for newly seen ports exist before descriptions
            // and availability are applied to them.
            CheckPorts(false);

            Dictionary<string, string> dict = _comServiceThread.GetLatestDescriptions();
            // A null result leaves the previously shown descriptions in place.
            if (dict != null)
            {
                PopulateDescriptions(dict);
            }

            Dictionary<string, string> avail = _comServiceThread.GetLatestPortAvailability();
            if (avail != null)
            {
                PopulatePortAvailability(avail);
            }
        }

        private void ListViewComPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewComPorts.SelectedItems.Count == 0)
            {
                // Clearing the list selection also empties the typed name, since both share the
                // text box.
                SelectedPort = null;
                buttonUseSelected.Enabled = false;
            }
            else
            {
                // Setting SelectedPort changes the text box, which raises TextChanged. That
                // handler then enables the button as well.
                SelectedPort = listViewComPorts.SelectedItems[0].Text;
                buttonUseSelected.Enabled = true;
            }
        }

        /// <summary>
        /// A typed name (such as the full path of a pty link) can be used without a list row.
        /// </summary>
        private void TextBoxCustomPortName_TextChanged(object sender, EventArgs e)
        {
            // The button follows the text box, so a typed name enables it even with no row
            // selected.
            buttonUseSelected.Enabled = SelectedPort != null;
        }

        private void ButtonUseSelected_Click(object sender, EventArgs e)
        {
            // The designer sets this button's DialogResult to OK, so closing here reports OK.
            // Cancel reports Cancel the same way.
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ListViewComPorts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking empty space does not confirm.
            if (listViewComPorts.SelectedItems.Count > 0)
            {
                // The list has no DialogResult of its own, so OK is set before closing.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void LinkDeviceManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A failure to launch is shown to the user rather than thrown.
                Process.Start("devmgmt.msc");
            }
            catch(Exception ex)
            {
                GuiUtil.ErrorDialog(ex.Message, "Error");
            }
        }

        private void ComPortIdentificationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _comServiceThread.RequestStop();
        }

        /// <summary>
        /// CheckPorts toggles this visibility whenever the list becomes empty or non-empty.
        /// </summary>
        private void ListViewComPorts_VisibleChanged(object sender, EventArgs e)
        {
            if (listViewComPorts.SelectedItems.Count > 0)
            {
                // Sometimes focus gets lost on our only selected item, and I haven't 
                // been able to figure out why. This works to maintain focus.
                listViewComPorts.SelectedItems[0].Focused = true;
            }
        }

        /// <summary>
        /// Builds the controls. The timer is enabled at 500 ms here, and the list and the
        /// no-devices label share the same location and size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelTips = new Label();
            this.labelInstructions = new Label();
            this.buttonUseSelected = new Button();
            this.buttonCancel = new Button();
            this.timerRefresh = new Timer(this.components);
            this.listViewComPorts = new ListView();
            this.columnHeaderPort = new ColumnHeader();
            this.columnHeaderDescription = new ColumnHeader();
            this.columnHeaderAvailable = new ColumnHeader();
            this.columnHeaderStatus = new ColumnHeader();
            this.linkDeviceManager = new LinkLabel();
            this.label1 = new Label();
            this.textBoxCustomPortName = new TextBox();
            this.label3 = new Label();
            this.labelNoDevicesFound = new Label();
            this.SuspendLayout();
            // 
            // labelTips
            // 
            this.labelTips.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelTips.AutoSize = true;
            this.labelTips.Location = new Point(12, 249);
            this.labelTips.Name = "labelTips";
            this.labelTips.Size = new Size(375, 26);
            this.labelTips.TabIndex = 0;
            this.labelTips.Text = "Identify a USB-to-Serial device by unplugging and reconnecting the USB plug.\r\nIf you don't see a COM port listed, check Device Manager.";
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelInstructions.Location = new Point(12, 9);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new Size(115, 13);
            this.labelInstructions.TabIndex = 1;
            this.labelInstructions.Text = "Select a COM port:";
            // 
            // buttonUseSelected
            // 
            this.buttonUseSelected.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonUseSelected.DialogResult = DialogResult.OK;
            this.buttonUseSelected.Enabled = false;
            this.buttonUseSelected.Location = new Point(225, 286);
            this.buttonUseSelected.Name = "buttonUseSelected";
            this.buttonUseSelected.Size = new Size(136, 23);
            this.buttonUseSelected.TabIndex = 3;
            this.buttonUseSelected.Text = "Use selected port";
            this.buttonUseSelected.UseVisualStyleBackColor = true;
            this.buttonUseSelected.Click += new EventHandler(this.ButtonUseSelected_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(367, 286);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new EventHandler(this.TimerRefresh_Tick);
            // 
            // listViewComPorts
            // 
            this.listViewComPorts.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewComPorts.Columns.AddRange(new ColumnHeader[] {
                this.columnHeaderPort,
                this.columnHeaderDescription,
                this.columnHeaderAvailable,
                this.columnHeaderStatus});
            this.listViewComPorts.FullRowSelect = true;
            this.listViewComPorts.GridLines = true;
            this.listViewComPorts.HideSelection = false;
            this.listViewComPorts.Location = new Point(12, 25);
            this.listViewComPorts.MultiSelect = false;
            this.listViewComPorts.Name = "listViewComPorts";
            this.listViewComPorts.Size = new Size(430, 168);
            this.listViewComPorts.Sorting = SortOrder.Ascending;
            this.listViewComPorts.TabIndex = 4;
            this.listViewComPorts.UseCompatibleStateImageBehavior = false;
            this.listViewComPorts.View = View.Details;
            this.listViewComPorts.SelectedIndexChanged += new EventHandler(this.ListViewComPorts_SelectedIndexChanged);
            this.listViewComPorts.VisibleChanged += new EventHandler(this.ListViewComPorts_VisibleChanged);
            this.listViewComPorts.MouseDoubleClick += new MouseEventHandler(this.ListViewComPorts_MouseDoubleClick);
            // 
            // columnHeaderPort
            // 
            this.columnHeaderPort.Text = "Port";
            this.columnHeaderPort.Width = 70;
            // 
            // columnHeaderDescription
            // 
            this.columnHeaderDescription.Text = "Description";
            this.columnHeaderDescription.Width = 200;
            // 
            // columnHeaderAvailable
            // 
            this.columnHeaderAvailable.Text = "Available";
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 85;
            // 
            // linkDeviceManager
            // 
            this.linkDeviceManager.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.linkDeviceManager.AutoSize = true;
            this.linkDeviceManager.Location = new Point(12, 291);
            this.linkDeviceManager.Name = "linkDeviceManager";
            this.linkDeviceManager.Size = new Size(124, 13);
            this.linkDeviceManager.TabIndex = 6;
            this.linkDeviceManager.TabStop = true;
            this.linkDeviceManager.Text = "Open Device Manager...";
            this.linkDeviceManager.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LinkDeviceManager_LinkClicked);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(12, 232);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Tips:";
            // 
            // textBoxCustomPortName
            // 
            this.textBoxCustomPortName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.textBoxCustomPortName.Location = new Point(113, 200);
            this.textBoxCustomPortName.Name = "textBoxCustomPortName";
            this.textBoxCustomPortName.Size = new Size(100, 20);
            this.textBoxCustomPortName.TabIndex = 9;
            this.textBoxCustomPortName.TextChanged += new EventHandler(this.TextBoxCustomPortName_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 203);
            this.label3.Name = "label3";
            this.label3.Size = new Size(95, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Custom port name:";
            // 
            // labelNoDevicesFound
            // 
            this.labelNoDevicesFound.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelNoDevicesFound.BackColor = Color.Transparent;
            this.labelNoDevicesFound.BorderStyle = BorderStyle.FixedSingle;
            this.labelNoDevicesFound.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelNoDevicesFound.Location = new Point(12, 25);
            this.labelNoDevicesFound.Name = "labelNoDevicesFound";
            this.labelNoDevicesFound.Size = new Size(430, 168);
            this.labelNoDevicesFound.TabIndex = 11;
            this.labelNoDevicesFound.Text = "No ports found. Plug in a device or check your drivers.";
            this.labelNoDevicesFound.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ComPortIdentificationDialog
            // 
            this.AcceptButton = this.buttonUseSelected;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(454, 317);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxCustomPortName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonUseSelected);
            this.Controls.Add(this.linkDeviceManager);
            this.Controls.Add(this.listViewComPorts);
            this.Controls.Add(this.labelInstructions);
            this.Controls.Add(this.labelTips);
            this.Controls.Add(this.labelNoDevicesFound);
            this.MinimumSize = new Size(470, 39);
            this.Name = "ComPortIdentificationDialog";
            this.Text = "Select COM port";
            this.FormClosing += new FormClosingEventHandler(this.ComPortIdentificationForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Orders shorter names first, then compares equal-length names as strings. For example, "COM2"
    /// against "COM10" gives 4 - 5 = -1, so COM2 comes first.
    /// </summary>
    internal class ComPortComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // Both arguments are assumed to be ListViewItem instances from this list.
            string xs = (x as ListViewItem).Text;
            string ys = (y as ListViewItem).Text;
            if (xs.Length == ys.Length)
                return xs.CompareTo(ys);
            return xs.Length - ys.Length;
        }
    }

    /// <summary>
    /// Ties one port's values to one list row. Each setter writes straight into the row's cells.
    /// </summary>
    internal class ComPortItem
    {
        public ListViewItem ListViewItem;

        private string _comPortName;
        private string _description;
        private string _availability;
        private ComPortState _state;

        public ComPortItem(ListView listView, string comPortName)
        {
            // Adds the row first, then three blank sub-items, so indexes 1 to 3 exist before
            // Description, Availability and State write to them. Index 0 is the row's own text.
            ListViewItem = listView.Items.Add("");
            ListViewItem.SubItems.Add("");
            ListViewItem.SubItems.Add("");
            ListViewItem.SubItems.Add("");
            
            ComPortName = comPortName;
            // Startup ports get this state, which the State setter shows as a blank Status cell.
            State = ComPortState.ExistedOnStartup;
        }

        public string ComPortName
        {
            get { return _comPortName; }
            set
            {
                _comPortName = value;
                ListViewItem.Text = _comPortName;
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                ListViewItem.SubItems[1].Text = _description;
            }
        }

        public string Availability
        {
            get { return _availability; }
            set
            {
                _availability = value;
                ListViewItem.SubItems[2].Text = _availability;
            }
        }

        public ComPortState State
        {
            get { return _state; }
            set
            {
                _state = value;

                // Any state other than Unplugged or PluggedIn, such as ExistedOnStartup, shows as
                // empty.
                string s = "";
                if (_state == ComPortState.Unplugged)
                {
                    s = "Unplugged";
                }
                else if (_state == ComPortState.PluggedIn)
                {
                    s = "Plugged in";
                }

                ListViewItem.SubItems[3].Text = s;
            }
        }
       

    }
    

}
