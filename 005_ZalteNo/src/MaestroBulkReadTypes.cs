/*
 * Maps each bulk-read parameter to the C# type its raw value stands for. The map is static and
 * built on first use. Callers get the mapped type for a listed parameter and uint for any other
 * parameter.
 */
using System;
using System.Collections.Generic;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;

namespace ZalteNo
{
    /// <summary>
    /// For a given parameter request (e.g. a vector of NC_PARAM_NAMES_ENUM objects), provides the
    /// expected C# data type that will be returned by the bulk status read.
    /// </summary>
    public class MaestroBulkReadTypes
    {
        /// <summary>
        /// Stays null until the first GetType call fills it, and is shared by every caller in the
        /// process.
        /// </summary>
        private static Dictionary<NC_PARAM_NAMES_ENUM, Type> _paramToType;

        private static void Allocate()
        {
            // This guard means the table is filled only once, and every later call returns at
            // once.
            if (_paramToType != null)
                return;
            _paramToType = new Dictionary<NC_PARAM_NAMES_ENUM, Type>();
            _paramToType[NC_PARAM_NAMES_ENUM.NC_COMMAND_POSITION] = typeof (int); // aTargetPosition
            _paramToType[NC_PARAM_NAMES_ENUM.NC_ACTUAL_POSITION] = typeof (int); // aPosition
            _paramToType[NC_PARAM_NAMES_ENUM.NC_ACTUAL_FOLLOWING_ERROR] = typeof (int); // iPosFollowingErr)
            _paramToType[NC_PARAM_NAMES_ENUM.NC_ACTUAL_RAW_TORQUE] = typeof (int); // aRawTorque
            _paramToType[NC_PARAM_NAMES_ENUM.NC_ACTUAL_JOINT_POSITION] = typeof (int); // aPosEnc
            _paramToType[NC_PARAM_NAMES_ENUM.NC_ACTUAL_VELOCITY] = typeof (int); // aVelocity
            _paramToType[NC_PARAM_NAMES_ENUM.NC_ACTUAL_POSITION] = typeof (int); // aPosition
            _paramToType[NC_PARAM_NAMES_ENUM.NC_COMMAND_VELOCITY] = typeof (int); // aTargetVelocity
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MC_STATE] = typeof (uint); // ulAxisStatus
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MG_INPUTS] = typeof (uint); // ulDriveDigitalInputs
            // The operation mode is typed as the OPM402 enum rather than as a plain integer.
            _paramToType[NC_PARAM_NAMES_ENUM.NC_CURRENT_OPERATION_MODE] = typeof (OPM402); 
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MG_STATUS_REGISTER] = typeof (uint);
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MG_MCS_CURRENT_LIMITS] = typeof (uint);
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MG_LAST_EMERGENCY_CODE] = typeof (uint);
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MG_MC_CONTROL_WORD] = typeof (uint);
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MG_MC_STATUS_WORD] = typeof (uint);
            _paramToType[NC_PARAM_NAMES_ENUM.NC_MG_AXIS_COMM_ERROR] = typeof (uint);
        }

        /// <summary>
        /// Falls back to uint when a parameter is not in the table. For example,
        /// NC_ACTUAL_MASTER_REF_AUX_POS, which GetBulkStatus requests, resolves to uint here even
        /// though that method reads it with GetInt.
        /// </summary>
        public static Type GetType(NC_PARAM_NAMES_ENUM param)
        {
            Allocate();
            if (_paramToType.ContainsKey(param))
                return _paramToType[param];
            return typeof(uint);
        }
     }
}
