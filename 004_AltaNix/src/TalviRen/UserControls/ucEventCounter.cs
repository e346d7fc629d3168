/*
 * Counts named events that may be reported from any thread and shows one list row per name. Each
 * row holds the count, latest data and notes, last time and the gap since the previous occurrence.
 * Callers enqueue a closure under a lock. On the UI thread the queue is drained at once; otherwise
 * a single BeginInvoke is posted, and _isGuiUpdateQueued stops further posts until it runs. The
 * drain swaps in a fresh queue under the lock and applies the actions outside it, in arrival
 * order. EventCounterEntry keeps each row's subitem texts in step with its properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
    public class ucEventCounter : UserControl
    {
        private bool _isPaused = false;
        private object _pendingEventsLock = new object();
        private Queue<Action> _pendingEvents = new Queue<Action>();
        /// <summary>
        /// True while a posted drain has not yet run; read and written only under
        /// _pendingEventsLock.
        /// </summary>
        private bool _isGuiUpdateQueued = false;
        /// <summary>
        /// Keyed by event name with the default case-sensitive comparer; used only on the UI
        /// thread.
        /// </summary>
        private Dictionary<string, EventCounterEntry> _events;

        private IContainer components = null;
        private ListView listViewEvents;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Panel panel1;
        private CheckBox checkBoxPause;
        private Button buttonClearAll;
        
        public ucEventCounter()
        {
            InitializeComponent();

            AltaNix.GuiUtil.SetControlDoubleBuffered(listViewEvents); // too slow without double buffering
            
            var lvSorter = new AltaNix.ListViewSorter();
            // Count and Interval sort numerically and Time uses its own comparer; the other
            // columns get no specific comparer here.
            lvSorter.SetColumnSorter(EventCounterEntry.CountColumn, new AltaNix.ListViewColumnComparer(AltaNix.ListViewSorter.NumericColumnComparer));
            lvSorter.SetColumnSorter(EventCounterEntry.TimeColumn, new AltaNix.ListViewColumnComparer(AltaNix.ListViewSorter.SexagesimalColumnComparer));
            lvSorter.SetColumnSorter(EventCounterEntry.IntervalColumn, new AltaNix.ListViewColumnComparer(AltaNix.ListViewSorter.NumericColumnComparer));
            lvSorter.MakeSortable(listViewEvents);

            _events = new Dictionary<string, EventCounterEntry>();            
        }

        public void EventOccurred(string eventName)
        {
            EventOccurred(eventName, null, null);
        }

        public void EventOccurred(string eventName, string data)
        {
            EventOccurred(eventName, data, null);
        }

        /// <summary>
        /// While paused, events are dropped rather than deferred. The timestamp is taken at call
        /// time, not when the row is updated.
        /// </summary>
        public void EventOccurred(string eventName, string data, string notes)
        {
            if (_isPaused)
            {
                return;
            }
            
            if (!IsHandleCreated)
            {
                // The control is in the designer, or not attached to a window.  No point keeping events.
                return;
            }

            lock (_pendingEventsLock)
            {
                var timestamp = DateTime.Now;
                _pendingEvents.Enqueue(() =>
                {
                    UpdateGuiWithEvent(eventName, data, notes, timestamp);
                });

                // On the UI thread the queue is drained right away; the nested lock in the drain
                // is allowed because Monitor locks are re-entrant for the same thread.
                if (!InvokeRequired)
                {
                    UpdateGuiWithPendingEvents();
                }
                else if (!_isGuiUpdateQueued)
                {
                    BeginInvoke(new Action(UpdateGuiWithPendingEvents));
                    _isGuiUpdateQueued = true;
                }
            }
        }

        private void UpdateGuiWithPendingEvents()
        {
            Queue<Action> pending;
            // Swapping queues lets the actions run without holding the lock; events reported
            // meanwhile go to the new queue for the next drain.
            lock (_pendingEventsLock)
            {
                pending = _pendingEvents;
                _pendingEvents = new Queue<Action>();
                _isGuiUpdateQueued = false;
            }

            foreach (var action in pending)
            {
                action();
            }
        }

        /// <summary>
        /// The first occurrence of a name creates its row. Null data or notes keep the previous
        /// text, so only supplied fields are overwritten.
        /// </summary>
        private void UpdateGuiWithEvent(string eventName, string data, string notes, DateTime timestamp)
        {
            EventCounterEntry entry;
            if (_events.ContainsKey(eventName))
            {
                entry = _events[eventName];
            }
            else
            {
                entry = new EventCounterEntry { Name = eventName };
                _events.Add(eventName, entry);
                listViewEvents.Items.Add(entry.ListViewItem);
            }

            ++entry.Count;
            if (data != null)
            {
                entry.Data = data;
            }
            if (notes != null)
            {
                entry.Notes = notes;
            }

            entry.Timestamp = timestamp;
        }

        /// <summary>
        /// A name seen again after clearing restarts at count 1 with no interval; events queued but
        /// not yet drained still apply afterwards.
        /// </summary>
        public void Clear()
        {
            _events.Clear();
            listViewEvents.Items.Clear();
        }

        private void ButtonClearAll_Click(object sender, EventArgs e)
        {
            Clear();
        }
        
        private void checkBoxPause_CheckedChanged(object sender, EventArgs e)
        {
            _isPaused = checkBoxPause.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            listViewEvents = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            panel1 = new Panel();
            checkBoxPause = new CheckBox();
            buttonClearAll = new Button();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // listViewEvents
            // 
            listViewEvents.AllowColumnReorder = true;
            listViewEvents.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listViewEvents.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6 });
            listViewEvents.FullRowSelect = true;
            listViewEvents.Location = new Point(0, 0);
            listViewEvents.Name = "listViewEvents";
            listViewEvents.Size = new Size(391, 234);
            listViewEvents.TabIndex = 0;
            listViewEvents.UseCompatibleStateImageBehavior = false;
            listViewEvents.View = View.Details;
            // 
            // column headers
            // 
            columnHeader1.Text = "Name";
            columnHeader2.Text = "Data";
            columnHeader3.Text = "Count";
            columnHeader4.Text = "Notes";
            columnHeader5.Text = "Time";
            columnHeader6.Text = "Interval";
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.AutoSize = true;
            panel1.Controls.Add(checkBoxPause);
            panel1.Controls.Add(buttonClearAll);
            panel1.Location = new Point(0, 237);
            panel1.Name = "panel1";
            panel1.Size = new Size(369, 31);
            panel1.TabIndex = 1;
            // 
            // checkBoxPause
            // 
            checkBoxPause.AutoSize = true;
            checkBoxPause.Location = new Point(84, 7);
            checkBoxPause.Name = "checkBoxPause";
            checkBoxPause.Size = new Size(56, 17);
            checkBoxPause.TabIndex = 1;
            checkBoxPause.Text = "Pause";
            checkBoxPause.UseVisualStyleBackColor = true;
            checkBoxPause.CheckedChanged += new EventHandler(checkBoxPause_CheckedChanged);
            // 
            // buttonClearAll
            // 
            buttonClearAll.Location = new Point(3, 3);
            buttonClearAll.Name = "buttonClearAll";
            buttonClearAll.Size = new Size(75, 23);
            buttonClearAll.TabIndex = 0;
            buttonClearAll.Text = "Clear All";
            buttonClearAll.UseVisualStyleBackColor = true;
            buttonClearAll.Click += new EventHandler(ButtonClearAll_Click);
            // 
            // ucEventCounter
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel1);
            Controls.Add(listViewEvents);
            Name = "ucEventCounter";
            Size = new Size(391, 268);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Row model whose column constants match the header order built in ucEventCounter. The
    /// constructor adds five empty subitems to the item's own first one, giving indices 0 to 5.
    /// </summary>
    class EventCounterEntry
    {
        public const int NameColumn = 0;
        public const int DataColumn = 1;
        public const int CountColumn = 2;
        public const int NotesColumn = 3;
        public const int TimeColumn = 4;
        public const int IntervalColumn = 5;

        private int _count;
        private DateTime _timeStamp = DateTime.MinValue;
        private DateTime _lastTimestamp = DateTime.MinValue;

        public EventCounterEntry()
        {
            ListViewItem = new ListViewItem();
            for (var i = 0; i < 5; ++i)
            {
                ListViewItem.SubItems.Add("");
            }
        }

        public ListViewItem ListViewItem { get; private set; }

        public string Name
        {
            get { return ListViewItem.SubItems[NameColumn].Text; }
            set { ListViewItem.SubItems[NameColumn].Text = value; }
        }

        public string Data
        {
            get { return ListViewItem.SubItems[DataColumn].Text; }
            set { ListViewItem.SubItems[DataColumn].Text = value; }
        }

        public int Count
        {
            get { return _count; }
            set
            {
                _count = value;
                ListViewItem.SubItems[CountColumn].Text = value.ToString();
            }
        }

        public string Notes
        {
            get { return ListViewItem.SubItems[NotesColumn].Text; }
            set { ListViewItem.SubItems[NotesColumn].Text = value; }
        }

        public DateTime Timestamp
        {
            get { return _timeStamp; }
            // Each set moves the old time into _lastTimestamp and writes the gap in seconds; the
            // first set leaves Interval blank because the previous value is MinValue. For example,
            // 10:15:01.250 followed by 10:15:03.000 shows "1.750s".
            set
            {
                _lastTimestamp = _timeStamp;
                _timeStamp = value;
                ListViewItem.SubItems[TimeColumn].Text = _timeStamp.ToString("HH:mm:ss.fff");
                if (_lastTimestamp != DateTime.MinValue)
                {
                    var interval = (_timeStamp - _lastTimestamp).TotalSeconds;
                    ListViewItem.SubItems[IntervalColumn].Text = interval.ToString("0.000s");
                }
            }
        }
    }
}
