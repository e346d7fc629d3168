/*
 * Keeps a TableLayoutPanel in step with a list of HeaterFanGuiRow objects, one per channel, with
 * name, status and menu button in columns 0 to 2. Set either creates and lays out a new row or
 * reuses an existing one, then refreshes its text, colour and Tag. Each row's requests are
 * forwarded through the table's OnSetIOChannel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Hardware.Efa;

namespace AlraDex.RenriVia
{
    internal class HeaterFanGuiTable
    {
        private TableLayoutPanel _tableLayout;
        private List<HeaterFanGuiRow> _rows;

        public event Action<int, bool> OnSetIOChannel;

        public int NumRows
        {
            get
            {
                return _rows.Count;
            }
        }

        public HeaterFanGuiTable(TableLayoutPanel tableLayout)
        {
            _tableLayout = tableLayout;
            _rows = new List<HeaterFanGuiRow>();
            // Empties whatever the panel already held, so row numbering starts at 0.
            ClearRows();
        }

        public void ClearRows()
        {
            _tableLayout.Controls.Clear();
            _tableLayout.RowCount = 0;
            _tableLayout.RowStyles.Clear();
            _rows.Clear();
        }

        public void Set(int index, string name, bool isOn)
        {
            HeaterFanGuiRow row;
            if (index > _rows.Count - 1)
            {
                row = new HeaterFanGuiRow(index, name);
                // This copies the table's handlers as they are at this moment, so a handler added
                // to the table after a row exists never reaches that row.
                row.OnSetIOChannel += OnSetIOChannel;

                // Post-increment: with two rows already present, rowIndex is 2 and RowCount
                // becomes 3.
                int rowIndex = _tableLayout.RowCount++;
                _tableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                _tableLayout.Controls.Add(row.NameLabel, 0, rowIndex);
                _tableLayout.Controls.Add(row.StatusLabel, 1, rowIndex);
                _tableLayout.Controls.Add(row.MenuButton, 2, rowIndex);

                _rows.Add(row);
            }
            else
            {
                row = _rows[index];
            }

            UpdateRow(row, name, isOn);
        }


        private void UpdateRow(HeaterFanGuiRow row, string name, bool isHeaterOn)
        {
            row.NameLabel.Text = name;

            if (isHeaterOn)
            {
                row.StatusLabel.Text = "ON";
                row.StatusLabel.BackColor = System.Drawing.Color.DarkGreen;
            }
            else
            {
                row.StatusLabel.Text = "OFF";
                row.StatusLabel.BackColor = System.Drawing.Color.Black;
            }

            // The row's click handler reads this bool to request the opposite state.
            row.StatusLabel.Tag = isHeaterOn;
        }
    }
}
