using System.Collections.Generic;
using System.Threading;
using TalviRen.Serial;

namespace AltaNix
{
    /// <summary>
    /// Looks up, on a background thread every second, each serial port's description and whether
    /// it can be opened now ("Yes", or "No" when another program holds it or it fails to open).
    /// </summary>
    public class ComPortIdentificationService
    {
        private readonly object _lock = new object();
        private volatile bool _stopRequested;
        private Dictionary<string, string> _descriptions;
        private Dictionary<string, string> _availability;

        public void Start()
        {
            var thread = new Thread(Run) { IsBackground = true, Name = "ComPortIdentificationService" };
            thread.Start();
        }

        public void RequestStop()
        {
            _stopRequested = true;
        }

        /// <summary>The latest descriptions by port name, or null before the first look-up.</summary>
        public Dictionary<string, string> GetLatestDescriptions()
        {
            lock (_lock)
                return _descriptions;
        }

        /// <summary>The latest availability by port name, or null before the first look-up.</summary>
        public Dictionary<string, string> GetLatestPortAvailability()
        {
            lock (_lock)
                return _availability;
        }

        private void Run()
        {
            while (!_stopRequested)
            {
                var descriptions = new Dictionary<string, string>();
                var availability = new Dictionary<string, string>();
                foreach (var port in ListPorts.GetSerialPorts().Values)
                {
                    descriptions[port.Name] = port.Description;
                    availability[port.Name] = IsAvailable(port.Name) ? "Yes" : "No";
                }
                lock (_lock)
                {
                    _descriptions = descriptions;
                    _availability = availability;
                }
                for (int i = 0; i < 10 && !_stopRequested; i++)
                    Thread.Sleep(100);
            }
        }

        private static bool IsAvailable(string portName)
        {
            try
            {
                using (var port = new System.IO.Ports.SerialPort(portName))
                    port.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
