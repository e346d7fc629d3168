using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TalviRen.Scripting.AnnotationSupport
{
    /// <summary>
    /// Offers the [YieldScript] methods of an object that are enabled for the GUI: a Start button
    /// for each (and a Cancel button where cancelEnabled) in a container, and a timer that steps
    /// the running script. One script runs at a time; its error ends it and goes to the log.
    /// </summary>
    public class YieldScriptGuiRunner : IDisposable
    {
        private readonly object _target;
        private readonly Action<string> _log;
        private readonly Timer _timer = new Timer { Interval = 20 };
        private readonly List<Button> _startButtons = new List<Button>();
        private YieldScript _script;
        private string _scriptName;

        public YieldScriptGuiRunner(object target, Control container, Action<string> log)
        {
            _target = target;
            _log = log;
            _timer.Tick += (sender, e) => Step();

            foreach (var method in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var attribute = method.GetCustomAttribute<YieldScriptAttribute>();
                if (attribute == null || !attribute.endpoints.HasFlag(EnableEndpoints.Gui))
                    continue;
                var name = Regex.Replace(method.Name, "(?<=[a-z])(?=[A-Z])", " ");
                var start = new Button { Text = name, AutoSize = true, Tag = method };
                start.Click += (sender, e) => Start(method);
                container.Controls.Add(start);
                _startButtons.Add(start);
                if (attribute.cancelEnabled)
                {
                    var cancel = new Button { Text = "Cancel " + name, AutoSize = true };
                    cancel.Click += (sender, e) => Cancel();
                    container.Controls.Add(cancel);
                }
            }
        }

        public bool IsRunning => _script != null;

        /// <summary>
        /// Starts the named script; does nothing while another one runs.
        /// </summary>
        public void Start(string methodName)
        {
            Start(_startButtons.Select(b => (MethodInfo)b.Tag).First(m => m.Name == methodName));
        }

        private void Start(MethodInfo method)
        {
            if (IsRunning)
                return;
            _scriptName = method.Name;
            _script = new YieldScript(ctx => (IEnumerator)method.Invoke(_target, new object[] { ctx }));
            _startButtons.ForEach(b => b.Enabled = false);
            _timer.Start();
        }

        public void Cancel()
        {
            _script?.Cancel();
        }

        /// <summary>
        /// Runs the script up to its next yield (the timer calls this).
        /// </summary>
        public void Step()
        {
            try
            {
                YieldScript.Step(ref _script);
            }
            catch (Exception ex)
            {
                _log(_scriptName + ": " + ex.Message);
            }
            if (_script == null)
            {
                _timer.Stop();
                _startButtons.ForEach(b => b.Enabled = true);
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
