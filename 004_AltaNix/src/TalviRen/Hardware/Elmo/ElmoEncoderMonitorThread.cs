using System;
using System.Collections.Concurrent;
using System.Threading;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// Reads a drive's encoder (PX) over its serial port on a thread of its own, about every
    /// 20 ms, and runs other work on the drive between the reads. A failure ends the thread
    /// and is kept in LastException.
    /// </summary>
    public class ElmoEncoderMonitorThread
    {
        private readonly ConcurrentQueue<Action<ElmoCommSession>> _work = new ConcurrentQueue<Action<ElmoCommSession>>();
        private ElmoCommSession _elmo;
        private Thread _thread;
        private volatile bool _stop;

        public bool IsConnected => _thread != null && _thread.IsAlive;
        public int LastEncoderValue { get; private set; }
        public Exception LastException { get; set; }

        public void Connect(string port)
        {
            Disconnect();
            var elmo = new ElmoCommSession(null);
            elmo.ConnectSerial(port, true);
            elmo.SyncCommStream();
            LastEncoderValue = elmo.GetInt("PX");
            _elmo = elmo;
            _stop = false;
            _thread = new Thread(Run) { IsBackground = true, Name = "Elmo encoder" };
            _thread.Start();
        }

        public void Disconnect()
        {
            _stop = true;
            _thread?.Join(1000);
            _thread = null;
            _elmo?.Disconnect();
            _elmo = null;
        }

        /// <summary>Runs action with the session on the monitor thread, before its next read.</summary>
        public void RunOnThread(Action<ElmoCommSession> action)
        {
            _work.Enqueue(action);
        }

        private void Run()
        {
            try
            {
                while (!_stop)
                {
                    while (_work.TryDequeue(out var action))
                        action(_elmo);
                    LastEncoderValue = _elmo.GetInt("PX");
                    Thread.Sleep(20);
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                _elmo.Disconnect();
            }
        }
    }
}
