using AltaNix;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix
{
    public class PDriveChecker
    {
        public bool HasPDrive { get; private set; } = false;

        /// <summary>
        /// Checks for the existance of the P drive. The owner form is blocked by the progress form until the check completes.
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public bool CheckPDrive (Form owner)
        {
            var progressForm = new CancelOperationForm();
            progressForm.StatusText = "Checking P drive...";
            progressForm.ProgressBarVisible = true;
            progressForm.ProgressIsIndeterminiate = true;
            progressForm.AutoCloseOnCancel = true;
            progressForm.Owner = owner;
            progressForm.StartPosition = FormStartPosition.CenterParent;

            var workerThread = new System.Threading.Thread(() =>
            {
                var sw = Stopwatch.StartNew();
                HasPDrive = Directory.Exists(@"P:\Production");
                TalviRen.TraceUtil.Timestamp($"Has P Drive: {HasPDrive} ({sw.Elapsed.TotalMilliseconds:0.00} msec)");

                // Once this thread completes, we close the progress form, which allows this function to return
                try
                {
                    // Invoke requires the dialog's handle. Closing it ends ShowDialog, and
                    // CheckPDrive then returns.
                    progressForm.Invoke((Action)(() =>
                    {
                        progressForm.Close();
                    }));
                }
                catch (InvalidOperationException)
                {
                    // May occur if App closed before this completes.
                    // By returning from this thread without closing the progress form, the progress form stays open.
                    // But when the UI thread completes, the progress form will close as well.
                }

            });

            // A background thread does not keep the process alive if the app exits during a slow
            // probe.
            workerThread.IsBackground = true;
            // Started once the dialog is shown: a probe that ends before the dialog has a handle
            // could not close it.
            progressForm.Shown += (sender, e) => workerThread.Start();

            progressForm.ShowDialog();

            // If the dialog is cancelled before the probe finishes, this returns the default
            // false, or whatever value the worker has already stored.
            return HasPDrive;
        }
    }
}
