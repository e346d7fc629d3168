/*
 * Shows the running processes sorted by name, with their ids, and returns the one the user picks;
 * the list can be refreshed and is read again each time. OK or a double-click sets SelectedProcess
 * and closes with DialogResult.OK. Cancel leaves SelectedProcess null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix.Forms
{
    /// <summary>
    /// Lists the running processes by name and id; OK returns the chosen one in SelectedProcess.
    /// </summary>
    public partial class SelectProcessForm : Form
    {
        public Process SelectedProcess { get; private set; }

        public SelectProcessForm()
        {
            InitializeComponent();
            RefreshList();
        }

        void RefreshList()
        {
            listViewProcesses.BeginUpdate();
            listViewProcesses.Items.Clear();
            var items = new List<ListViewItem>();
            foreach (var p in Process.GetProcesses())
            {
                try
                {
                    // Reading the name of a process that has already exited throws, so that
                    // process is skipped and the rest are still listed.
                    items.Add(new ListViewItem(new[] { p.ProcessName, p.Id.ToString() }) { Tag = p });
                }
                catch (InvalidOperationException)
                {
                    // The process ended after it was listed.
                }
            }
            // Sorted by name, ignoring case, so processes with the same name sit together.
            listViewProcesses.Items.AddRange(items.OrderBy(i => i.Text, StringComparer.OrdinalIgnoreCase).ToArray());
            listViewProcesses.EndUpdate();
        }

        void buttonRefresh_Click(object sender, EventArgs e)
        {
            RefreshList();
        }

        void buttonOk_Click(object sender, EventArgs e)
        {
            if (listViewProcesses.SelectedItems.Count == 0)
            {
                MessageBox.Show("Select a process first.");
                return;
            }
            // The Tag holds the Process object that was listed.
            SelectedProcess = (Process)listViewProcesses.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        void listViewProcesses_DoubleClick(object sender, EventArgs e)
        {
            buttonOk_Click(sender, e);
        }
    }
}
