/*
 * Catalogs the registers and CoE objects that the low-level commands offer. Each register pairs an
 * address with a description and a value type, and its Length comes from the marshalled size of
 * that type. Each CoE object pairs an index and subindex with a description. Its ToString text is
 * built so the form can parse the index and subindex back out of the list entry.
 */
using System;

namespace TalviRen.Hardware.PWECat
{
    /// <summary>
    /// An ESC register the low-level commands offer.
    /// </summary>
    public class PWECatRegister
    {
        public ushort Address { get; }
        public string Description { get; }
        /// <summary>
        /// Must be a type Marshal.SizeOf accepts. The table uses only byte, ushort, uint and ulong,
        /// so Length is always 1, 2, 4 or 8.
        /// </summary>
        public Type DataType { get; }

        /// <summary>
        /// Size in bytes of DataType.
        /// </summary>
        public int Length => System.Runtime.InteropServices.Marshal.SizeOf(DataType);

        /// <summary>
        /// Stores its arguments without checks. A null dataType only fails when Length is read,
        /// because Marshal.SizeOf throws on null.
        /// </summary>
        public PWECatRegister(ushort address, string description, Type dataType)
        {
            Address = address;
            Description = description;
            DataType = dataType;
        }
    }

    /// <summary>
    /// Standard ESC register addresses.
    /// </summary>
    public static class PWECatRegisters
    {
        /// <summary>
        /// Addresses that are referred to by name. All is built from these same constants, so a
        /// named address and its table entry cannot drift apart.
        /// </summary>
        public const ushort ConfiguredAddress = 0x0010;
        public const ushort ConfiguredAlias = 0x0012;
        public const ushort DLControl = 0x0100;
        public const ushort DLStatus = 0x0110;
        public const ushort ALControl = 0x0120;
        public const ushort ALStatus = 0x0130;
        public const ushort ALStatusCode = 0x0134;
        public const ushort ProcessDataWatchdog = 0x0420;

        /// <summary>
        /// Entries are listed in ascending address order. The value type sets how many bytes an
        /// entry spans; for example, DC system time at 0x0910 is a ulong, so its Length is 8.
        /// </summary>
        public static readonly PWECatRegister[] All =
        {
            new PWECatRegister(0x0000, "Type", typeof(byte)),
            new PWECatRegister(0x0001, "Revision", typeof(byte)),
            new PWECatRegister(0x0002, "Build", typeof(ushort)),
            new PWECatRegister(ConfiguredAddress, "Configured station address", typeof(ushort)),
            new PWECatRegister(ConfiguredAlias, "Configured station alias", typeof(ushort)),
            new PWECatRegister(DLControl, "DL control", typeof(uint)),
            new PWECatRegister(DLStatus, "DL status", typeof(ushort)),
            new PWECatRegister(ALControl, "AL control", typeof(ushort)),
            new PWECatRegister(ALStatus, "AL status", typeof(ushort)),
            new PWECatRegister(ALStatusCode, "AL status code", typeof(ushort)),
            new PWECatRegister(0x0300, "RX error counter port 0", typeof(ushort)),
            new PWECatRegister(0x0400, "Watchdog divider", typeof(ushort)),
            new PWECatRegister(ProcessDataWatchdog, "Watchdog time process data", typeof(ushort)),
            new PWECatRegister(0x0440, "Watchdog status process data", typeof(ushort)),
            new PWECatRegister(0x0910, "DC system time", typeof(ulong)),
            new PWECatRegister(0x0920, "DC system time offset", typeof(ulong)),
            new PWECatRegister(0x0928, "DC system time delay", typeof(uint)),
            new PWECatRegister(0x0981, "DC activation", typeof(byte)),
            new PWECatRegister(0x09A0, "DC SYNC0 cycle time", typeof(uint)),
        };
    }

    /// <summary>
    /// A CoE object the low-level commands offer; ToString starts with "index.subindex" (index in
    /// hex, subindex in decimal), which the form parses back.
    /// </summary>
    public class PWECatSdoObject
    {
        /// <summary>
        /// Printed as four upper-case hex digits by ToString.
        /// </summary>
        public ushort Index { get; }
        public byte SubIndex { get; }
        public string Description { get; }

        public PWECatSdoObject(ushort index, byte subIndex, string description)
        {
            Index = index;
            SubIndex = subIndex;
            Description = description;
        }

        /// <summary>
        /// Index 0x1018 with SubIndex 2 prints "1018.2 Product code". The subindex is decimal, so
        /// subindex 10 prints as "10" and not "A".
        /// </summary>
        public override string ToString() => string.Format("{0:X4}.{1} {2}", Index, SubIndex, Description);
    }

    public static class PWECatSdoObjects
    {
        /// <summary>
        /// One index can appear more than once with different subindexes (0x1018.1 and 0x1018.2),
        /// so an entry is identified only by the index and subindex together.
        /// </summary>
        public static readonly PWECatSdoObject[] All =
        {
            new PWECatSdoObject(0x1000, 0, "Device type"),
            new PWECatSdoObject(0x1008, 0, "Manufacturer device name"),
            new PWECatSdoObject(0x100A, 0, "Manufacturer software version"),
            new PWECatSdoObject(0x1018, 1, "Vendor ID"),
            new PWECatSdoObject(0x1018, 2, "Product code"),
            new PWECatSdoObject(0x1C12, 1, "RxPDO assign"),
            new PWECatSdoObject(0x1C13, 1, "TxPDO assign"),
            new PWECatSdoObject(0x6040, 0, "Controlword"),
            new PWECatSdoObject(0x6041, 0, "Statusword"),
            new PWECatSdoObject(0x6060, 0, "Modes of operation"),
            new PWECatSdoObject(0x6061, 0, "Modes of operation display"),
            new PWECatSdoObject(0x6064, 0, "Position actual value"),
            new PWECatSdoObject(0x606C, 0, "Velocity actual value"),
            new PWECatSdoObject(0x6077, 0, "Torque actual value"),
            new PWECatSdoObject(0x607A, 0, "Target position"),
            new PWECatSdoObject(0x60FD, 0, "Digital inputs"),
        };
    }
}
