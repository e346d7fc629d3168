// Stand-in for Elmo's MMCLibDotNET: the enums, error types and error item the program names.
// Enum values are the stand-in's own unless the program's code fixes them.
using System;

namespace ElmoMotionControlComponents.Common.EASComponents.Personality
{
    public class ErrorItem
    {
        public ErrorItem(int code, string errorText, string errorResolution)
        {
            Code = code;
            ErrorText = errorText;
            ErrorResolution = errorResolution;
        }

        public int Code { get; }
        public string ErrorText { get; }
        public string ErrorResolution { get; }
    }
}


namespace ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET
{
    /// <summary>Raw MMC error and warning codes (MaestroErrorCodes looks them up by value).</summary>
    public enum MMCErrors : int
    {
        NO_ERROR = 0,
        FB_START_ERROR = -8,
        NODE_NOT_FOUND = -9,
        SAME_POSITION_RECEIVED_COMMAND = 1009,
        AXIS_ALREADY_POWER_OFF = 2000,
        AXIS_ALREADY_POWER_ON = 2001,
    }

    public static class MMCLibError
    {
        public const MMCErrors NODE_NOT_FOUND = MMCErrors.NODE_NOT_FOUND;
        public const MMCErrors SAME_POSITION_RECEIVED_COMMAND = MMCErrors.SAME_POSITION_RECEIVED_COMMAND;
    }

    public class MMCException : Exception
    {
        public MMCException(MMCErrors error, string what) : base(what + " (MMC error " + (int)error + ")")
        {
            MMCError = error;
            What = what;
        }

        public MMCErrors MMCError { get; }
        public string What { get; }
    }

    public enum MC_BUFFERED_MODE_ENUM { mcAborting = 0, MC_ABORTING_MODE = 0, mcBuffered = 1, MC_BUFFERED_MODE = 1, MC_BLENDING_LOW_MODE = 2, mcExecute = 6 }
    public enum MC_DIRECTION_ENUM { MC_POSITIVE_DIRECTION = 0, MC_SHORTEST_WAY = 1, MC_NEGATIVE_DIRECTION = 2, MC_CURRENT_DIRECTION = 3 }
    public enum MC_COORD_SYSTEM_ENUM { mcACS = 1, mcMCS = 2, mcPCS = 4 }
    public enum NC_TRANSITION_MODE_ENUM { TM_NONE = 0 }
    public enum NC_MOTION_TABLE_TYPE_ENUM { TABLE_TYPE_INT = 0 }
    public enum NC_BULKREAD_CONFIG_ENUM { eBULKREAD_CONFIG_1 = 0, eBULKREAD_CONFIG_2 = 1, eBULKREAD_CONFIG_3 = 2, PARAMS_BULK_READ_PHYSICAL = 6 }
    public enum NC_BULKREAD_PRESET_ENUM { eNC_BULKREAD_PRESET_5 = 5 }
    public enum DriveHardwareType { DHWT_APS = 0 }
    public enum MMC_PARAMETER_LIST_ENUM { UICMDVALUE = 6, POSERR = 7, MMC_POSITIVE_POSITION_LIMIT_31 = 31, MMC_NEGATIVE_POSITION_LIMIT_32 = 32 }
    public enum MMC_BOOLEAN_PARAMETER_LIST_ENUM { MMC_CONNECTION_TYPE = 0, MMC_CLOCK_TIME_USE_UTC = 1 }

    [Flags]
    public enum MC_STATE_SINGLE : int
    {
        MC_STATE_ERROR_STOP = 0x1,
        MC_STATE_DISABLED = 0x2,
        MC_STATE_STAND_STILL = 0x4,
        MC_STATE_STOPPING = 0x8,
        MC_STATE_HOMING = 0x10,
        MC_STATE_DISCRETE_MOTION = 0x20,
        MC_STATE_CONTINUOUS_MOTION = 0x40,
        MC_STATE_SYNCHRONIZED_MOTION = 0x80,
        MC_STATE_SINGLE_HAS_ERROR_BIT_29 = 1 << 29,
    }

    /// <summary>CiA-402 modes of operation.</summary>
    public enum OPM402
    {
        OPM402_NO_MODE = 0,
        OPM402_PROFILE_POSITION_MODE = 1,
        OPM402_PROFILE_VELOCITY_MODE = 3,
        OPM402_TORQUE_PROFILE_MODE = 4,
        OPM402_HOMING_MODE = 6,
        OPM402_INTERPOLATED_POSITION_MODE = 7,
        OPM402_CYCLIC_SYNC_POSITION_MODE = 8,
        OPM402_CYCLIC_SYNC_VELOCITY_MODE = 9,
        OPM402_CYCLIC_SYNC_TORQUE_MODE = 10,
    }

    public enum NC_PARAM_NAMES_ENUM : uint
    {
        NC_COMMAND_POSITION = 0, NC_ACTUAL_POSITION, NC_ACTUAL_FOLLOWING_ERROR, NC_ACTUAL_RAW_TORQUE,
        NC_ACTUAL_JOINT_POSITION, NC_ACTUAL_VELOCITY, NC_COMMAND_VELOCITY, NC_MC_STATE, NC_MG_INPUTS,
        NC_CURRENT_OPERATION_MODE, NC_MG_STATUS_REGISTER, NC_MG_MCS_CURRENT_LIMITS, NC_MG_LAST_EMERGENCY_CODE,
        NC_MG_MC_CONTROL_WORD, NC_MG_MC_STATUS_WORD, NC_MG_AXIS_COMM_ERROR, NC_ACTUAL_MASTER_REF_AUX_POS,
        NC_GP_ACTUAL_POSITION_ABSOLUTE, NC_GP_ACTUAL_VELOCITY, NC_GP_DRIVE_TEMPERATURE, NC_GP_ACTUAL_CURRENT,
        NC_GP_BUS_VOLTAGE, NC_GP_CONTROL_WORD, NC_GP_STATUS_WORD, NC_GP_MODES_OF_OPERATION_DISPLAY, NC_GP_ERROR_CODE,
        NC_GP_TARGET_POSITION, NC_GP_TARGET_VELOCITY, NC_GP_TARGET_TORQUE, NC_GP_POSITION_DEMAND_VALUE,
        NC_GP_VELOCITY_DEMAND_VALUE, NC_GP_TORQUE_DEMAND,
    }

    /// <summary>One node's fixed record of bulk-read preset 5.</summary>
    public struct NC_BULKREAD_PRESET_5
    {
        public int aPos;
        public int iPosFollowingErr;
        public int aVel;
        public int aTorque;
        public uint ulAxisStatus;
        public uint uiInputs;
        public STATUS_WORD usStatusWord;
    }

    public struct STATUS_WORD
    {
        public ushort ulVar;
    }
}
