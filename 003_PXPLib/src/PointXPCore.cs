/*
 * Holds a telescope pointing model: a list of calibration points that pair encoder readings with
 * catalogue J2000 positions and times, a least-squares fit of up to 46 error-term coefficients
 * plus two tilts and two encoder offsets, and conversions between encoder counts, instrument
 * vectors (T), mount-frame vectors (X), apparent and J2000 RA/Dec, and alt/az. Sky-to-encoder work
 * runs CtoX or AppToX, then XtoT, then TtoThetaPhiwithErrors and ThetaPhitoEnc. Encoder-to-sky
 * work runs EnctoThetaPhi, EnctoTwithErrors, TtoX, then XtoApp or XtoC. Nearly every setter calls
 * OnModelChanged, which reruns Calibrate and CalPointErrors and then raises ModelChanged;
 * SuspendModelChanged defers this until ResumeModelChanged, so a batch of changes refits once.
 * Points, term flags and coefficients are all indexed from 1, and slot 0 of each list or array is
 * left as padding.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using TalviRen.Maths;

namespace PXPLib
{
    /// <summary>
    /// Every conversion reads the same instance fields for tilts, offsets, scale factors and
    /// coefficients, so its results change after each refit.
    /// </summary>
    public class PointXPCore
    {
        public const string Version = "PointXP 6.0";
        /// <summary>
        /// Error terms run from 1 to 46. Arrays of error data are sized 47 so that the 1-based
        /// index 46 fits and slot 0 stays unused.
        /// </summary>
        public const int MaxErrorTerms = 46;
        /// <summary>
        /// Enable flags run from 1 to 22. SetUsed maps flags 1 and 2 to terms 5 and 6, and each
        /// flag i from 3 upward to terms 2i+1 and 2i+2, so flag 22 reaches terms 45 and 46.
        /// </summary>
        public const int MaxEnables = 22;

        /// <summary>
        /// Active compares this public value with PW by string equality; neither field is read
        /// anywhere else in the class.
        /// </summary>
        public string PWReceived;
        private string PW = "PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Degrees-to-radians factor used by AppToX. The other conversions write PI / 180.0
        /// instead, using the same truncated PI.
        /// </summary>
        private const double DToR = 0.0174532925;
        private const double PI = 3.141592654;
        private const double PiOverTwo = 1.570796327;

        /// <summary>
        /// Slot 0 holds null from the constructor onward. Public indexes 1..NumCalPoints therefore
        /// map straight onto list positions, and NumCalPoints is Count − 1.
        /// </summary>
        private List<CalPoint> _calPoints = new List<CalPoint>();
        /// <summary>
        /// Marks which terms 1..46 take part in the fit (FindErrors) and in applying the model
        /// (EnctoTwithErrors, TtoThetaPhiwithErrors); Calibrate rebuilds it through SetUsed.
        /// </summary>
        private bool[] _useError = new bool[47];
        /// <summary>
        /// Fitted coefficient per term. FindErrors zeroes every slot and then writes only the terms
        /// in use, so unused terms read back as 0.
        /// </summary>
        private double[] _mountErrors = new double[47];
        /// <summary>
        /// User choice per enable flag 1..22; SetUsed reads these flags but never writes them.
        /// </summary>
        private bool[] _enable = new bool[23];
        /// <summary>
        /// While true, OnModelChanged only records a pending change in _modelChangePending instead
        /// of refitting.
        /// </summary>
        private bool _isModelChangeSuspended = false;
        private bool _modelChangePending = false;
        /// <summary>
        /// When true, Calibrate returns at once, so coefficients and offsets set by hand survive
        /// later refits; CalPointErrors still runs.
        /// </summary>
        private bool _manualModelMode = false;
        public bool HasUnsavedChanges { get; set; } = false;
        private string _fullFileName = "";
        /// <summary>
        /// Counts Calibrate calls for the trace line only.
        /// </summary>
        private int _calibrateCount = 1;
        /// <summary>
        /// Copy of the inverted normal matrix from the last FindErrors that got past its early
        /// returns, indexed 1..count. Row and column i belong to term CovarianceErrorIndex[i].
        /// </summary>
        public double[,] CovarianceMatrix { get; private set; } = new double[0, 0];
        public int[] CovarianceErrorIndex = new int[0];

        public PointXPCore()
        {
            // Pads slot 0 so calibration points are addressed from 1; ClearCalPoints restores the
            // same pad.
            _calPoints.Add(null);
        }

        public event Action ModelChanged;

        public event Action SelectionChanged;

        public event Action FullFileNameChanged;

        public string DirPath { get; set; }

        public string FullFileName
        {
            get
            {
                return _fullFileName;
            }
            set
            {
                _fullFileName = value;
                // The event fires on every assignment, even when the value is unchanged.
                FullFileNameChanged?.Invoke();
            }
        }

        private bool _isAltAz = true;

        public bool IsAltAz
        {
            get
            {
                return _isAltAz;
            }
            set
            {
                _isAltAz = value;
                // Each model setter ends in OnModelChanged, so one assignment costs a full
                // Calibrate and CalPointErrors unless SuspendModelChanged is active.
                OnModelChanged();
            }
        }

        private bool _isGEM = false;


        public bool IsGEM
        {
            get
            {
                return _isGEM;
            }
            set
            {
                _isGEM = value;
                OnModelChanged();
            }
        }

        /// <summary>
        /// These three auto-properties do not call OnModelChanged, so changing them leaves the fit
        /// as it is until some other change triggers a refit.
        /// </summary>
        public bool AutoRotateSouthernHemisphereEquatorialsToSCP { get; set; } = true;
        public bool UseCustomPolarAltitude { get; set; } = false;
        public double CustomPolarAltitudeDegs { get; set; } = 0.0;
        /// <summary>
        /// True only for an equatorial mount (IsAltAz false) south of the equator with
        /// auto-rotation on. ThetaPhitoEnc, EnctoThetaPhi and Calibrate's offset signs all flip on
        /// it; IsGEM is not consulted.
        /// </summary>
        public bool IsEquatorialOrientedInSouthernHemisphere
        {
            get
            {
                return AutoRotateSouthernHemisphereEquatorialsToSCP && !IsAltAz && Latitude < 0.0;
            }
        }
        private bool _phiPosCW = true;

        public bool PhiPosCW
        {
            get
            {
                return _phiPosCW;
            }
            set
            {
                _phiPosCW = value;
                OnModelChanged();
            }
        }

        /// <summary>
        /// A default of 2π counts per revolution makes counts equal radians when the scale factor
        /// is 1.
        /// </summary>
        private double _phiCountsPerRev = 2 * PI;

        public double PhiCountsPerRev
        {
            get
            {
                return _phiCountsPerRev;
            }
            set
            {
                // Zero is rejected because EnctoThetaPhi divides by PhiCountsPerRev ×
                // PhiScaleFactor; the other count and scale setters guard the same divisions.
                if (value == 0.0)
                {
                    throw new ArgumentOutOfRangeException("PhiCountsPerRev cannot be zero");
                }
                _phiCountsPerRev = value;
                OnModelChanged();
            }
        }

        private double _phiScaleFactor = 1.0;

        public double PhiScaleFactor
        {
            get
            {
                return _phiScaleFactor;
            }
            set
            {
                if (value == 0.0)
                {
                    throw new ArgumentOutOfRangeException("PhiScaleFactor cannot be zero");
                }
                _phiScaleFactor = value;
                OnModelChanged();
            }
        }

        private bool _thetaPosUp = true;

        public bool ThetaPosUp
        {
            get
            {
                return _thetaPosUp;
            }
            set
            {
                _thetaPosUp = value;
                OnModelChanged();
            }
        }

        private double _thetaCountsPerRev = 2 * PI;

        public double ThetaCountsPerRev
        {
            get
            {
                return _thetaCountsPerRev;
            }
            set
            {
                if (value == 0.0)
                {
                    throw new ArgumentOutOfRangeException("ThetaCountsPerRev cannot be zero");
                }
                _thetaCountsPerRev = value;
                OnModelChanged();
            }
        }

        private double _thetaScaleFactor = 1.0;

        public double ThetaScaleFactor
        {
            get
            {
                return _thetaScaleFactor;
            }
            set
            {
                if (value == 0.0)
                {
                    throw new ArgumentOutOfRangeException("ThetaScaleFactor cannot be zero");
                }
                _thetaScaleFactor = value;
                OnModelChanged();
            }
        }

        private double _temperature = 16;

        public double Temperature
        {
            get
            {
                return _temperature;
            }
            set
            {
                // The bound keeps 273 + Temperature in Refract positive; exactly −273 would make
                // it divide by zero.
                if (value <= -273.0)
                {
                    throw new Exception("Temperature cannot be below -273 C");
                }
                _temperature = value;
                OnModelChanged();
            }
        }

        /// <summary>
        /// Refract scales by Pressure / 1010, so 1010 gives a factor of 1 at 10 °C.
        /// </summary>
        private double _pressure = 1018;

        public double Pressure
        {
            get
            {
                return _pressure;
            }
            set
            {
                _pressure = value;
                OnModelChanged();
            }
        }

        private bool _enableRefraction = true;

        public bool EnableRefraction
        {
            get
            {
                return _enableRefraction;
            }
            set
            {
                _enableRefraction = value;
                OnModelChanged();
            }
        }

        private double _latitude = 33.5;

        public double Latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                _latitude = value;
                OnModelChanged();
            }
        }

        private double _longitude = -118;

        public double Longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                _longitude = value;
                OnModelChanged();
            }
        }

        /// <summary>
        /// Threshold used by Calibrate: a fit is accepted only when Instability, the largest
        /// absolute element of the inverted normal matrix, is at most this value.
        /// </summary>
        private double _maxSensitivity = 300;

        public double MaxSensitivity
        {
            get
            {
                return _maxSensitivity;
            }
            set
            {
                _maxSensitivity = value;
                OnModelChanged();
            }
        }
        /// <summary>
        /// Set by FindErrors from the inverted normal matrix; it keeps its old value when
        /// FindErrors returns early.
        /// </summary>
        public double Instability { get; private set; }
        /// <summary>
        /// Tilt angles in radians. TtoX rotates by ErrorNorth about Y and then by ErrorWest about
        /// X, and Calibrate builds both from the fitted coefficients of terms 3 and 4.
        /// </summary>
        public double ErrorNorth { get; private set; }

        public double ErrorWest { get; private set; }

        /// <summary>
        /// Offsets are in encoder counts and are added after scaling in ThetaPhitoEnc.
        /// </summary>
        public double ThetaEncOffset { get; private set; }

        public double PhiEncOffset { get; private set; }

        public double ThetaEncOffsetRads
        {
            get
            {
                // Worked example: ThetaCountsPerRev 4000, scale 1 and offset 1000 counts give
                // 2π·1000/4000 = π/2 rad. The setters already reject zero factors; this check
                // still covers a zero product.
                var countsPerRev = ThetaCountsPerRev * ThetaScaleFactor;
                if (countsPerRev == 0)
                {
                    return 0.0;
                }
                return 2.0 * Math.PI * ThetaEncOffset / countsPerRev;
            }
        }

        public double PhiEncOffsetRads
        {
            get
            {
                var countsPerRev = PhiCountsPerRev * PhiScaleFactor;
                if (countsPerRev == 0)
                {
                    return 0.0;
                }
                return 2.0 * Math.PI * PhiEncOffset / countsPerRev;
            }
            set
            {
                var countsPerRev = PhiCountsPerRev * PhiScaleFactor;
                // Inverse of the getter. Reading, adding radians and writing back, as
                // SetPolarAlignmentTerms does, therefore shifts the offset in counts.
                PhiEncOffset = value * countsPerRev / (2.0 * Math.PI);
            }
        }

        public int NumCalPoints
        {
            get
            {
                return _calPoints.Count - 1;
            }
        }

        /// <summary>
        /// Set by CalPointErrors, not by Calibrate; it counts the used points at the time errors
        /// were last computed.
        /// </summary>
        public int NumPointsUsed { get; private set; }

        /// <summary>
        /// MaxErrorRad and RMSErrorRad cover used points only, and the All variants cover every
        /// point; CalPointErrors fills all four from each point's DistErrRad.
        /// </summary>
        public double MaxErrorRad { get; private set; }

        public double RMSErrorRad { get; private set; }

        public double MaxErrorAllRad { get; private set; }

        public double RMSErrorAllRad { get; private set; }

        public IEnumerable<CalPoint> AllPoints
        {
            get
            {
                // Enumeration is lazy and re-reads NumCalPoints on each step, so adding or
                // removing points mid-loop changes what is yielded.
                for (var i = 1; i <= NumCalPoints; ++i)
                    yield return GetCalPoint(i);
            }
        }

        public IEnumerable<int> AllPointIndexes
        {
            get
            {
                for (var i = 1; i <= NumCalPoints; ++i)
                    yield return i;
            }
        }

        /// <summary>
        /// Installs a complete model by hand: offsets, tilts, scale factors and all 46
        /// coefficients, with every term used and every flag enabled. Manual mode is switched on,
        /// so the refit that follows skips Calibrate and only recomputes point errors. The
        /// scale-factor setters record a pending change, and that is what makes the plain
        /// ResumeModelChanged fire. A zero scale factor throws from its setter.
        /// </summary>
        public void SetManualModel(double thetaEncOffsetCounts, double phiEncOffsetCounts, double errorNorthRads, double errorWestRads, double thetaScaleFactor, double phiScaleFactor, double[] terms)
        {
            SuspendModelChanged();
            _manualModelMode = true;
            ThetaEncOffset = thetaEncOffsetCounts;
            PhiEncOffset = phiEncOffsetCounts;
            ErrorNorth = errorNorthRads;
            ErrorWest = errorWestRads;
            ThetaScaleFactor = thetaScaleFactor;
            PhiScaleFactor = phiScaleFactor;
            for (int t = 0 + 1; t <= MaxErrorTerms; ++t)
            {
                // terms is read at indexes 1..46 like _mountErrors, so it needs at least 47
                // elements, and terms[0] is ignored.
                _mountErrors[t] = terms[t];
                _useError[t] = true;
            }
            for (int i = 0 + 1; i <= MaxEnables; ++i)
                _enable[i] = true;
            ResumeModelChanged();
        }

        /// <summary>
        /// The resume is forced because the tilt properties do not call OnModelChanged themselves,
        /// so nothing would be pending otherwise.
        /// </summary>
        public void SetManualTilt(double errorNorthRads, double errorWestRads)
        {
            SuspendModelChanged();
            _manualModelMode = true;
            ErrorNorth = errorNorthRads;
            ErrorWest = errorWestRads;
            ResumeModelChanged(true);
        }

        /// <summary>
        /// Each selected tilt is reset to 0, and offsetPhiRads is added to the phi encoder offset.
        /// The refit is forced for the same reason as in SetManualTilt, and manual mode keeps
        /// Calibrate from replacing these values.
        /// </summary>
        public void SetPolarAlignmentTerms(bool changeErrorNorth, double errorNorthRads, bool changeErrorWest, double errorWestRads, double offsetPhiRads = 0.0)
        {
            SuspendModelChanged();
            _manualModelMode = true;
            if (changeErrorNorth)
            {
                ErrorNorth = 0.0;
            }
            if (changeErrorWest)
            {
                ErrorWest = 0.0;
            }
            PhiEncOffsetRads += offsetPhiRads;
            ResumeModelChanged(true);
        }

        /// <summary>
        /// Unlike the other manual setters, this triggers no refit; the flag only affects the next
        /// Calibrate.
        /// </summary>
        public void SetManualModelMode()
        {
            _manualModelMode = true;
        }

        /// <summary>
        /// Forcing the refit makes Calibrate rebuild offsets, tilts and coefficients from the
        /// calibration points at once.
        /// </summary>
        public void ResetManualModelMode()
        {
            SuspendModelChanged();
            _manualModelMode = false;
            ResumeModelChanged(true);
        }

        public bool IsErrorUsed(int errorTerm)
        {
            // No range check is made: any index outside 0..46 throws IndexOutOfRangeException from
            // the array.
            return _useError[errorTerm];
        }

        public int NumErrorTermsInUse
        {
            get
            {
                // Counts all 47 slots. Slot 0 is never set true in this class, so in practice this
                // is the number of terms 1..46 in use.
                return _useError.Count(e => e);
            }
        }

        /// <summary>
        /// Returns 0 for an unused term even when a coefficient is stored, matching how the
        /// conversions skip unused terms.
        /// </summary>
        public double GetMountError(int errorTerm)
        {
            if (IsErrorUsed(errorTerm))
            {
                return _mountErrors[errorTerm];
            }
            return 0.0;
        }

        public bool IsParamEnabled(int param)
        {
            return _enable[param];
        }

        /// <summary>
        /// Each call refits at once. Bulk changes should sit between SuspendModelChanged and
        /// ResumeModelChanged, as the Enable*Terms methods do.
        /// </summary>
        public void SetParamEnabled(int param, bool isEnabled)
        {
            _enable[param] = isEnabled;
            OnModelChanged();
        }

        public void SuspendModelChanged()
        {
            _isModelChangeSuspended = true;
        }

        /// <summary>
        /// Without forceUpdate this does nothing unless suspended, and it refits only when a change
        /// arrived during the suspension. With forceUpdate it always clears the suspension and
        /// refits. Nesting is not counted: one Resume ends any number of Suspends.
        /// </summary>
        public void ResumeModelChanged(bool forceUpdate = false)
        {
            if (_isModelChangeSuspended || forceUpdate)
            {
                _isModelChangeSuspended = false;
                if (_modelChangePending || forceUpdate)
                {
                    OnModelChanged();
                }
            }
        }

        public bool Active
        {
            get
            {
                // Plain string equality of the received value against PW; a null PWReceived gives
                // false.
                return PW == PWReceived;
            }
        }

        public void ClearCalPoints()
        {
            // Clear removes the pad too, so it is added back to keep indexes 1-based.
            _calPoints.Clear();
            _calPoints.Add(null);
            OnModelChanged();
        }

        public void UseCalPoint(int index, bool used)
        {
            if (index > 0 && index <= NumCalPoints)
            {
                UseCalPoint(_calPoints[index], used);
                return;
            }
            throw new IndexOutOfRangeException("Index must be between 1 and " + NumCalPoints);
        }

        /// <summary>
        /// Refits only when the flag actually changes; a null point throws NullReferenceException.
        /// </summary>
        public void UseCalPoint(CalPoint point, bool used)
        {
            if (point.Used != used)
            {
                point.Used = used;
                OnModelChanged();
            }
        }

        public bool IsCalPointUsed(int index)
        {
            if (index > 0 && index <= NumCalPoints)
            {
                return _calPoints[index].Used;
            }
            throw new IndexOutOfRangeException("Index must be between 1 and " + NumCalPoints);
        }

        /// <summary>
        /// The point is appended at index NumCalPoints, and the model refits before the index is
        /// returned. The index comes from IndexOf, so if the same instance was already in the list,
        /// the earlier index is returned.
        /// </summary>
        public int AddCalPoint(CalPoint calPoint)
        {
            _calPoints.Add(calPoint);
            OnModelChanged();
            return GetCalPointIndex(calPoint);
        }

        public CalPoint GetCalPoint(int index)
        {
            if (index > 0 && index <= NumCalPoints)
            {
                return _calPoints[index];
            }
            throw new IndexOutOfRangeException("Index must be between 1 and " + NumCalPoints);
        }

        public int GetCalPointIndex(CalPoint calPoint)
        {
            // List.IndexOf returns −1 when the point is absent, and null returns 0, the pad slot.
            return _calPoints.IndexOf(calPoint);
        }

        public void RemoveCalPoint(int index)
        {
            if (index > 0 && index <= NumCalPoints)
            {
                // Later points shift down by one, so indexes held by callers become stale.
                _calPoints.RemoveAt(index);
                OnModelChanged();
                return;
            }
            throw new IndexOutOfRangeException("Index must be between 1 and " + NumCalPoints);
        }

        /// <summary>
        /// Phi comes out in [0, 2π) and Theta, the angle from +Z, in [0, π]. P need not be unit
        /// length, because Atan2 only uses ratios. For Tsign &lt; 0 the same direction is expressed
        /// with a negative Theta and Phi turned by π: sin(−θ)·cos(φ+π) equals sin θ·cos φ, so the
        /// vector is unchanged while the angles describe the other side of the mount.
        /// </summary>
        public static void RectToSpherical(Vect3 P, int Tsign, out double Theta, out double Phi)
        {
            var R = Sqr(P.X * P.X + P.Y * P.Y);
            Phi = Atan2(P.Y, P.X);
            if (Phi < 0.0)
            {
                Phi += 2.0 * PI;
            }
            Theta = Atan2(R, P.Z);
            if (Tsign < 0)
            {
                Theta = 0.0 - Theta;
                Phi += PI;
                if (Phi > 2.0 * PI)
                {
                    Phi -= 2.0 * PI;
                }
            }
        }

        /// <summary>
        /// Standard unit vector with Theta measured from +Z and Phi from +X toward +Y; Normalize
        /// only trims rounding.
        /// </summary>
        public static Vect3 SphericalToRect(double Theta, double Phi)
        {
            var P = new Vect3();
            P.X = Cos(Phi) * Sin(Theta);
            P.Y = Sin(Phi) * Sin(Theta);
            P.Z = Cos(Theta);
            P.Normalize();
            return P;
        }

        // Converts instrument pointing vector )T(
        // to inertial pointing vector )X( in mount
        // coordinates.
        public Vect3 TtoX(Vect3 T)
        {
            // The order matters because rotations do not commute; XtoT undoes these steps in exact
            // reverse order.
            Vect3 X = new Vect3(T);
            X.RotAboutY(ErrorNorth);
            X.RotAboutX(ErrorWest);
            // The custom pole altitude takes precedence over latitude and is applied even for
            // alt-az mounts. Example: latitude 33.5° gives a turn of 90° − 33.5° = 56.5°, about
            // 0.986 rad.
            if(UseCustomPolarAltitude)
            {
                // rotate from North horizon to custom pole altitude
                var rotation = PiOverTwo - CustomPolarAltitudeDegs * (PI / 180.0);
                X.RotAboutY(rotation);
            }
            else if (!IsAltAz)
            {
                // rotate from North horizon to North pole altitude
                var rotation = PiOverTwo - Latitude * (PI / 180.0);
                X.RotAboutY(rotation);
            }
            return X;
        }

        // Converts )X( to )T(.
        public Vect3 XtoT(Vect3 P)
        {
            // Uses the current tilts; RotateCalPointsToLevelAltAz calls the overload with zero
            // tilts instead.
            return XtoT(P, ErrorNorth, ErrorWest);
        }

        public Vect3 XtoT(Vect3 P, double errorNorth, double errorWest)
        {
            Vect3 T = new Vect3(P);
            if (UseCustomPolarAltitude)
            {
                var rotation = PiOverTwo - CustomPolarAltitudeDegs * (PI / 180.0);
                T.RotAboutY(-rotation);
            }
            else if (!IsAltAz)
            {
                // rotate from North pole altitude back to North horizon
                var rotation = PiOverTwo - Latitude * (PI / 180.0);
                T.RotAboutY(-rotation);
            }

            // The tilts come off last and in reverse order (West about X, then North about Y),
            // mirroring TtoX.
            T.RotAboutX(-errorWest);
            T.RotAboutY(-errorNorth);

            return T;
        }

        // Converts )C( to )X(. Given RA2000 and Dec2000 in radians,
        // returns (x,y,z) pointing vector in app place for returned mount system
        // values can be obtained from LookToward method call
        public Vect3 CtoX(double RARad2000, double DecRad2000, double LSTMark, double JDMark)
        {
            double JD2000 = TalviRen.Astro.ACT.JulianDay(2000);
            double RAApp;
            double DecApp;

            // JDMark is the target date. The result is the apparent place at that date, which
            // AppToX then turns into a refracted horizon vector.
            TalviRen.Astro.ACT.FromJ2000ToJD(JDMark, RARad2000, DecRad2000, out RAApp, out DecApp);
            return AppToX(RAApp, DecApp, LSTMark); ;
        }

        /// <summary>
        /// Builds the horizon vector with +X toward the north horizon, +Y west and +Z at the
        /// zenith, from the hour angle LST − RA and the colatitude f. Trace: for HA = 0 and Dec
        /// equal to the latitude, DecCoLat = f and b = −π/2, giving (0, 0, 1), the zenith.
        /// Refraction is then applied to the zenith distance, which lifts the vector toward the
        /// zenith.
        /// </summary>
        public Vect3 AppToX(double RARadApp, double DecRadApp, double LSTMark)
        {
            double b;
            double f;
            double HARad;

            Vect3 X = new Vect3();
            // b first holds the latitude only so that f can be computed; it is then overwritten
            // with −(π/2 + HA).
            b = (Latitude * DToR);
            f = (PiOverTwo - b);
            var DecCoLat = PiOverTwo - DecRadApp;
            HARad = LSTMark - RARadApp;
            b = -(PiOverTwo + HARad);

            X.Y = (-Cos(b) * Sin(DecCoLat));
            X.X = (Sin(b) * Sin(DecCoLat) * Cos(f) + Cos(DecCoLat) * Sin(f));
            X.Z = (Cos(DecCoLat) * Cos(f) - Sin(b) * Sin(DecCoLat) * Sin(f));

            X.Normalize();
            double Zd;
            double Az;
            RectToSpherical(X, 1, out Zd, out Az);
            Refract(ref Zd, true);
            return SphericalToRect(Zd, Az);
        }

        // Converts )X( to )C(. Returns command and RA2000, Dec2000 values in radians
        public void XtoC(Vect3 R, double LSTMark, double JDMark, out double RARad2000, out double DecRad2000)
        {
            double RAApp;
            double DecApp;
            XtoApp(R, LSTMark, out RAApp, out DecApp);
            TalviRen.Astro.ACT.FromJDToJ2000(JDMark, RAApp, DecApp, out RARad2000, out DecRad2000);
        }

        /// <summary>
        /// Inverse of AppToX: refraction is removed from the zenith distance, the vector is turned
        /// about Y into the equatorial frame, and Dec and hour angle are read off. Trace: the
        /// zenith (0, 0, 1) maps to (−cos φ, 0, sin φ) for latitude φ, giving Dec = φ and RA =
        /// LSTMark.
        /// </summary>
        public void XtoApp(Vect3 R, double LSTMark, out double RARadApp, out double DecRadApp)
        {
            Vect3 v;
            double R2;
            double x;
            double y;
            double z;
            // lat is set to π/2 minus the latitude in radians, which is the angle the rotation
            // below uses.
            double lat = PiOverTwo - Latitude * (PI / 180.0);
            double Zd;
            double Az;
            RectToSpherical(R, 1, out Zd, out Az);
            Refract(ref Zd, false);
            v = SphericalToRect(Zd, Az);
            x = v.X * Cos(lat) - v.Z * Sin(lat);
            y = v.Y;
            z = v.X * Sin(lat) + v.Z * Cos(lat);
            R2 = Sqr(x * x + y * y + z * z);
            // Guards the division; a zero vector leaves x, y and z at 0.
            if (R2 > 0.0)
            {
                x = x / R2;
                y = y / R2;
                z = z / R2;
            }
            double R3 = Sqr(x * x + y * y);
            DecRadApp = Atan2(z, R3);
            // t is minus the hour angle, so RA = LST − HA. Example: the west point (0, 1, 0) gives
            // t = −π/2.
            var t = Atan2(-y, -x);
            RARadApp = LSTMark + t;
            // One correction each way suffices only while LSTMark lies in 0..2π, since t lies
            // within (−π, π].
            if (RARadApp > 2.0 * PI)
            {
                RARadApp -= 2.0 * PI;
            }
            if (RARadApp < 0.0)
            {
                RARadApp += 2.0 * PI;
            }
        }

        // Given LST, Julian date and RA, Dec2000 values in radians, returns theta and phi encoder values.       
        // thetaSign tells whether we're calculating from the forward or
        // inverse, and how to modify the FlipTheta flag.
        //   if thetaSign > 0, then we're in counterweight up position, pointing at some coordinate such that
        //      if the counterweights were to flip, we would do so at that position
        //   if thetaSign < 0, then we're in counterweight down position, pointing at some coordinates such that
        //      if the counterweights flip due to moving, we would make the flip at that position.
        //   if !Physical->GEM, then it doesn't matter.
        public void CtoEnc(double LSTMark, double JDMark, double RARad2000, double DecRad2000, int Tsign, out double ThetaEnc, out double PhiEnc)
        {
            // CtoX already precesses and refracts, XtoT removes the current tilts, and the last
            // step inverts the error terms and scales to counts.
            Vect3 X = CtoX(RARad2000, DecRad2000, LSTMark, JDMark);
            X = XtoT(X);
            TtoEncwithErrors(X, Tsign, out ThetaEnc, out PhiEnc);
        }

        // Given LST, RA, Dec in radians, returns theta and phi encoder values.       
        // thetaSign tells whether we're calculating from the forward or
        // inverse, and how to modify the FlipTheta flag.
        //   if thetaSign > 0, then we're in counterweight up position, pointing at some coordinate such that
        //      if the counterweights were to flip, we would do so at that position
        //   if thetaSign < 0, then we're in counterweight down position, pointing at some coordinates such that
        //      if the counterweights flip due to moving, we would make the flip at that position.
        //   if !Physical->GEM, then it doesn't matter.
        public void AppToEnc(double LSTMark, double RARadApp, double DecRadApp,int Tsign, out double ThetaEnc, out double PhiEnc)
        {
            Vect3 X = AppToX(RARadApp, DecRadApp, LSTMark);
            X = XtoT(X);
            TtoEncwithErrors(X, Tsign, out ThetaEnc, out PhiEnc);
        }

        // Given encoder values, returns theta and phi values.       
        public void TtoEncwithErrors(Vect3 R, int Tsign, out double ThetaEnc, out double PhiEnc)
        {
            double Theta;
            double Phi;

            // Two stages: iterative inversion of the error terms to ideal angles, then scaling and
            // offsets to counts.
            TtoThetaPhiwithErrors(R, Tsign, out Theta, out Phi);
            ThetaPhitoEnc(Theta, Phi, out ThetaEnc, out PhiEnc);
        }

        // Converts theta, phi to encoder ticks. It accounts for
        // ticks/rev, scale factor, encoder direction, and encoder offsets.
        public void ThetaPhitoEnc(double Theta, double Phi, out double ThetaEnc, out double PhiEnc)
        {
            // Southern flip: Theta becomes π − Theta and Phi becomes −Phi. Applying it twice
            // restores the input, which is why EnctoThetaPhi reuses it as its own inverse at the
            // end.
            if (IsEquatorialOrientedInSouthernHemisphere)
            {
                 Theta = Math.PI - Theta;
                 Phi = -Phi;
           }

            int phiPosSign;
            var phiCountsPerRev = PhiCountsPerRev * PhiScaleFactor;
            var thetaCountsPerRev = ThetaCountsPerRev * ThetaScaleFactor;
            if (PhiPosCW)
            {
                phiPosSign = -1;
            }
            else
            {
                phiPosSign = 1;
            }

            // Worked example: PhiCountsPerRev 4000, scale 1, PhiPosCW, offset 0 and Phi = π/2 give
            // −1000 counts, which the wrap below turns into 3000.
            PhiEnc = Phi * phiPosSign * phiCountsPerRev / (2.0 * PI) + PhiEncOffset;

            // With ThetaPosUp the encoder measures from π/2, so Theta = 0 (along +Z) reads a
            // quarter revolution plus the offset.
            if (ThetaPosUp)
            {
                ThetaEnc = PiOverTwo - Theta;
            }
            else
            {
                ThetaEnc = Theta;
            }
            // Theta counts are not wrapped.
            ThetaEnc = ThetaEnc * thetaCountsPerRev / (2.0 * PI) + ThetaEncOffset;

            // Phi counts are wrapped into one revolution of the scaled phiCountsPerRev.
            if (PhiEnc < 0.0)
            {
                // A single add or subtract is made, so values more than one revolution out of
                // range stay out of range.
                PhiEnc += phiCountsPerRev;
            }
            if (PhiEnc >= phiCountsPerRev)
            {
                PhiEnc -= phiCountsPerRev;
            }
        }

        // Converts encoders to theta and phi.  Accounts for ticks/rev,
        // encoder directions, and encoder offsets
        public void EnctoThetaPhi(double ThetaEnc, double PhiEnc, out double Theta, out double Phi)
        {
            int phiPosSign;
            var phiCountsPerRev = PhiCountsPerRev * PhiScaleFactor;
            var thetaCountsPerRev = ThetaCountsPerRev * ThetaScaleFactor;
            if (PhiPosCW)
            {
                phiPosSign = -1;
            }
            else
            {
                phiPosSign = 1;
            }

            // Undoes ThetaPhitoEnc. Example: ThetaPosUp with 4000 counts per revolution, offset 0
            // and 1000 counts gives π/2, then π/2 − π/2 = 0. Phi is not wrapped and may fall
            // outside 0..2π; CalPointErrors passes results through DeSpin.
            Theta = 2 * PI * (ThetaEnc - ThetaEncOffset) / thetaCountsPerRev;
            if (ThetaPosUp)
            {
                Theta = PiOverTwo - Theta;
            }

            Phi = 2 * PI * phiPosSign * (PhiEnc - PhiEncOffset) / phiCountsPerRev;

            if (IsEquatorialOrientedInSouthernHemisphere)
            {
                Theta = Math.PI - Theta;
                 Phi = -Phi;
            }
        }

        // Converts encoders to )C( RA2000 and Dec2000 in radians, returns command, includes corrections 
        public void EnctoC(double LST, double JD, double ThetaEnc, double PhiEnc, out double RARad2000, out double DecRad2000)
        {
            Vect3 T = EnctoTwithErrors(ThetaEnc, PhiEnc);
            Vect3 X = TtoX(T);
            XtoC(X, LST, JD, out RARad2000, out DecRad2000);
        }

        // Converts encoders to alt,az values, in radians
        public void EncToAltAz(double ThetaEnc, double PhiEnc, out double Alt, out double Az)
        {
            Vect3 T = EnctoTwithErrors(ThetaEnc, PhiEnc);
            Vect3 X = TtoX(T);
            XToAltAz(X, out Alt, out Az);
        }

        // Converts )X( mount vector to alt,az values, in radians
        public void XToAltAz(Vect3 R, out double Alt, out double Az)
        {
            double Zd;
            // Alt is π/2 minus the zenith distance, and the azimuth is the negated Phi, so with +Y
            // west it runs from north through east. Example: the east vector (0, −1, 0) has Phi
            // 3π/2, which is negated and wrapped to π/2.
            RectToSpherical(R, 1, out Zd, out Az);
            Alt = PiOverTwo - Zd;
            Az = -Az;
            if (Az < 0.0)
            {
                Az = Az + 2.0 * PI;
            }
            if (Az > 2.0 * PI)
            {
                Az = Az - 2.0 * PI;
            }
        }

        // Converts alt,az values to encoder
        public void AltAzToEnc(double Alt, double Az, int Tsign, out double ThetaEnc, out double PhiEnc)
        {
            // Negating Az undoes the sign change in XToAltAz. Neither path applies refraction, so
            // alt/az here are in the same refracted mount frame that CtoX produces.
            Vect3 R = SphericalToRect(PiOverTwo - Alt, -Az);
            R = XtoT(R);
            TtoEncwithErrors(R, Tsign, out ThetaEnc, out PhiEnc);
        }

        // Converts encoders to RA, Dec in radians, command
        public void EnctoApp(double LST, double JD, double ThetaEnc, double PhiEnc, out double RARadApp, out double DecRadApp)
        {
            EnctoApp(LST, ThetaEnc, PhiEnc, out RARadApp, out DecRadApp);
        }

        // Converts encoders to RA, Dec in radians, command
        public void EnctoApp(double LST, double ThetaEnc, double PhiEnc, out double RARadApp, out double DecRadApp)
        {
            Vect3 T = EnctoTwithErrors(ThetaEnc, PhiEnc);
            Vect3 X = TtoX(T);
            XtoApp(X, LST, out RARadApp, out DecRadApp);
        }

        /// <summary>
        /// Forward model: the ideal unit vector from the encoder angles plus, for each used term,
        /// its partial-derivative vector times the fitted coefficient, then renormalized. DT is
        /// used 1-based: rows 1..3 are x, y and z, and columns are term numbers.
        /// </summary>
        public Vect3 EnctoTwithErrors(double ThetaEnc, double PhiEnc)
        {
            double Theta;
            double Phi;
            double[,] DT = new double[4, 47];
            EnctoThetaPhi(ThetaEnc, PhiEnc, out Theta, out Phi);

            Vect3 T = SphericalToRect(Theta, Phi);
            PartialDerivatives(Theta, Phi, DT);

            for (var i = 0 + 1; i <= MaxErrorTerms; ++i)
            {
                if (_useError[i])
                {
                    T.X = T.X + DT[1, i] * _mountErrors[i];
                    T.Y = T.Y + DT[2, i] * _mountErrors[i];
                    T.Z = T.Z + DT[3, i] * _mountErrors[i];
                }
            }
            T.Normalize();
            return T;
        }

        /// <summary>
        /// Inverts EnctoTwithErrors by fixed-point iteration. The angles start as those of R
        /// itself; each pass evaluates the partials at the current angles, subtracts their
        /// contribution from R, renormalizes and recomputes the angles. It stops after 7 passes or
        /// when the squared change of the corrected vector falls to 1e-12. With no terms in use,
        /// the first pass reproduces R's own angles.
        /// </summary>
        public void TtoThetaPhiwithErrors(Vect3 R, int Tsign, out double Theta, out double Phi)
        {
            double R2;
            double Temp;
            double x;
            double y;
            double z;
            double sx;
            double sy;
            double sz;
            double Diff;
            int i;
            int Iteration;
            double[,] DT = new double[4, 47];
            x = R.X;
            y = R.Y;
            z = R.Z;
            // Unlike RectToSpherical, Phi is left in (−π, π] when Tsign > 0; ThetaPhitoEnc wraps
            // the resulting counts.
            Phi = Atan2(y, x);
            Temp = Sqr(x * x + y * y);
            Theta = Atan2(Temp, z);
            if (Tsign < 0)
            {
                Theta = 0.0 - Theta;
                Phi = Phi + PI;
                if (Phi > 2.0 * PI)
                {
                    Phi = Phi - 2.0 * PI;
                }
            }
            Diff = 1.0;
            Iteration = 0;
            while (Iteration < 7 && Diff > 1E-12)
            {
                Iteration++;
                PartialDerivatives(Theta, Phi, DT);
                sx = x;
                sy = y;
                sz = z;
                // Each pass restarts from the measured R, so corrections do not accumulate across
                // passes.
                x = R.X;
                y = R.Y;
                z = R.Z;
                for (i = 0 + 1; i <= MaxErrorTerms; ++i)
                {
                    if (_useError[i])
                    {
                        x = x - DT[1, i] * _mountErrors[i];
                        y = y - DT[2, i] * _mountErrors[i];
                        z = z - DT[3, i] * _mountErrors[i];
                    }
                }
                R2 = Sqr(x * x + y * y + z * z);
                x = x / R2;
                y = y / R2;
                z = z / R2;
                Phi = Atan2(y, x);
                Temp = Sqr(x * x + y * y);
                Theta = Atan2(Temp, z);
                if (Tsign < 0)
                {
                    Theta = 0.0 - Theta;
                    Phi = Phi + PI;
                    if (Phi > 2.0 * PI)
                    {
                        Phi = Phi - 2.0 * PI;
                    }
                }
                // Squared distance between this pass's corrected vector and the previous one; the
                // first comparison is made against R itself.
                Diff = (sx - x) * (sx - x) + (sy - y) * (sy - y) + (sz - z) * (sz - z);
            }
        }


        // Computes the partial derivatives of the pointing vector with respect to each error term.
        private void PartialDerivatives(double Theta, double Phi, double[,] P)
        {
            double SiT;
            double CoT;
            double SiP;
            double CoP;
            double SiT2;
            double CoT2;
            double SiP2;
            double CoP2;
            double SiT3;
            double CoT3;
            double SiP3;
            double CoP3;
            double SiT4;
            double CoT4;
            double SiP4;
            double CoP4;
            double SiT5;
            double CoT5;
            double SiP5;
            double CoP5;
            double SiP6;
            double CoP6;
            double CoPSiT;
            double SiPSiT;
            double CoT1;
            double CoPCoT;
            double SiPCoT;
            double SiT1;

            // Harmonics up to 5θ and 6φ are computed once per call and shared by all columns.
            SiT = Sin(Theta);
            CoT = Cos(Theta);
            SiP = Sin(Phi);
            CoP = Cos(Phi);
            SiT2 = Sin(2.0 * Theta);
            CoT2 = Cos(2.0 * Theta);
            SiP2 = Sin(2.0 * Phi);
            CoP2 = Cos(2.0 * Phi);
            SiT3 = Sin(3.0 * Theta);
            CoT3 = Cos(3.0 * Theta);
            SiP3 = Sin(3.0 * Phi);
            CoP3 = Cos(3.0 * Phi);
            SiT4 = Sin(4.0 * Theta);
            CoT4 = Cos(4.0 * Theta);
            SiP4 = Sin(4.0 * Phi);
            CoP4 = Cos(4.0 * Phi);
            SiT5 = Sin(5.0 * Theta);
            CoT5 = Cos(5.0 * Theta);
            SiP5 = Sin(5.0 * Phi);
            CoP5 = Cos(5.0 * Phi);
            SiP6 = Sin(6.0 * Phi);
            CoP6 = Cos(6.0 * Phi);
            CoPSiT = CoP * SiT;
            SiPSiT = SiP * SiT;
            CoT1 = CoT;
            CoPCoT = CoP * CoT;
            SiPCoT = SiP * CoT;
            SiT1 = -SiT;

            // Columns 1 and 2 are the derivatives of the unit vector with respect to Phi and
            // Theta. For the unit vector (x, y, z), column 3 equals (z, 0, −x) and column 4 equals
            // (0, z, −y), the first-order changes under small turns about Y and X. That is why
            // Calibrate folds their coefficients into ErrorNorth and ErrorWest. Column 5 is the
            // Phi direction without the sin Theta factor.
            P[1, 1] = -SiPSiT;
            P[2, 1] = CoPSiT;
            P[3, 1] = 0.0;
            P[1, 2] = CoP * CoT;
            P[2, 2] = SiP * CoT;
            P[3, 2] = -SiT;
            P[1, 3] = CoT1;
            P[2, 3] = 0.0;
            P[3, 3] = -CoPSiT;
            P[1, 4] = 0.0;
            P[2, 4] = CoT1;
            P[3, 4] = -SiPSiT;
            P[1, 5] = -SiP;
            P[2, 5] = CoP;
            P[3, 5] = 0.0;
            P[1, 6] = -SiP * CoT;
            P[2, 6] = CoP * CoT;
            P[3, 6] = 0.0;
            // The remaining columns scale either the Phi-derivative vector of column 1 (z stays 0)
            // or the Theta-derivative vector of column 2 by a sine or cosine of Theta or Phi, or a
            // product of one of each. They come in pairs 2i+1, 2i+2 that SetUsed switches on
            // together. Every column 1..46 is written, so a DT array can be reused without
            // clearing.
            P[1, 9] = -SiPSiT * SiP;
            P[2, 9] = CoPSiT * SiP;
            P[3, 9] = 0.0;
            P[1, 10] = -SiPSiT * CoP;
            P[2, 10] = CoPSiT * CoP;
            P[3, 10] = 0.0;
            P[1, 21] = -SiPSiT * SiP2;
            P[2, 21] = CoPSiT * SiP2;
            P[3, 21] = 0.0;
            P[1, 22] = -SiPSiT * CoP2;
            P[2, 22] = CoPSiT * CoP2;
            P[3, 22] = 0.0;
            P[1, 29] = -SiPSiT * SiP3;
            P[2, 29] = CoPSiT * SiP3;
            P[3, 29] = 0.0;
            P[1, 30] = -SiPSiT * CoP3;
            P[2, 30] = CoPSiT * CoP3;
            P[3, 30] = 0.0;
            P[1, 39] = -SiPSiT * SiP4;
            P[2, 39] = CoPSiT * SiP4;
            P[3, 39] = 0.0;
            P[1, 40] = -SiPSiT * CoP4;
            P[2, 40] = CoPSiT * CoP4;
            P[3, 40] = 0.0;
            P[1, 41] = -SiPSiT * SiP5;
            P[2, 41] = CoPSiT * SiP5;
            P[3, 41] = 0.0;
            P[1, 42] = -SiPSiT * CoP5;
            P[2, 42] = CoPSiT * CoP5;
            P[3, 42] = 0.0;
            P[1, 7] = CoPCoT * SiT;
            P[2, 7] = SiPCoT * SiT;
            P[3, 7] = SiT1 * SiT;
            P[1, 8] = CoPCoT * CoT;
            P[2, 8] = SiPCoT * CoT;
            P[3, 8] = SiT1 * CoT;
            P[1, 19] = CoPCoT * SiT2;
            P[2, 19] = SiPCoT * SiT2;
            P[3, 19] = SiT1 * SiT2;
            P[1, 20] = CoPCoT * CoT2;
            P[2, 20] = SiPCoT * CoT2;
            P[3, 20] = SiT1 * CoT2;
            P[1, 27] = CoPCoT * SiT3;
            P[2, 27] = SiPCoT * SiT3;
            P[3, 27] = SiT1 * SiT3;
            P[1, 28] = CoPCoT * CoT3;
            P[2, 28] = SiPCoT * CoT3;
            P[3, 28] = SiT1 * CoT3;
            P[1, 43] = CoPCoT * SiT4;
            P[2, 43] = SiPCoT * SiT4;
            P[3, 43] = SiT1 * SiT4;
            P[1, 44] = CoPCoT * CoT4;
            P[2, 44] = SiPCoT * CoT4;
            P[3, 44] = SiT1 * CoT4;
            P[1, 45] = CoPCoT * SiT5;
            P[2, 45] = SiPCoT * SiT5;
            P[3, 45] = SiT1 * SiT5;
            P[1, 46] = CoPCoT * CoT5;
            P[2, 46] = SiPCoT * CoT5;
            P[3, 46] = SiT1 * CoT5;
            P[1, 11] = CoPCoT * SiP;
            P[2, 11] = SiPCoT * SiP;
            P[3, 11] = SiT1 * SiP;
            P[1, 12] = CoPCoT * CoP;
            P[2, 12] = SiPCoT * CoP;
            P[3, 12] = SiT1 * CoP;
            P[1, 23] = CoPCoT * SiP2;
            P[2, 23] = SiPCoT * SiP2;
            P[3, 23] = SiT1 * SiP2;
            P[1, 24] = CoPCoT * CoP2;
            P[2, 24] = SiPCoT * CoP2;
            P[3, 24] = SiT1 * CoP2;
            P[1, 31] = CoPCoT * SiP3;
            P[2, 31] = SiPCoT * SiP3;
            P[3, 31] = SiT1 * SiP3;
            P[1, 32] = CoPCoT * CoP3;
            P[2, 32] = SiPCoT * CoP3;
            P[3, 32] = SiT1 * CoP3;
            P[1, 33] = CoPCoT * SiP4;
            P[2, 33] = SiPCoT * SiP4;
            P[3, 33] = SiT1 * SiP4;
            P[1, 34] = CoPCoT * CoP4;
            P[2, 34] = SiPCoT * CoP4;
            P[3, 34] = SiT1 * CoP4;
            P[1, 35] = CoPCoT * SiP5;
            P[2, 35] = SiPCoT * SiP5;
            P[3, 35] = SiT1 * SiP5;
            P[1, 36] = CoPCoT * CoP5;
            P[2, 36] = SiPCoT * CoP5;
            P[3, 36] = SiT1 * CoP5;
            P[1, 37] = CoPCoT * SiP6;
            P[2, 37] = SiPCoT * SiP6;
            P[3, 37] = SiT1 * SiP6;
            P[1, 38] = CoPCoT * CoP6;
            P[2, 38] = SiPCoT * CoP6;
            P[3, 38] = SiT1 * CoP6;
            P[1, 13] = CoPCoT * SiT * CoP;
            P[2, 13] = SiPCoT * SiT * CoP;
            P[3, 13] = SiT1 * SiT * CoP;
            P[1, 14] = CoPCoT * CoT * CoP;
            P[2, 14] = SiPCoT * CoT * CoP;
            P[3, 14] = SiT1 * CoT * CoP;
            P[1, 17] = CoPCoT * SiT * SiP;
            P[2, 17] = SiPCoT * SiT * SiP;
            P[3, 17] = SiT1 * SiT * SiP;
            P[1, 18] = CoPCoT * CoT * SiP;
            P[2, 18] = SiPCoT * CoT * SiP;
            P[3, 18] = SiT1 * CoT * SiP;
            P[1, 15] = -SiPSiT * SiT * CoP;
            P[2, 15] = CoPSiT * SiT * CoP;
            P[3, 15] = 0.0;
            P[1, 16] = -SiPSiT * CoT * CoP;
            P[2, 16] = CoPSiT * CoT * CoP;
            P[3, 16] = 0.0;
            P[1, 25] = -SiPSiT * SiT * SiP;
            P[2, 25] = CoPSiT * SiT * SiP;
            P[3, 25] = 0.0;
            P[1, 26] = -SiPSiT * CoT * SiP;
            P[2, 26] = CoPSiT * CoT * SiP;
            P[3, 26] = 0.0;
        }

        /// <summary>
        /// Only equatorial GEMs can get −1; for other mounts the pier side does not matter. With RA
        /// and LST in 0..2π, HA lies in (−2π, 2π). +1 is returned when HA is in (−π, 0) or (π, 2π),
        /// that is, east of the meridian, and −1 otherwise. Example: LST 1.0 and RA 2.0 give HA
        /// −1.0 and +1; an HA of exactly 0 gives −1.
        /// </summary>
        public int GetTsignFromRA(double RA, double LSTRad)
        {
            if (!IsAltAz && IsGEM)
            {
                double HA = LSTRad - RA;       
                if (HA < 0 && HA > -PI || HA > PI && HA < 2 * PI)
                {
                    return +1;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return +1;
            }
        }

        /// <summary>
        /// Linear least-squares step. For each used point, t is the catalogue position carried into
        /// the instrument frame with the current tilts, and w is the ideal vector from the encoders
        /// with the current offsets. Their difference is regressed on the used terms' partial
        /// derivatives, summed over x, y and z into normal equations XIX·c = XIXYVector, with terms
        /// packed into positions 1..count through ErrorIndex. With no used points or terms, every
        /// coefficient stays 0 and Instability and the covariance keep their previous values.
        /// </summary>
        private void FindErrors()
        {
            int i;
            int j;
            int k;
            int k1;
            int n;
            double[,] DT = new double[4, 47];
            double[,] XIX = new double[47, 47];
            double[] XIXYVector = new double[47];
            Vect3 ApproxPointXP;
            double ThetaEnc;
            double PhiEnc;
            double RAMark;
            double DecMark;
            double Theta;
            double Phi;
            int count;
            int i2;
            int i3;
            double diffMargin;
            // ErrorIndex starts as the identity map. Positions past count keep it and are copied
            // into CovarianceErrorIndex along with the rest.
            var ErrorIndex = new int[47];
            double numPointsUsed = 0.0;
            i = 1;
            while (i <= NumCalPoints)
            {
                if (_calPoints[i].Used)
                {
                    numPointsUsed = numPointsUsed + 1.0;
                }
                i++;
            }
            j = 1;
            while (j <= MaxErrorTerms)
            {
                _mountErrors[j] = 0.0;
                ErrorIndex[j] = j;
                XIXYVector[j] = 0.0;
                k = 1;
                while (k <= MaxErrorTerms)
                {
                    XIX[j, k] = 0.0;
                    k++;
                }
                j++;
            }
            if (NumCalPoints == 0 || numPointsUsed == 0.0)
            {
                return;
            }
            count = 0;
            i = 1;
            while (i <= MaxErrorTerms)
            {
                if (_useError[i])
                {
                    count = count + 1;
                    ErrorIndex[count] = i;
                }
                i++;
            }
            if (count == 0)
            {
                return;
            }
            i = 1;
            while (i <= NumCalPoints)
            {
                if (_calPoints[i].Used)
                {
                    ThetaEnc = _calPoints[i].ThetaEnc;
                    PhiEnc = _calPoints[i].PhiEnc;
                    double LSTRad = _calPoints[i].LSTMark;
                    double JDMark = _calPoints[i].JDMark;
                    RAMark = _calPoints[i].RA;
                    DecMark = _calPoints[i].Dec;
                    ApproxPointXP = CtoX(RAMark, DecMark, LSTRad, JDMark);
                    ApproxPointXP = XtoT(ApproxPointXP);
                    // Index 0 is padding so that t[k] and w[k] line up with DT rows 1..3.
                    var t = new double[4]
                    {
                        0,
                        ApproxPointXP.X,
                        ApproxPointXP.Y,
                        ApproxPointXP.Z
                    };
                    EnctoThetaPhi(ThetaEnc, PhiEnc, out Theta, out Phi);
                    Vect3 encPoint = SphericalToRect(Theta, Phi);
                    var w = new double[4]
                    {
                        0,
                        encPoint.X,
                        encPoint.Y,
                        encPoint.Z
                    };
                    PartialDerivatives(Theta, Phi, DT);
                    k = 1;
                    while (k <= 3)
                    {
                        i2 = 1;
                        while (i2 <= count)
                        {
                            n = ErrorIndex[i2];
                            // Accumulates the right-hand side (derivative times residual) for term
                            // n, and the normal-matrix entry against every used term k1.
                            XIXYVector[i2] = XIXYVector[i2] + (t[k] - w[k]) * DT[k, n];
                            i3 = 1;
                            while (i3 <= count)
                            {
                                k1 = ErrorIndex[i3];
                                XIX[i2, i3] = XIX[i2, i3] + DT[k, k1] * DT[k, n];
                                i3++;
                            }
                            i2++;
                        }
                        k++;
                    }
                }
                i++;
            }

            // After MathCls.MatrixInverse, the code reads XIX as the inverted normal matrix and
            // XIXYVector as the solved coefficients, both in packed order 1..count.
            MathCls.MatrixInverse(XIX, XIXYVector, count);

            // The largest absolute element of the inverse grows as the normal matrix nears
            // singularity, so Instability measures how poorly the points determine the chosen
            // terms.
            diffMargin = 0.0;
            CovarianceMatrix = new double[count + 1, count + 1];
            i = 1;
            while (i <= count)
            {
                j = 1;
                while (j <= count)
                {
                    CovarianceMatrix[i, j] = XIX[i, j];
                    if (Math.Abs(XIX[i, j]) > diffMargin)
                    {
                        diffMargin = Math.Abs(XIX[i, j]);
                    }
                    j++;
                }
                i++;
            }
            CovarianceErrorIndex = ErrorIndex;
            Instability = diffMargin;
            i2 = 1;
            while (i2 <= count)
            {
                n = ErrorIndex[i2];
                // Unpacks each coefficient back to its term number; terms not in use stay at the 0
                // set above.
                _mountErrors[n] = XIXYVector[i2];
                i2++;
            }
        }

        /// <summary>
        /// The gist of this method
        /// Set default to find enough terms to solve the number of points we have
        /// Use the number of terms needed to minimize the model error. Start with a fully populated list of error terms
        /// and reduce them until the error diminishes.
        /// Find the errors without the tilt terms (fixed at zero)
        /// Next find the encoder offsets by solving normally and stripping the error terms back out.
        /// Iterate to find the actual solution
        /// 
        /// 
        /// NOTE: It would be cool to have a more powerful search algorithm that would iterate from 0 terms and
        /// add more until we reach diminishing returns on our error.
        /// </summary>
        public void Calibrate()
        {
            // In manual mode the hand-set model is kept, and nothing below runs.
            if (_manualModelMode)
            {
                return;
            }
            Trace.WriteLine("PointXPCore.Calibrate() " + _calibrateCount.ToString());
            _calibrateCount++;
            var sw = Stopwatch.StartNew();

            const double epsilon = 1.0E-06;
            int tempMaxEnables = 0;
            bool isFinished = false;
            double diff;
            double PhiEncOffsetOld;
            double ThetaEncOffsetOld;
            double NorthRotOld;
            double WestRotOld;
            int numPointsUsed = 0;
            // Tilts and offsets are zeroed and all term flags are cleared before
            // GuessInitialEncOffsets runs, so its CtoEnc call sees a model with no error terms, no
            // tilt and no offset.
            ErrorWest = 0.0;
            ErrorNorth = 0.0;
            ThetaEncOffset = 0.0;
            PhiEncOffset = 0.0;

            var x = 0;
            var calibrated = false;
            double phiEncOffset;
            double thetaEncOffset;
            for (var i1 = 0; i1 < _useError.Length; i1++)
                _useError[i1] = false;

            GuessInitialEncOffsets(out thetaEncOffset, out phiEncOffset);

            ThetaEncOffset = thetaEncOffset;
            PhiEncOffset = phiEncOffset;

            for (int i1 = 1; i1 <= NumCalPoints; i1++)
            {
                if (_calPoints[i1].Used)
                {
                    numPointsUsed++;
                }
            }

            // Set default to find enough terms to solve the number of points we have
            tempMaxEnables = 2 * numPointsUsed;
            // Example: 10 used points give 20, so SetUsed allows terms up to index 20; 23 or more
            // points hit the cap of 46.
            if (tempMaxEnables > 46)
            {
                tempMaxEnables = 46;
            }
            SetUsed(tempMaxEnables);

            while (!calibrated)
            {
                // No used points gives 0 here, so the search ends at once with no terms in use.
                if (tempMaxEnables <= 0)
                    break;
                
                // Use the number of terms needed to minimize the model error. Start with a fully populated list of error terms
                // and reduce them until the error diminishes.
                FindErrors();
                if (Instability <= MaxSensitivity)
                {
                    calibrated = true;
                }
                else
                {
                    // The cap steps down 46, 44, … 8, then 6, 5, 4, 2 and 0, one step per failed
                    // fit. Starting from an even value means 3 and 7 are never reached. Reaching 0
                    // clears every term and ends the loop without an accepted fit.
                    if (tempMaxEnables == 2)
                        tempMaxEnables = 0;
                    if (tempMaxEnables == 4)
                        tempMaxEnables = 2;
                    if (tempMaxEnables == 5)
                        tempMaxEnables = 4;
                    if (tempMaxEnables == 6)
                        tempMaxEnables = 5;
                    if (tempMaxEnables >= 8)
                        tempMaxEnables = tempMaxEnables - 2;

                    SetUsed(tempMaxEnables);
                }
            }

            // Find the errors without the tilt terms (fixed at zero)
            ErrorWest = 0;
            ErrorNorth = 0;
            ThetaEncOffset = thetaEncOffset;
            PhiEncOffset = phiEncOffset;

            // Next find the encoder offsets by solving normally and stripping the error terms back out.
            // Iterate to find the actual solution
            while (!isFinished && x < 200)
            {
                // Each pass refits the coefficients with the offsets and tilts found so far and
                // folds the coefficients of terms 1–4 into PhiEncOffset, ThetaEncOffset,
                // ErrorNorth and ErrorWest. Passes repeat until none of the four moves by more
                // than 1e-6 or 200 passes have run.
                PhiEncOffsetOld = PhiEncOffset;
                ThetaEncOffsetOld = ThetaEncOffset;
                NorthRotOld = ErrorNorth;
                WestRotOld = ErrorWest;
                x++;
                FindErrors();

                // pc is the sign that makes a term-1 coefficient c raise EnctoThetaPhi's Phi by c.
                // With PhiPosCW, Phi = −2π(enc − offset)/N, so adding c to the offset adds c to
                // Phi when N is the default 2π. The southern flip negates Phi, so it negates the
                // sign too.
                var pc = -1;
                if (PhiPosCW) pc = -pc;
                if (IsEquatorialOrientedInSouthernHemisphere)
                    pc = -pc;
                PhiEncOffset += pc * _mountErrors[1];

                // The same reasoning applies to Theta: with ThetaPosUp, Theta = π/2 − 2π(enc −
                // offset)/N, so a positive term-2 coefficient raises the offset. The southern flip
                // maps Theta to π − Theta, which reverses the sign.
                var tc = -1;
                if (ThetaPosUp) tc = -tc;
                if (IsEquatorialOrientedInSouthernHemisphere)
                    tc = -tc;
                ThetaEncOffset += tc * _mountErrors[2];

                ErrorNorth = ErrorNorth + _mountErrors[3];
                ErrorWest = ErrorWest + _mountErrors[4];
                diff = Math.Abs(PhiEncOffsetOld - PhiEncOffset);
                diff = Math.Max(diff, Math.Abs(ThetaEncOffsetOld - ThetaEncOffset));
                diff = Math.Max(diff, Math.Abs(NorthRotOld - ErrorNorth));
                diff = Math.Max(diff, Math.Abs(WestRotOld - ErrorWest));
                isFinished = diff < epsilon;
            }
            // A last fit with the final offsets and tilts leaves _mountErrors, Instability and the
            // covariance consistent with them; terms 1–4 then carry only what the loop left
            // unresolved.
            FindErrors();

            Trace.WriteLine(string.Format("Final thetaEncOffset={0}, phiEncOffset={1}", MathUtil.RadsToDegs(ThetaEncOffset), MathUtil.RadsToDegs(PhiEncOffset)));
            Trace.WriteLine("Calibrated in " + sw.ElapsedMilliseconds + " ms");
        }

        /// <summary>
        /// MaxEnable caps the highest term index, not the number of terms. Example: MaxEnable 10
        /// with flags 1–4 enabled uses terms 1 through 10, while flag 5 would need 12. Terms 1–4
        /// depend only on MaxEnable, not on any flag.
        /// </summary>
        public void SetUsed(int MaxEnable)
        {
            for (var  i = 0+1; i <= MaxErrorTerms; ++i)
                _useError[i] = false;
            
            if (MaxEnable >= 1) _useError[1] = true;
            if (MaxEnable >= 2) _useError[2] = true;
            if (MaxEnable >= 3) _useError[3] = true;
            if (MaxEnable >= 4) _useError[4] = true;
            if (_enable[1])
            {
                if (MaxEnable >= 5) _useError[5] = true;
            }
            if (_enable[2])
            {
                if (MaxEnable >= 6) _useError[6] = true;
            }
            for (var  i = 0+3; i <= MaxEnables; ++i)
                if (_enable[i] && MaxEnable >= (2 * i + 2))
                {
                    _useError[2 * i + 1] = true;
                    _useError[2 * i + 2] = true;
                }
        }

        /// <summary>
        /// Recomputes per-point diagnostics for every point, used or not, from the current model:
        /// encoder angles, catalogue zenith distance and azimuth, and alt/az, encoder, theta/phi,
        /// vector and RA/Dec residuals. It then takes the maximum and RMS of the vector residual
        /// over used points and over all points.
        /// </summary>
        public void CalPointErrors()
        {
            Trace.WriteLine("PointXPCore.CalPointErrors()");
            var sw = Stopwatch.StartNew();
            double maxModelError = 0;
            double rmsModelError = 0;
            // These locals shadow the properties of the same name and are copied out through this.
            // at the end.
            double MaxErrorAllRad = 0;
            double RMSErrorAllRad = 0;
            
            NumPointsUsed = 0;
            for (var i = 0+1; i <= NumCalPoints; ++i)
            {
                double RADeg = _calPoints[i].RA;
                double DecDeg = _calPoints[i].Dec;
                double LSTDec = _calPoints[i].LSTMark;
                double JDDec = _calPoints[i].JDMark;
                double ThetaEnc = _calPoints[i].ThetaEnc;
                double PhiEnc = _calPoints[i].PhiEnc;
                double CalcTheta;
                double CalcPhi;
                // Theta and Phi come straight from the encoders, wrapped by DeSpin; the sign of
                // Theta later picks the pier side.
                EnctoThetaPhi(ThetaEnc, PhiEnc, out CalcTheta, out CalcPhi);
                DeSpin(ref CalcTheta, ref CalcPhi);
                _calPoints[i].Theta = CalcTheta;
                _calPoints[i].Phi = CalcPhi;
                
                // The catalogue position becomes a refracted horizon vector, and its azimuth is
                // negated and wrapped the same way XToAltAz does it.
                var pointXP = CtoX(RADeg, DecDeg, LSTDec, JDDec);
                double tmpZD;
                double tmpAZ;
                RectToSpherical(pointXP, 1, out tmpZD, out tmpAZ);
                tmpAZ = -tmpAZ;
                if (tmpAZ < 0d) tmpAZ += 2.0 * PI;
                _calPoints[i].ZenithDist = tmpZD;
                _calPoints[i].Azimuth = tmpAZ;

                double enc2AzmAlt;
                double enc2Alt;
                EncToAltAz(ThetaEnc, PhiEnc, out enc2Alt, out enc2AzmAlt);
                // The alt/az error is encoder-through-model minus catalogue; azimuth differences
                // are not wrapped.
                _calPoints[i].AltErr = enc2Alt - (Math.PI / 2.0 - tmpZD);
                _calPoints[i].AzmErr = enc2AzmAlt - tmpAZ;

                pointXP = XtoT(pointXP);
                var modelVect = EnctoTwithErrors(ThetaEnc, PhiEnc);

                int tipMode;
                // A negative measured Theta means the point was taken on the Tsign < 0 side, so
                // the prediction is requested for the same side.
                if (_calPoints[i].Theta < 0)
                {
                    tipMode = -1;
                }
                else
                {
                    tipMode = 1;
                }
                double modelTheta;
                double modelPhi;
                CtoEnc(LSTDec, JDDec, RADeg, DecDeg, tipMode, out modelTheta, out modelPhi);
                _calPoints[i].PhiEncErrRad = MathUtil.RerangeRads(PhiEnc - modelPhi, -Math.PI);

                double predictedTheta;
                double predictedPhi;
                // The predicted encoder values are turned back into angles so that the theta and
                // phi residuals compare like with like.
                EnctoThetaPhi(modelTheta, modelPhi, out predictedTheta, out predictedPhi);
                DeSpin(ref predictedTheta, ref predictedPhi);   // Theta and Phi are where we point, but encoders point elsewhere.

                double phiDiff = predictedPhi - CalcPhi;
                if (phiDiff > PI)
                {
                    phiDiff -= 2.0 * PI;
                }
                if (phiDiff < -PI)
                {
                    phiDiff += 2.0 * PI;
                }
                var thetaDiff = predictedTheta - CalcTheta;
                _calPoints[i].ThetaErrRad = thetaDiff;
                // The phi residual is scaled by |sin Theta| to give an on-sky distance, since a
                // phi change near Theta ≈ 0 moves the pointing very little.
                _calPoints[i].PhiSkyErrRad = Math.Abs(Sin(_calPoints[i].Theta)) * phiDiff;
                // Chord between the catalogue vector in the instrument frame and the modeled
                // vector. For small angles it equals the angle in radians; for example, vectors
                // 0.001 rad apart give a chord of about 0.001.
                _calPoints[i].DistErrRad = Sqr(Math.Pow(pointXP.X - modelVect.X, 2.0) + Math.Pow(pointXP.Y - modelVect.Y, 2.0) + Math.Pow(pointXP.Z - modelVect.Z, 2.0));

                double modelRA;
                double modelDec;
                EnctoC(LSTDec, JDDec, ThetaEnc, PhiEnc, out modelRA, out modelDec);
                // The RA residual is multiplied by cos Dec to turn it into an on-sky distance.
                _calPoints[i].RASkyErrRad = (modelRA - RADeg) * Cos(DecDeg);
                _calPoints[i].DecErrRad = modelDec - DecDeg;

                if (_calPoints[i].DistErrRad > MaxErrorAllRad)
                {
                    MaxErrorAllRad = _calPoints[i].DistErrRad;
                }
                // These sums of squares become RMS values after the loop; the used-only sums feed
                // MaxErrorRad and RMSErrorRad.
                RMSErrorAllRad = RMSErrorAllRad + Math.Pow(_calPoints[i].DistErrRad, 2.0);
                if (_calPoints[i].Used)
                {
                    if (_calPoints[i].DistErrRad > maxModelError)
                    {
                        maxModelError = _calPoints[i].DistErrRad;
                    }
                    rmsModelError = rmsModelError + Math.Pow(_calPoints[i].DistErrRad, 2.0);
                    NumPointsUsed += 1;
                }
            }
            // Avoids dividing by zero when no point is used; the RMS then stays 0.
            if (NumPointsUsed > 0)
            {
                rmsModelError = Sqr(rmsModelError / NumPointsUsed);
            }
            if (NumCalPoints > 0)
            {
                RMSErrorAllRad = Sqr(RMSErrorAllRad / NumCalPoints);
            }
            MaxErrorRad = maxModelError;
            RMSErrorRad = rmsModelError;
            this.MaxErrorAllRad = MaxErrorAllRad;
            this.RMSErrorAllRad = RMSErrorAllRad;
            Trace.WriteLine("Calculated residual errors in " + sw.ElapsedMilliseconds + " ms");
        }

        // Adjusts ZD to include/remove refraction, based upon Temperature and Pressure
        public void Refract(ref double ZD, bool ToApparentPosition)
        {
            // Refraction scale relative to 1010 mbar and 10 °C (283 K), where P = 1. Disabling
            // refraction forces P = 0, so both directions leave ZD unchanged.
            double P = Pressure / 1010 * 283 / (273 + Temperature);
            if (!EnableRefraction)
                P = 0d;
            if (ToApparentPosition)
            {
                // Toward apparent position, the altitude rises by P × 0.017° / tan(h + 10.3/(h +
                // 5.11)), with h in degrees. Example: h = 45° and P = 1 give about 0.0169°,
                // roughly one arcminute.
                var t1n = 90.0 - ZD * 180 / PI;
                var rAmt = P * 0.017 / Tan(MathCls.DegToRad(t1n + 10.3 / (t1n + 5.11)));
                var t1nr = t1n + rAmt;
                ZD = (90 - t1nr) * PI / 180;
            }
            else
            {
                // From apparent position, a first estimate uses a formula in the apparent
                // altitude, then two fixed-point passes apply the forward formula to the current
                // true altitude, so the result nearly inverts the branch above.
                var t1nr = 90 - ZD * 180 / PI;
                var rAmt = P * (1/60.0) / Tan(MathCls.DegToRad(t1nr + 7.31 / (t1nr + 4.4)));
                var t1n = t1nr - rAmt;
                rAmt = P * 0.017 / Tan(MathCls.DegToRad(t1n + 10.3 / (t1n + 5.11)));
                t1n = t1nr - rAmt;
                rAmt = P * 0.017 / Tan(MathCls.DegToRad(t1n + 10.3 / (t1n + 5.11)));
                t1n = t1nr - rAmt;
                ZD = (90 - t1n) * PI / 180;
            }
        }

        public void EnableTermsForAltAz()
        {
            // Suspension makes every SetParamEnabled call below record one pending change, so
            // ResumeModelChanged refits once.
            SuspendModelChanged();
            for (var i = 0 + 1; i <= MaxEnables; ++i)
                SetParamEnabled(i, false);

            SetParamEnabled(1, true);
            SetParamEnabled(2, true);
            SetParamEnabled(3, true);
            SetParamEnabled(4, true);
            SetParamEnabled(5, true);
            SetParamEnabled(10, true);
            SetParamEnabled(14, true);
            SetParamEnabled(11, true);
            SetParamEnabled(15, true);
            ResumeModelChanged();
        }

        public void EnableTermsForEquatorial()
        {
            SuspendModelChanged();
            for (var i = 0 + 1; i <= MaxEnables; ++i)
                SetParamEnabled(i, true);

            // All flags are on except 15–22 (MaxEnables is 22), which leaves flags 1–14.
            SetParamEnabled(19, false);
            SetParamEnabled(20, false);
            SetParamEnabled(21, false);
            SetParamEnabled(MaxEnables, false);
            SetParamEnabled(15, false);
            SetParamEnabled(16, false);
            SetParamEnabled(17, false);
            SetParamEnabled(18, false);
            ResumeModelChanged();
        }

        public void EnableAllTerms()
        {
            SuspendModelChanged();
            for (var i = 0 + 1; i <= MaxEnables; ++i)
                SetParamEnabled(i, true);
            ResumeModelChanged();
        }

        public void DisableAllTerms()
        {
            SuspendModelChanged();
            for (var i = 0 + 1; i <= MaxEnables; ++i)
                SetParamEnabled(i, false);
            ResumeModelChanged();
        }

        public void OnSelectionChanged()
        {
            SelectionChanged?.Invoke();
        }

        /// <summary>
        /// Single-step wraps: Phi goes into [0, 2π) and Theta into (−π, π]; inputs more than one
        /// turn out of range stay out of range.
        /// </summary>
        public static void DeSpin(ref double Theta, ref double Phi)
        {
            if (Phi < 0.0)
            {
                Phi += 2.0 * PI;
            }
            if (Phi >= 2.0 * PI)
            {
                Phi -= 2.0 * PI;
            }
            if (Theta <= -PI)
            {
                Theta += 2 * PI;
            }
            if (Theta > PI)
            {
                Theta -= 2 * PI;
            }
        }

        // Computes polar alignment adjustments needed to align an equatorial mount
        // The arguments are in radians.
        // The meaning of the returned solution is to:
        // 1) loosen azimuth and altitude knobs
        // 2) rotate the azimuth knob by azmRotationRads radians to the East 
        // 3) rotate the altitude knob by altRotationRads radians upward
        // 4) STOP - do not move RA axis
        // 5) loosen the RA brake
        // 6) set the collimation offset to roughly 0 to find home sensor
        // 7) rotate the RA axis by phiOffsetRads radians East
        // 8) reset RA to home
        // This routine computes the azimuth and altitude rotation needed to align the RA axis 
        // to the celestial North pole (or South pole if in the southern hemisphere)
        public void GetEquatorialPolarAlignmentAdjustments(out double azmRotationRads, out double altRotationRads, out double phiOffsetRads)
        {
            // Takes the instrument pole (0, 0, 1) and the phi-zero direction (1, 0, 0) into the
            // mount frame with the current tilts. It then strips the pole's azimuth, undoes the
            // latitude tilt, reads the remaining altitude error, and measures where phi zero ended
            // up about Z.
            Vect3 RASkyVector = new Vect3(0, 0, 1);
            Vect3 PhiZeroMtrCoord = new Vect3(1, 0, 0);
            RASkyVector = TtoX(RASkyVector);
            PhiZeroMtrCoord = TtoX(PhiZeroMtrCoord);
            azmRotationRads = Math.Atan2(RASkyVector.Y, RASkyVector.X);
            RASkyVector.RotAboutZ(-azmRotationRads);
            PhiZeroMtrCoord.RotAboutZ(-azmRotationRads);
            double rotAmt = PiOverTwo - Latitude * (PI / 180.0);
            RASkyVector.RotAboutY(-rotAmt);
            PhiZeroMtrCoord.RotAboutY(-rotAmt);
            altRotationRads = Math.Atan2(RASkyVector.X, RASkyVector.Z);
            RASkyVector.RotAboutY(-altRotationRads);
            PhiZeroMtrCoord.RotAboutY(-altRotationRads);

            phiOffsetRads = Math.Atan2(PhiZeroMtrCoord.Y, PhiZeroMtrCoord.X);
        }

        /// <summary>
        /// Rewrites each point's encoder readings to what they would be with zero tilt. The modeled
        /// vector goes to the mount frame with the current tilts and back without them, then is
        /// re-encoded on the Tsign +1 side. Points are changed in place, and the model refits once
        /// at the end.
        /// </summary>
        public void RotateCalPointsToLevelAltAz()
        {
            for (var i = 1; i <= NumCalPoints; ++i)
            {
                // get cal point coordinates - encoders
                CalPoint cal = _calPoints[i];
                var modelVect = EnctoTwithErrors(cal.ThetaEnc, cal.PhiEnc);
                var mtrVect = TtoX(modelVect);
                modelVect = XtoT(mtrVect, 0f, 0f);
                TtoEncwithErrors(modelVect, 1, out cal.ThetaEnc, out cal.PhiEnc);
            }

            OnModelChanged();
        }

        // Converts the encoder coordinates of the calpoints into coordinates representing
        // Polar alignment for equatorial mounts. useful for debugging only - appears
        // buggy due to not updating calpoint RA,Dec after conversion
        public void RotateCalPointEncodersToPolarAlignEquatorialBuggy()
        {
            // Turns each point's mount-frame vector by the positive alignment angles (about Z,
            // then Y) and re-encodes it with the current tilts; RA and Dec are left as they were.
            double azmRotationRads;
            double altRotationRads;
            double phiOffsetRads;

            GetEquatorialPolarAlignmentAdjustments(out azmRotationRads, out altRotationRads, out phiOffsetRads);
            for (var i = 1; i <= NumCalPoints; ++i)
            {
                // get cal point coordinates - encoders
                CalPoint cal = _calPoints[i];
                var modelVect = EnctoTwithErrors(cal.ThetaEnc, cal.PhiEnc);
                var mtrVect = TtoX(modelVect);
                // rotate them back
                mtrVect.RotAboutZ(azmRotationRads);
                mtrVect.RotAboutY(altRotationRads);
                // convert back to encoders
                modelVect = XtoT(mtrVect);
                TtoEncwithErrors(modelVect, 1, out cal.ThetaEnc, out cal.PhiEnc);
            }

            OnModelChanged();
        }

        // Converts the RA Dec coordinates of the calpoints into coordinates representing
        // Polar alignment for equatorial mounts
        public void RotateCalPointRaDecsToPolarAlignEquatorial()
        {
            // Turns each catalogue position by the negative alignment angles (about Z, then Y) and
            // writes the result back into RA and Dec as J2000; encoder readings are untouched.
            double azmRotationRads;
            double altRotationRads;
            double phiOffsetRads;

            GetEquatorialPolarAlignmentAdjustments(out azmRotationRads, out altRotationRads, out phiOffsetRads);
            for (var i = 1; i <= NumCalPoints; ++i)
            {
                // get cal point coordinates - RA, Dec
                CalPoint cal = _calPoints[i];
                var X = CtoX(cal.RA, cal.Dec, cal.LSTMark, cal.JDMark);
                X.RotAboutZ(-azmRotationRads);
                X.RotAboutY(-altRotationRads);
                XtoC(X, cal.LSTMark, cal.JDMark, out cal.RA, out cal.Dec);
            }

            OnModelChanged();
        }

        /// <summary>
        /// Clears the pending flag before refitting, then sets HasUnsavedChanges and raises
        /// ModelChanged last, so handlers see the new fit and point errors.
        /// </summary>
        private void OnModelChanged()
        {
            if (_isModelChangeSuspended)
            {
                _modelChangePending = true;
                return;
            }
            Trace.WriteLine("PointXPCore.OnModelChanged");

            _modelChangePending = false;
            Calibrate();
            CalPointErrors();
            HasUnsavedChanges = true;
            ModelChanged?.Invoke();
        }

        /// <summary>
        /// We simply solve for the encoder offsets from the first used point.
        /// This will be accurate for
        /// mounts with a well known home position. It will be inaccurate for mounts where the home position
        /// is unknown or different than the assumption used in the algorithm, but in those cases it is a reasonable
        /// guess.
        /// </summary>
        private void GuessInitialEncOffsets(out double thetaEncOffset, out double phiEncOffset)
        {
            // Uses only the first used point: its measured counts minus the counts CtoEnc predicts
            // with whatever model is in place, passed through MathUtil.RerangeRads with −π. With
            // no used points both offsets stay 0, and Tsign is fixed at +1.
            var thetaSign = 1;
            thetaEncOffset = 0.0;
            phiEncOffset = 0.0;
            foreach (var calPoint in AllPoints)
            {
                if (!calPoint.Used) continue;

                CtoEnc(calPoint.LSTMark, calPoint.JDMark, calPoint.RA, calPoint.Dec, thetaSign, out var thetaEncGuess, out var phiEncGuess);
                phiEncOffset = MathUtil.RerangeRads(calPoint.PhiEnc - phiEncGuess, -Math.PI);
                thetaEncOffset = MathUtil.RerangeRads(calPoint.ThetaEnc - thetaEncGuess, -Math.PI);
                break; // first point is sufficient for guess.
            }
        }

        private static double Sin(double x) => Math.Sin(x);
        private static double Cos(double x) => Math.Cos(x);
        private static double Tan(double x) => Math.Tan(x);
        private static double Atan2(double y, double x) => Math.Atan2(y, x);
        /// <summary>
        /// Sqr takes the square root, not the square; every call to it in this class relies on
        /// that.
        /// </summary>
        private static double Sqr(double x) => Math.Sqrt(x);
    }
}
