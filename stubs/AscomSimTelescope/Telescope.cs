// Stand-in for an ASCOM telescope driver (the ITelescopeV3 members AlraDex's ASCOM client reads),
// for runs and tests where there is no COM or ASCOM Platform (Mono). AscomTelescope.Create finds
// this class by its [ProgId] among the DLLs beside AlraDex.exe and late-binds it like a COM driver.
// The model: a polar-aligned mount at a fixed site. Its pointing is held as hour angle and
// declination; RA follows from the local sidereal time and Alt/Az from the site latitude, so all
// four stay consistent. Slews move both axes toward the target at a fixed rate (Slewing is true
// meanwhile), Tracking holds RA against the turning sky, MoveAxis turns an axis at the given rate.
// Park and FindHome return at once and move the mount like a slew. Motion needs Connected.
using System;
using System.Runtime.InteropServices;

namespace AscomSim
{
    public enum AlignmentModes { algAltAz, algPolar, algGermanPolar }
    public enum EquatorialCoordinateType { equOther, equTopocentric, equJ2000, equJ2050, equB1950 }
    public enum PierSide { pierUnknown = -1, pierEast = 0, pierWest = 1 }
    public enum DriveRates { driveSidereal, driveLunar, driveSolar, driveKing }

    [ProgId("AscomSim.Telescope")]
    public class Telescope
    {
        private const double SlewRateDegsPerSec = 4.0;
        private const double Latitude = 47.0, Longitude = 8.0, Elevation = 500.0;
        private const double D2R = Math.PI / 180.0;
        private static readonly DateTime J2000 = new DateTime(2000, 1, 1, 12, 0, 0, DateTimeKind.Utc);

        // Pointing, in degrees
        private double _ha, _dec;
        private double _homeHa = 0, _homeDec = 90;
        private double _parkHa = 0, _parkDec = 90;

        // Slew in progress: to a fixed hour angle, or to _slewRaHours (then the hour angle moves with the sky)
        private bool _slewing, _slewIsRaDec, _parking, _atPark;
        private double _slewHa, _slewDec, _slewRaHours;

        // MoveAxis rates, degrees per second
        private double _rateHa, _rateDec;

        private bool _connected, _tracking;
        private double _targetRa = double.NaN, _targetDec = double.NaN;
        private DateTime _lastUpdate;
        private double _lastLst;

        public Telescope()
        {
            _ha = _homeHa;
            _dec = _homeDec;
            _lastUpdate = DateTime.UtcNow;
            _lastLst = LstDegs(_lastUpdate);
        }

        #region Model

        private static double LstDegs(DateTime utc) => 280.46061837 + 360.98564736629 * (utc - J2000).TotalDays + Longitude;

        private static double Wrap180(double degs) => ((degs + 180) % 360 + 360) % 360 - 180;

        private static double Clamp(double v, double min, double max) => Math.Max(min, Math.Min(max, v));

        /// <summary>
        /// (hour angle, dec) to (azimuth from north through east, altitude) at the site latitude;
        /// the same rotation turns (azimuth, altitude) back into (hour angle, dec).
        /// </summary>
        private static void Rotate(double lon, double lat, out double lon2, out double lat2)
        {
            double h = lon * D2R, d = lat * D2R, p = Latitude * D2R;
            lat2 = Math.Asin(Math.Sin(d) * Math.Sin(p) + Math.Cos(d) * Math.Cos(p) * Math.Cos(h)) / D2R;
            lon2 = Math.Atan2(-Math.Cos(d) * Math.Sin(h), Math.Sin(d) * Math.Cos(p) - Math.Cos(d) * Math.Sin(p) * Math.Cos(h)) / D2R;
        }

        /// <summary>
        /// Advances the mount to now: tracking, MoveAxis rates, then the slew.
        /// </summary>
        private void Update()
        {
            DateTime now = DateTime.UtcNow;
            double dt = (now - _lastUpdate).TotalSeconds;
            double lst = LstDegs(now);
            if (_tracking)
            {
                _ha += Wrap180(lst - _lastLst);
            }
            _lastUpdate = now;
            _lastLst = lst;

            _ha += _rateHa * dt;
            _dec = Clamp(_dec + _rateDec * dt, -90, 90);

            if (_slewing)
            {
                double step = SlewRateDegsPerSec * dt;
                double dHa = Wrap180((_slewIsRaDec ? lst - _slewRaHours * 15 : _slewHa) - _ha);
                double dDec = _slewDec - _dec;
                _ha += Clamp(dHa, -step, step);
                _dec += Clamp(dDec, -step, step);
                if (Math.Abs(dHa) <= step && Math.Abs(dDec) <= step)
                {
                    _slewing = false;
                    _atPark = _parking;
                    _parking = false;
                }
            }
            _ha = Wrap180(_ha);
        }

        private void CheckCanMove()
        {
            Update();
            if (!_connected)
                throw new InvalidOperationException("Not connected");
            if (_atPark)
                throw new InvalidOperationException("The telescope is parked");
        }

        private void StartSlew(double ha, double dec, bool isRaDec, double raHours = 0)
        {
            CheckCanMove();
            _rateHa = _rateDec = 0;
            _slewHa = ha;
            _slewDec = Clamp(dec, -90, 90);
            _slewIsRaDec = isRaDec;
            _slewRaHours = raHours;
            _parking = false;
            _slewing = true;
        }

        #endregion

        public bool Connected { get => _connected; set => _connected = value; }

        public bool Tracking
        {
            get => _tracking;
            set { Update(); _tracking = value; }
        }

        public bool Slewing { get { Update(); return _slewing || _rateHa != 0 || _rateDec != 0; } }
        public double RightAscension { get { Update(); return ((_lastLst - _ha) / 15 % 24 + 24) % 24; } }
        public double Declination { get { Update(); return _dec; } }
        public double Azimuth { get { Update(); Rotate(_ha, _dec, out double az, out _); return (az + 360) % 360; } }
        public double Altitude { get { Update(); Rotate(_ha, _dec, out _, out double alt); return alt; } }
        public double SiderealTime => (LstDegs(DateTime.UtcNow) / 15 % 24 + 24) % 24;
        public bool AtHome { get { Update(); return !Slewing && Math.Abs(_ha - _homeHa) < 1e-6 && Math.Abs(_dec - _homeDec) < 1e-6; } }
        public bool AtPark { get { Update(); return _atPark; } }

        public double TargetRightAscension => double.IsNaN(_targetRa) ? throw new InvalidOperationException("Target not set") : _targetRa;
        public double TargetDeclination => double.IsNaN(_targetDec) ? throw new InvalidOperationException("Target not set") : _targetDec;

        public double RightAscensionRate => 0.0;
        public double DeclinationRate => 0.0;
        public AlignmentModes AlignmentMode => AlignmentModes.algPolar;
        public EquatorialCoordinateType EquatorialSystem => EquatorialCoordinateType.equTopocentric;
        public PierSide SideOfPier => PierSide.pierUnknown;
        public DriveRates TrackingRate => DriveRates.driveSidereal;
        // The driver's rate collections are given as text
        public object TrackingRates => "driveSidereal";
        public double ApertureArea => 0.0314;
        public double ApertureDiameter => 0.2;
        public double FocalLength => 1.6;
        public string Description => "AscomSim telescope (stand-in)";
        public string DriverInfo => "AscomSim stand-in telescope driver for AlraDex";
        public string DriverVersion => "1.0";
        public short InterfaceVersion => 3;
        public string Name => "AscomSim";
        public bool DoesRefraction => false;
        public double GuideRateRightAscension => 0.00209;
        public double GuideRateDeclination => 0.00209;
        public bool IsPulseGuiding => false;
        public double SiteElevation => Elevation;
        public double SiteLatitude => Latitude;
        public double SiteLongitude => Longitude;
        public short SlewSettleTime => 0;
        public DateTime UTCDate => DateTime.UtcNow;

        public bool CanFindHome => true;
        public bool CanPark => true;
        public bool CanPulseGuide => false;
        public bool CanSetDeclinationRate => false;
        public bool CanSetGuideRates => false;
        public bool CanSetPark => true;
        public bool CanSetRightAscensionRate => false;
        public bool CanSetTracking => true;
        public bool CanSlew => false;
        public bool CanSlewAltAz => false;
        public bool CanSlewAltAzAsync => true;
        public bool CanSync => false;
        public bool CanSyncAltAz => false;
        public bool CanUnpark => true;

        public bool CanMoveAxis(int axis) => axis == 0 || axis == 1;

        public object AxisRates(int axis) => CanMoveAxis(axis) ? $"0..{SlewRateDegsPerSec} deg/s" : "none";

        public void SlewToCoordinatesAsync(double rightAscension, double declination)
        {
            _targetRa = rightAscension;
            _targetDec = declination;
            SlewToTargetAsync();
        }

        public void SlewToTargetAsync()
        {
            StartSlew(0, TargetDeclination, true, TargetRightAscension);
        }

        public void SlewToAltAzAsync(double azimuth, double altitude)
        {
            Rotate(azimuth, altitude, out double ha, out double dec);
            StartSlew(ha, dec, false);
        }

        public void AbortSlew()
        {
            Update();
            _slewing = _parking = false;
            _rateHa = _rateDec = 0;
        }

        /// <summary>
        /// Primary is the hour-angle axis, secondary the declination axis; rate in degrees per second.
        /// </summary>
        public void MoveAxis(int axis, double rate)
        {
            CheckCanMove();
            if (!CanMoveAxis(axis) || Math.Abs(rate) > SlewRateDegsPerSec)
                throw new ArgumentException($"MoveAxis({axis}, {rate}) is outside AxisRates");
            _slewing = false;
            if (axis == 0)
                _rateHa = rate;
            else
                _rateDec = rate;
        }

        public void FindHome()
        {
            StartSlew(_homeHa, _homeDec, false);
        }

        public void Park()
        {
            Update();
            if (_atPark)
                return;
            StartSlew(_parkHa, _parkDec, false);
            _tracking = false;
            _parking = true;
        }

        public void Unpark()
        {
            _atPark = false;
        }

        public void SetPark()
        {
            Update();
            _parkHa = _ha;
            _parkDec = _dec;
        }

        public void SetupDialog()
        {
            // The stand-in has no settings
        }
    }
}
