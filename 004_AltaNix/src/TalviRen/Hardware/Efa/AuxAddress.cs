namespace TalviRen.Hardware.Efa
{
    /// <summary>
    /// A device address on the AUX bus (the byte after the length in a packet). The callers name
    /// the members but not their numbers; the numbers here are this program's own choice.
    /// OtaController and BaseController are the two WelteRia controller types the PWBus tester
    /// knows (WelteRiaBaseControllerClient.GetDefaultIP, WelteRiaIOChannels).
    /// </summary>
    public enum AuxAddress : byte
    {
        Mcu_Main = 0x01,
        MotorAzmRa = 0x10,
        MotorAltDec = 0x11,
        FM200 = 0x12,
        FM100 = 0x13,
        Pc_SRS = 0x20,
        MasterPc = 0x22,
        Delta = 0x32,
        MasterEfa232 = 0x40,
        MasterXbee = 0x41,
        MasterPc232 = 0x42,
        MasterComPc = 0x43,
        MasterComBoard = 0x44,
        SlaveAux232A = 0x50,
        SlaveAux232B = 0x51,
        SlaveAuxSpare = 0x52,
        SlaveLimit = 0x53,
        SlaveXbee = 0x54,
        SlaveInterloy = 0x55,
        SlaveReserved1 = 0x56,
        SlaveReserved2 = 0x57,
        SlaveReserved3 = 0x58,
        SlaveReserved4 = 0x59,
        SlaveMcpc = 0x5A,
        OtaController = 0x60,
        BaseController = 0x61,
    }
}
