namespace TalviRen.Serial.Mono
{
    /// <summary>
    /// The framework's serial port under the name the serial tools use. On Linux a socat pty
    /// opens like a port when the pty shim (stubs/ptyshim, LD_PRELOAD) answers its modem lines.
    /// </summary>
    public class SerialPort : System.IO.Ports.SerialPort
    {
        public SerialPort()
        {
        }

        public SerialPort(string portName, int baudRate)
            : base(portName, baudRate)
        {
        }
    }
}
