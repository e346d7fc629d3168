using System;
using System.Threading.Tasks;
using ZalteNo;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The few Maestro operations other tools need (connect, take the network to pre-op,
    /// disconnect), each reported through MessageLogged.
    /// </summary>
    public class SimpleMaestroClient
    {
        private readonly MaestroClient _maestro = new MaestroClient();

        public event Action<string> MessageLogged;

        public bool IsConnected => _maestro.IsConnected;

        private void Log(string text) => MessageLogged?.Invoke(text);

        /// <summary>
        /// Connects, giving up with TimeoutException after timeoutMs.
        /// </summary>
        public void Connect(string ip, int timeoutMs = 4000)
        {
            Log("Connecting to Maestro at " + ip);
            var connect = Task.Run(() => _maestro.Connect(ip));
            if (!connect.Wait(timeoutMs))
                throw new TimeoutException($"No connection to the Maestro at {ip} within {timeoutMs} ms");
            Log($"Connected (handle {_maestro.Handle}, {_maestro.NumDetectedAxes} axes)");
        }

        /// <summary>
        /// Turns the motors off and switches the network to pre-operational; failures are logged,
        /// not thrown.
        /// </summary>
        public void BestEffortPreOpMode()
        {
            try
            {
                if (_maestro.GetOperationMode() == OperationMode.PreOp)
                {
                    Log("Maestro is already in pre-op mode");
                    return;
                }
                foreach (var axis in _maestro.Axis)
                {
                    try { axis?.DisableMotor(); }
                    catch (Exception ex) { Log("Motor off failed: " + ex.Message); }
                }
                Log("Switching Maestro to pre-op mode");
                _maestro.EnablePreOpMode();
                Log("Operation mode: " + _maestro.GetOperationMode());
            }
            catch (Exception ex)
            {
                Log("Pre-op mode failed: " + ex.Message);
            }
        }

        public void Disconnect()
        {
            if (!_maestro.IsConnected)
                return;
            _maestro.Disconnect();
            Log("Disconnected");
        }
    }
}
