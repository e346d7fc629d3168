/*
 * Shows log output in a text box by registering an NLog target that holds a reference to this
 * form. The constructor adds the target through LogUtil and OnFormClosed removes it. The target
 * renders each event with LogUtil's layout and passes the line to AppendLine, which moves the work
 * onto the UI thread.
 */
using System;
using System.Windows.Forms;
using NLog;
using NLog.Targets;
using TalviRen;

namespace AltaNix
{
    /// <summary>
    /// A live view of the program's log: every NLog entry (and, through LogUtil, every trace line)
    /// is appended while the window exists. A user's close only hides it.
    /// </summary>
    public partial class NLogForm : SingleInstanceForm
    {
        const int MaxTextLength = 1000000;
        readonly FormTarget _target;

        public NLogForm()
        {
            InitializeComponent();
            // The hash code gives each form instance its own target name.
            _target = new FormTarget(this) { Name = "NLogForm" + GetHashCode(), Layout = LogUtil.Layout };
            LogUtil.AddTarget(_target);
        }

        void AppendLine(string line)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                // Log events can arrive on any thread, and BeginInvoke posts the call to the UI
                // thread without blocking the logger.
                BeginInvoke((Action)(() => AppendLine(line)));
                return;
            }
            if (checkBoxPause.Checked)
                return;
            // Past a million characters the whole box is cleared rather than trimmed, so all older
            // lines vanish at once.
            if (textBoxLog.TextLength > MaxTextLength)
                textBoxLog.Clear();
            textBoxLog.AppendText(line + Environment.NewLine);
        }

        void buttonClear_Click(object sender, EventArgs e)
        {
            textBoxLog.Clear();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            LogUtil.RemoveTarget(_target);
            base.OnFormClosed(e);
        }

        sealed class FormTarget : TargetWithLayout
        {
            readonly NLogForm _form;

            public FormTarget(NLogForm form)
            {
                _form = form;
            }

            protected override void Write(LogEventInfo logEvent)
            {
                var line = RenderLogEvent(Layout, logEvent);
                // Lines logged before the form's handle exists are dropped, because BeginInvoke
                // needs a handle.
                if (_form.IsHandleCreated)
                    _form.AppendLine(line);
            }
        }
    }
}
