/*
 * Declares the slice of an ASCOM telescope driver that the rest of the program calls, so callers
 * can depend on this interface rather than on the COM object itself. Most members are read-only
 * state and capability flags. Only Connected and Tracking can be written through it. Motion goes
 * through the slew, park, home and axis methods. Members whose ASCOM type is an enum or a
 * collection come back as plain object, so callers must cast or inspect them themselves.
 */
using System;

namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>
    /// The members of an ASCOM telescope driver (ITelescopeV3) that the clients use. Values whose
    /// ASCOM type is an enum or a collection are passed on as the driver returns them.
    /// </summary>
    public interface IAscomTelescope
    {
        /// <summary>
        /// Both of these can be set as well as read. In ASCOM a driver normally has to be connected
        /// before the other members give meaningful values.
        /// </summary>
        bool Connected { get; set; }
        bool Tracking { get; set; }

        bool Slewing { get; }
        /// <summary>
        /// Under the ASCOM telescope standard, RightAscension is in hours and Declination, Azimuth
        /// and Altitude are in degrees.
        /// </summary>
        double RightAscension { get; }
        double Declination { get; }
        double Azimuth { get; }
        double Altitude { get; }
        double RightAscensionRate { get; }
        double DeclinationRate { get; }
        bool AtHome { get; }
        bool AtPark { get; }
        /// <summary>
        /// Typed as object because the driver's enum value is passed through untouched; the same
        /// holds for EquatorialSystem, SideOfPier, TrackingRate and TrackingRates.
        /// </summary>
        object AlignmentMode { get; }
        double ApertureArea { get; }
        double ApertureDiameter { get; }
        bool CanFindHome { get; }
        bool CanPark { get; }
        bool CanPulseGuide { get; }
        bool CanSetDeclinationRate { get; }
        bool CanSetGuideRates { get; }
        bool CanSetPark { get; }
        bool CanSetRightAscensionRate { get; }
        bool CanSetTracking { get; }
        bool CanSlew { get; }
        bool CanSlewAltAz { get; }
        bool CanSlewAltAzAsync { get; }
        bool CanSync { get; }
        bool CanSyncAltAz { get; }
        bool CanUnpark { get; }
        string Description { get; }
        bool DoesRefraction { get; }
        string DriverInfo { get; }
        string DriverVersion { get; }
        object EquatorialSystem { get; }
        double FocalLength { get; }
        double GuideRateRightAscension { get; }
        double GuideRateDeclination { get; }
        short InterfaceVersion { get; }
        bool IsPulseGuiding { get; }
        string Name { get; }
        object SideOfPier { get; }
        double SiderealTime { get; }
        double SiteElevation { get; }
        double SiteLatitude { get; }
        double SiteLongitude { get; }
        short SlewSettleTime { get; }
        double TargetDeclination { get; }
        double TargetRightAscension { get; }
        object TrackingRate { get; }
        object TrackingRates { get; }
        DateTime UTCDate { get; }

        /// <summary>
        /// Takes the program's own TelescopeAxes value. Check CanMoveAxis for an axis before
        /// calling MoveAxis on it.
        /// </summary>
        bool CanMoveAxis(TelescopeAxes axis);
        object AxisRates(TelescopeAxes axis);
        void AbortSlew();
        /// <summary>
        /// Under ASCOM these async slews return once the move has started; poll Slewing to learn
        /// when it has finished, and AbortSlew stops it.
        /// </summary>
        void SlewToCoordinatesAsync(double rightAscension, double declination);
        void SlewToAltAzAsync(double azimuth, double altitude);
        void SlewToTargetAsync();
        void FindHome();
        void Park();
        void Unpark();
        void SetPark();
        void MoveAxis(TelescopeAxes axis, double rate);
        void SetupDialog();
    }
}
