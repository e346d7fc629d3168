/*
 * Tallies messages in a list, one row per name: each call adds one to that row's count and
 * replaces its data and notes, and Clear empties the list.
 */
using System;
using System.Windows.Forms;
using AltaNix;

namespace AlraDex.SerialInterceptor
{
    /// <summary>
    /// Counts the decoded messages by name, with the last data and notes of each.
    /// </summary>
    public partial class MessageCountForm : SingleInstanceForm
    {
        public MessageCountForm()
        {
            InitializeComponent();
        }

        public void MessageReceived(string name, string data, string notes)
        {
            // The key lookup gives null for an unseen name; a new row's count starts at "0" so the
            // increment below makes it 1.
            var item = listViewMessages.Items[name];
            if (item == null)
            {
                item = listViewMessages.Items.Add(name, name, 0);
                item.SubItems.Add("0");
                item.SubItems.Add("");
                item.SubItems.Add("");
            }
            item.SubItems[1].Text = (int.Parse(item.SubItems[1].Text) + 1).ToString();
            item.SubItems[2].Text = data;
            item.SubItems[3].Text = notes;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            listViewMessages.Items.Clear();
        }
    }
}
