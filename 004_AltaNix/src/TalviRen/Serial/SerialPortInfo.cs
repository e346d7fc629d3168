/*
 * Holds a port's name and description, both set once by the constructor. ToString gives text such
 * as "COM3 (Serial port)" for display in lists.
 */
namespace TalviRen.Serial
{
    /// <summary>
    /// One serial port found by <see cref="ListPorts"/>.
    /// </summary>
    public class SerialPortInfo
    {
        public SerialPortInfo(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }

        public override string ToString()
        {
            return Name + " (" + Description + ")";
        }
    }
}
