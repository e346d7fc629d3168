namespace TalviRen
{
    /// <summary>
    /// A serial port opened by name and baud rate; the same port as <see cref="Serial.Mono.SerialPort"/>.
    /// </summary>
    public class PWSerialPort : Serial.Mono.SerialPort
    {
        public PWSerialPort(string portName, int baudRate)
            : base(portName, baudRate)
        {
        }
    }
}
