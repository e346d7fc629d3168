using System;
using System.Linq;

namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// What an IO channel drives. Every fan role comes before HeaterM1: RenriViaForm counts the
    /// roles below it as fans.
    /// </summary>
    public enum WelteRiaIOChannelRole
    {
        FansRear,
        FansSide,
        M1HeaterFan,
        FansM2,
        FansM3,
        HeaterM1,
        HeaterM2,
        HeaterM3,
    }

    /// <summary>
    /// The IO channel layout of one telescope type's controller: the role of each channel, in
    /// channel order. Shown by name in a combo box.
    /// </summary>
    public class WelteRiaIOChannels
    {
        public static readonly WelteRiaIOChannels OtaController = new WelteRiaIOChannels("OTA/Series5 controller", AuxAddress.OtaController,
            WelteRiaIOChannelRole.FansRear, WelteRiaIOChannelRole.FansSide, WelteRiaIOChannelRole.M1HeaterFan, WelteRiaIOChannelRole.HeaterM1, WelteRiaIOChannelRole.HeaterM2);

        public static readonly WelteRiaIOChannels BaseController = new WelteRiaIOChannels("RC700 base controller", AuxAddress.BaseController,
            (WelteRiaIOChannelRole[])Enum.GetValues(typeof(WelteRiaIOChannelRole)));

        public static readonly WelteRiaIOChannels[] All = { OtaController, BaseController };

        private readonly WelteRiaIOChannelRole[] _roles;

        private WelteRiaIOChannels(string name, AuxAddress address, params WelteRiaIOChannelRole[] roles)
        {
            Name = name;
            Address = address;
            _roles = roles;
        }

        public string Name { get; }
        public AuxAddress Address { get; }
        public int NumChannels => _roles.Length;

        public WelteRiaIOChannelRole GetRole(int index)
        {
            return _roles[index];
        }

        /// <summary>
        /// Throws for an address that is no known controller.
        /// </summary>
        public static WelteRiaIOChannels GetChannelsForControllerAddress(AuxAddress address)
        {
            var channels = All.FirstOrDefault(c => c.Address == address);
            if (channels == null)
                throw new ArgumentException("No IO channel layout for controller address " + address);
            return channels;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
