namespace TalviRen.Serial.Mono
{
    /// <summary>
    /// The framework's serial port under the name the serial tools use. On Linux a socat pty
    /// opens like a port when the pty shim (stubs/ptyshim, LD_PRELOAD) answers its modem lines.
    /// A read of no bytes returns 0 at once, as on Windows (Mono's waits for the read timeout and throws).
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

        public new int Read(byte[] buffer, int offset, int count)
        {
            return count == 0 ? 0 : base.Read(buffer, offset, count);
        }
    }
}
