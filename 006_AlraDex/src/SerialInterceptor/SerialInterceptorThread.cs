/*
 * Bridges two serial ports on a background thread. It copies bytes both ways, mirrors each port's
 * CTS onto the other port's RTS, and can drop random bytes in each direction. Link and Unlink only
 * enqueue work under _locker, and Run drains that queue, so ports are opened, used and disposed
 * only on the worker thread. Every event fires on that worker thread, so a WinForms subscriber has
 * to marshal back to the UI thread itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using TalviRen;
using TalviRen.Maths;
using System.Collections;

namespace AlraDex.SerialInterceptor
{
    class SerialInterceptorThread
    {
        public event Action<string, Exception> ExceptionOccurred;
        public event Action<byte[], SourcePort> BytesIntercepted;

        public event Action<byte[], SourcePort> BytesDropped;

        public event Action<bool> Port1CtsChanged;
        public event Action<bool> Port2CtsChanged;

        PWSerialPort _port1 = null;
        PWSerialPort _port2 = null;

        /// <summary>
        /// Guards _actionQueue. Run holds it while executing queued actions, so Link and Unlink
        /// block until the current drain finishes.
        /// </summary>
        Object _locker = new Object();
        Queue<Action> _actionQueue = new Queue<Action>();

        public SerialInterceptorThread()
        {
            ForwardCommErrorSettings = new CommErrorSettings();
            ReverseCommErrorSettings = new CommErrorSettings();

            // The thread starts at construction and its loop never exits. As a background thread
            // it does not keep the process alive.
            Thread thread = new Thread(new ThreadStart(this.Run));
            thread.Name = "SerialInterceptorThread";
            thread.IsBackground = true;
            thread.Start();
        }

        public void Link(string port1Name, string port2Name, int baudRate)
        {
            lock (_locker)
            {
                _actionQueue.Enqueue(() => this.DoLink(port1Name, port2Name, baudRate));
            }
        }

        public void Unlink()
        {
            lock (_locker)
            {
                _actionQueue.Enqueue(this.DoUnlink);
            }
        }

        /// <summary>
        /// A snapshot of _IsLinked taken at the top of each Run pass, before queued actions run, so
        /// it trails a Link or Unlink by one pass.
        /// </summary>
        public bool IsLinked { get; private set; }

        public CommErrorSettings ForwardCommErrorSettings { get; set; }
        public CommErrorSettings ReverseCommErrorSettings { get; set; }

        /**************************************************************/
        bool _IsLinked
        {
            get
            {
                return
                    _port1 != null &&
                    _port2 != null &&
                    _port1.IsOpen &&
                    _port2.IsOpen;
            }
        }

        void DoLink(string port1Name, string port2Name, int baudRate)
        {
            // Closes any previous pair first, so relinking never leaves the old ports open.
            DoUnlink();

            try
            {
                _port1 = new PWSerialPort(port1Name, baudRate);
                _port1.Open();
            }
            catch (Exception ex)
            {
                OnException("Error opening Port 1", ex);
                // _port2 is already null from DoUnlink, so _IsLinked stays false.
                return;
            }

            try
            {
                _port2 = new PWSerialPort(port2Name, baudRate);
                _port2.Open();
            }
            catch (Exception ex)
            {
                // This is enqueued while Run holds _locker; the lock is reentrant. The drain loop
                // runs this DoUnlink in the same pass, disposing the Port 1 that did open.
                Unlink();
                OnException("Error opening Port 2", ex);
            }
        }

        void DoUnlink()
        {
            _port1?.Dispose();
            _port1 = null;

            _port2?.Dispose();
            _port2 = null;

            _lastPort1Cts = false;
            _lastPort2Cts = false;
        }

        void OnException(string message, Exception ex)
        {
            if (ExceptionOccurred != null)
                ExceptionOccurred(message, ex);
        }

        void Run()
        {
            while(true)
            {
                IsLinked = _IsLinked;

                lock (_locker)
                {
                    while (_actionQueue.Count > 0)
                    {
                        var action = _actionQueue.Dequeue();
                        action();
                    }
                }

                if (_IsLinked)
                {
                    try
                    {
                        // CTS is checked before, between and after the two transfers, so a CTS
                        // change is passed on without waiting for a whole pass.
                        ForwardSignals();
                        ForwardData(_port1, _port2, SourcePort.Port1);

                        ForwardSignals();
                        ForwardData(_port2, _port1, SourcePort.Port2);

                        ForwardSignals();
                    }
                    catch (Exception ex)
                    {
                        // This only enqueues the unlink; the ports are disposed at the next pass's
                        // drain, after the sleep.
                        Unlink();
                        OnException("Error communicating with ports", ex);
                    }
                }
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// These start false and DoUnlink resets them to false. Only changes from the last seen
        /// value are relayed, so a CTS already asserted is relayed after a relink.
        /// </summary>
        bool _lastPort1Cts = false;
        bool _lastPort2Cts = false;

        /// <summary>
        /// Crosses the lines: Port 1's CTS drives Port 2's RTS, and Port 2's CTS drives Port 1's
        /// RTS. RTS is written only when CTS differs from the last seen value, so each change is
        /// written and reported once.
        /// </summary>
        void ForwardSignals()
        {
            bool port1CTS = _port1.CtsHolding;
            if (port1CTS != _lastPort1Cts)
            {
                _port2.RtsEnable = port1CTS;
                _lastPort1Cts = port1CTS;
                if (Port1CtsChanged != null)
                    Port1CtsChanged(port1CTS);
            }

            bool port2CTS = _port2.CtsHolding;
            if (port2CTS != _lastPort2Cts)
            {
                _port1.RtsEnable = port2CTS;
                _lastPort2Cts = port2CTS;
                if (Port2CtsChanged != null)
                    Port2CtsChanged(port2CTS);
            }
        }

        // SourcePort param should indicate whether readFromPort = SourcePort.Port1 or SourcePort.Port2. This effects the Loss simulator.
        void ForwardData(PWSerialPort readFromPort, PWSerialPort writeToPort, SourcePort source)
        {
            // Data read from Port1 uses the forward settings and data read from Port2 the reverse
            // settings; each is read once per call, so a replaced settings object takes effect on
            // the next chunk.
            CommErrorSettings relativeCommErrorSettings;
            if (source == SourcePort.Port1)
                relativeCommErrorSettings = ForwardCommErrorSettings;
            else
                relativeCommErrorSettings = ReverseCommErrorSettings;

            // Takes only the count buffered now. An empty port returns without writing or raising
            // any event.
            int bytesToRead = readFromPort.BytesToRead;

            if (bytesToRead == 0)
                return;

            byte[] readBuffer = new byte[bytesToRead];

            // Read may return fewer bytes than requested, so bytesRead, not bytesToRead, bounds
            // everything below.
            int bytesRead = readFromPort.Read(readBuffer, 0, bytesToRead);
            
            List<byte> intersectedBytes = new List<byte>();
            for (int i = 0; i < bytesRead; i++) // for each byte read...
            {
                // Each byte is tested independently. At probability 0.0001, about one byte in
                // 10,000 is withheld and reported on its own through BytesDropped.
                if (relativeCommErrorSettings.DropRandomBytes && RandomSingleton.NextDouble() < relativeCommErrorSettings.DropRandomBytesProbability)
                {
                    if (BytesDropped != null)
                    {
                        BytesDropped(new byte[] { readBuffer[i] }, source);
                    }
                    continue;
                }

                intersectedBytes.Add(readBuffer[i]);
            }

            // For example, if 5 bytes are read and the third is dropped, 4 bytes are written here
            // and BytesDropped is raised once.
            writeToPort.Write(intersectedBytes.ToArray(), 0, intersectedBytes.Count);

            // Trims readBuffer to bytesRead, so BytesIntercepted gets exactly the bytes read,
            // dropped ones included (all 5 in the example above).
            byte[] trimmedBuffer = new byte[bytesRead];
            Array.Copy(readBuffer, 0, trimmedBuffer, 0, bytesRead);
            if (BytesIntercepted != null)
                BytesIntercepted(trimmedBuffer, source);
        }
    }
}
