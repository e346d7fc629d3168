using System;

namespace TalviRen.Hardware.PWECat
{
    /// <summary>
    /// ESC register 0x0120 AL control: the requested state and the error acknowledge bit.
    /// </summary>
    [Flags]
    public enum PWECatALControl : ushort
    {
        ChangeALStateTo_Init = 0x01,
        ChangeALStateTo_Preoperational = 0x02,
        ChangeALStateTo_Bootstrap = 0x03,
        ChangeALStateTo_Safeoperational = 0x04,
        ChangeALStateTo_Operational = 0x08,
        AcknowledgeErrors = 0x10,
    }

    /// <summary>
    /// ESC register 0x0130 AL status: the actual state and the error indicator bit.
    /// </summary>
    [Flags]
    public enum PWECatALStatus : ushort
    {
        Init = 0x01,
        Preoperational = 0x02,
        Bootstrap = 0x03,
        Safeoperational = 0x04,
        Operational = 0x08,
        Error = 0x10,
    }

    /// <summary>
    /// ESC register 0x0134 AL status code (ETG.1000.6).
    /// </summary>
    public enum PWECatALStatusCode : ushort
    {
        NoError = 0x0000,
        UnspecifiedError = 0x0001,
        NoMemory = 0x0002,
        InvalidRequestedStateChange = 0x0011,
        UnknownRequestedState = 0x0012,
        BootstrapNotSupported = 0x0013,
        NoValidFirmware = 0x0014,
        InvalidMailboxConfigurationBoot = 0x0015,
        InvalidMailboxConfiguration = 0x0016,
        InvalidSyncManagerConfiguration = 0x0017,
        NoValidInputsAvailable = 0x0018,
        NoValidOutputs = 0x0019,
        SynchronizationError = 0x001A,
        SyncManagerWatchdog = 0x001B,
        InvalidSyncManagerTypes = 0x001C,
        InvalidOutputConfiguration = 0x001D,
        InvalidInputConfiguration = 0x001E,
        InvalidWatchdogConfiguration = 0x001F,
        InvalidDCSyncConfiguration = 0x0030,
        DCPLLSyncError = 0x0032,
        DCSyncIOError = 0x0033,
        DCSyncTimeoutError = 0x0034,
    }
}
