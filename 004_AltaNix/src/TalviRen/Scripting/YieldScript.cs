using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace TalviRen.Scripting
{
    /// <summary>
    /// A coroutine script: a method that yields whenever it waits, stepped one piece at a time by
    /// a GUI timer. A cancelled script ends at its next step (its finally blocks run).
    /// </summary>
    public class YieldScript
    {
        private readonly Func<YieldScript, IEnumerator> _body;
        private IEnumerator _enumerator;
        private readonly List<Action> _cancelHandlers = new List<Action>();
        private readonly Stopwatch _delay = new Stopwatch();
        private double _delayMsec;

        public YieldScript(Func<YieldScript, IEnumerator> body)
        {
            _body = body;
        }

        public YieldScript(Func<IEnumerator> body)
            : this(script => body())
        {
        }

        /// <summary>
        /// For scripts that override Run instead of passing a body.
        /// </summary>
        protected YieldScript()
        {
        }

        public bool IsCancelled { get; private set; }
        public bool IsFinished { get; private set; }

        protected virtual IEnumerator Run()
        {
            return _body(this);
        }

        /// <summary>
        /// Runs the script up to its next yield. False once it has ended (or was cancelled); an
        /// exception from the script ends it and propagates.
        /// </summary>
        public bool Step()
        {
            if (IsFinished)
                return false;
            if (!IsCancelled && _delay.IsRunning && _delay.Elapsed.TotalMilliseconds < _delayMsec)
                return true;
            _delay.Reset();
            try
            {
                if (_enumerator == null)
                    _enumerator = Run();
                if (!IsCancelled && _enumerator.MoveNext())
                    return true;
            }
            catch
            {
                Finish();
                throw;
            }
            Finish();
            return false;
        }

        private void Finish()
        {
            IsFinished = true;
            (_enumerator as IDisposable)?.Dispose();
        }

        /// <summary>
        /// Cancels the script and runs its cancel handlers, once.
        /// </summary>
        public virtual void Cancel()
        {
            if (IsCancelled)
                return;
            IsCancelled = true;
            foreach (var handler in _cancelHandlers)
                handler();
            _cancelHandlers.Clear();
        }

        /// <summary>
        /// Called when the script is cancelled (once).
        /// </summary>
        public void AddCancelHandler(Action handler)
        {
            _cancelHandlers.Add(handler);
        }

        /// <summary>
        /// Steps after the script's next yield wait until msec have passed. Returns null, so a
        /// script can yield it directly.
        /// </summary>
        public object Delay(double msec)
        {
            _delayMsec = msec;
            _delay.Restart();
            return null;
        }

        /// <summary>
        /// Steps the script if there is one, and clears the reference once it has ended, so a
        /// timer can call this on every tick.
        /// </summary>
        public static void Step<T>(ref T script) where T : YieldScript
        {
            if (script == null)
                return;
            bool running;
            try
            {
                running = script.Step();
            }
            catch
            {
                script = null;
                throw;
            }
            if (!running)
                script = null;
        }
    }
}
