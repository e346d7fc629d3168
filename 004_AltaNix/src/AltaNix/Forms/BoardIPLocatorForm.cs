/*
 * Searches for a device from the broadcast and adapter addresses typed into the form. It then
 * shows the finder's search time, followed by either its last error or its last result. The click
 * handler waits on the calling thread, checking the finder every 100 ms, and gives up after 2
 * seconds.
 */
using TalviRen.Hardware.Efa;
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AltaNix.Forms
{
    public partial class BoardIPLocatorForm : Form
    {
        public BoardIPLocatorForm()
        {
            InitializeComponent();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            var finder = new DkiEthernetFinder();
            // The loop below keeps checking IsSearching, so SearchTime, HasError and the results
            // are read only once it turns false.
            finder.BeginSearching(textBoxBroadcastIP.Text, textBoxAdapterIP.Text);
            var sw = Stopwatch.StartNew();
            while (finder.IsSearching)
            {
                if (sw.ElapsedMilliseconds > 2000)
                {
                    // On timeout the handler returns without reading any finder state, and this
                    // message replaces whatever the box showed before.
                    textBoxResults.Text = "Timed out while searching for device";
                    return;
                }
                Thread.Sleep(100);
            }

            var sb = new StringBuilder();
            sb.AppendLine(string.Format("{0:0.000} seconds", finder.SearchTime.Elapsed.TotalSeconds));
            if (finder.HasError)
            {
                sb.AppendLine("LastError:");
                sb.AppendLine(finder.LastError.ToString());
            }
            else
            {
                sb.AppendLine("LastResults:");
                sb.AppendLine(finder.LastResult.ToString());
            }

            textBoxResults.Text = sb.ToString();
        }
    }
}
