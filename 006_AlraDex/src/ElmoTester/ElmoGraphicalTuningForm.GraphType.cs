/*
 * Declares, inside the partial tuning form, a private enumeration of graph kinds for the velocity
 * and position loops: plant, open and closed loop, sensitivity, and controller-with-filters
 * curves. Being private and nested, it can be used only by the form's own code.
 */
#region Using directives

using System;
using System.Windows.Forms;

using AltaNix;
using TalviRen.Math;
using TalviRen.Platform;
using TalviRen.Maths;
using TalviRen.UserControls;
using TalviRen.Hardware.Elmo;
using TalviRen.AppSupport;
using TalviRen.SignalUtils;
using TalviRen.Settings;
using TalviRen.Interfaces;
using TalviRen.ControlSystems;
using TalviRen.ControlSystems.TransferFunction;
using TalviRen.ThirdParty;

using ZedGraph;
using csmatio.types;
using csmatio.io;
using TalviRen;
using ElmoMotionControl.DataTypes;
using ElmoMotionControl.Hardware;
using ElmoMotionControl.Hardware.Advanced;
using ElmoMotionControl.Hardware.EASInterop;

using ElmoMotionControl.Hardware.EASInterop.ServiceModeComponent;
using ElmoMotionControl.UI.Controls.MultiChartControl;
using DateTime = System.DateTime;
using String = System.String;

#pragma warning disable SYSLIB0011

#endregion

namespace AlraDex.ElmoTester
{
    public partial class ElmoGraphicalTuningForm : SingleInstanceForm
    {
        /// <summary>
        /// Members take implicit integer values from zero in declaration order, so
        /// PositionClosedLoopWithVelocityFeedForward is 10. Inserting or reordering members
        /// renumbers every later one.
        /// </summary>
        private enum GraphType
        {
            /// <summary>
            /// Plant has value 0, so it is also the value of an uninitialized GraphType field.
            /// </summary>
            Plant,
            VelocityOpenLoop,
            VelocityClosedLoop,
            Sensitivity,
            PositionPlant,
            PositionOpenLoop,
            PositionClosedLoop,
            VelocityControllerAndFilters,
            VelocityLoadSensitivityGainAndPhase,
            PositionControllerAndFilters,
            PositionClosedLoopWithVelocityFeedForward,
        }
    }
}
