/*
 * Creates a telescope driver from a ProgID and exposes it through IAscomTelescope by forwarding
 * each property and method by name. Create resolves the type, COM first on Windows and then the
 * managed drivers, and instantiates it. Get, Set and Call then issue InvokeMember against the
 * object's runtime type, which is late binding for a COM object. Results are unboxed to the
 * interface's types, and enum-like values are passed back as plain objects.
 */
using System;
using System.Linq;
using System.Reflection;

namespace TalviRen.ComWrappers.ASCOM
{
    /// <summary>
    /// Late-bound ASCOM telescope driver, chosen by ProgID. On Windows the driver is the COM
    /// object the ProgID names. Where COM cannot create it (always under Mono), the ProgID is
    /// looked up among managed types carrying [ProgId] (see AscomDriverEnumerator). Every member
    /// goes through reflection, so a driver's own exception arrives wrapped in a
    /// TargetInvocationException.
    /// </summary>
    public class AscomTelescope : IAscomTelescope
    {
        /// <summary>
        /// The driver instance: the only state the wrapper holds, shared by every member.
        /// </summary>
        private readonly object _driver;

        private AscomTelescope(object driver)
        {
            _driver = driver;
        }

        public static IAscomTelescope Create(string progId)
        {
            // GetTypeFromProgID returns null for an unregistered ProgID instead of throwing, which
            // lets the managed search run next.
            Type type = Platform.IsWindows ? Type.GetTypeFromProgID(progId) : null;
            if (type == null)
            {
                // Matches the ProgID exactly, case included, and takes the first managed type that
                // carries it.
                type = AscomDriverEnumerator.GetManagedDriverTypes().FirstOrDefault(t => AscomDriverEnumerator.GetProgId(t) == progId);
            }
            if (type == null)
            {
                throw new ArgumentException($"No ASCOM driver is registered as '{progId}'");
            }
            // The driver is instantiated here, so a driver whose constructor fails surfaces from
            // Create.
            return new AscomTelescope(Activator.CreateInstance(type));
        }

        private object Get(string name)
        {
            // The driver's runtime type is looked up on every access.
            return _driver.GetType().InvokeMember(name, BindingFlags.GetProperty, null, _driver, null);
        }

        private void Set(string name, object value)
        {
            _driver.GetType().InvokeMember(name, BindingFlags.SetProperty, null, _driver, new[] { value });
        }

        private object Call(string name, params object[] args)
        {
            // With no arguments args is an empty array, which InvokeMember treats as a
            // parameterless call.
            return _driver.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, _driver, args);
        }

        public bool Connected { get => (bool)Get("Connected"); set => Set("Connected", value); }
        public bool Tracking { get => (bool)Get("Tracking"); set => Set("Tracking", value); }

        /// <summary>
        /// These casts unbox, so the driver must return exactly that type: a boxed float or int
        /// would throw InvalidCastException on a (double) cast.
        /// </summary>
        public bool Slewing => (bool)Get("Slewing");
        public double RightAscension => (double)Get("RightAscension");
        public double Declination => (double)Get("Declination");
        public double Azimuth => (double)Get("Azimuth");
        public double Altitude => (double)Get("Altitude");
        public double RightAscensionRate => (double)Get("RightAscensionRate");
        public double DeclinationRate => (double)Get("DeclinationRate");
        public bool AtHome => (bool)Get("AtHome");
        public bool AtPark => (bool)Get("AtPark");
        /// <summary>
        /// Returned unconverted, as the driver's own value.
        /// </summary>
        public object AlignmentMode => Get("AlignmentMode");
        public double ApertureArea => (double)Get("ApertureArea");
        public double ApertureDiameter => (double)Get("ApertureDiameter");
        public bool CanFindHome => (bool)Get("CanFindHome");
        public bool CanPark => (bool)Get("CanPark");
        public bool CanPulseGuide => (bool)Get("CanPulseGuide");
        public bool CanSetDeclinationRate => (bool)Get("CanSetDeclinationRate");
        public bool CanSetGuideRates => (bool)Get("CanSetGuideRates");
        public bool CanSetPark => (bool)Get("CanSetPark");
        public bool CanSetRightAscensionRate => (bool)Get("CanSetRightAscensionRate");
        public bool CanSetTracking => (bool)Get("CanSetTracking");
        public bool CanSlew => (bool)Get("CanSlew");
        public bool CanSlewAltAz => (bool)Get("CanSlewAltAz");
        public bool CanSlewAltAzAsync => (bool)Get("CanSlewAltAzAsync");
        public bool CanSync => (bool)Get("CanSync");
        public bool CanSyncAltAz => (bool)Get("CanSyncAltAz");
        public bool CanUnpark => (bool)Get("CanUnpark");
        public string Description => (string)Get("Description");
        public bool DoesRefraction => (bool)Get("DoesRefraction");
        public string DriverInfo => (string)Get("DriverInfo");
        public string DriverVersion => (string)Get("DriverVersion");
        public object EquatorialSystem => Get("EquatorialSystem");
        public double FocalLength => (double)Get("FocalLength");
        public double GuideRateRightAscension => (double)Get("GuideRateRightAscension");
        public double GuideRateDeclination => (double)Get("GuideRateDeclination");
        /// <summary>
        /// (short) unboxes too, so a driver returning an int here would throw.
        /// </summary>
        public short InterfaceVersion => (short)Get("InterfaceVersion");
        public bool IsPulseGuiding => (bool)Get("IsPulseGuiding");
        public string Name => (string)Get("Name");
        public object SideOfPier => Get("SideOfPier");
        public double SiderealTime => (double)Get("SiderealTime");
        public double SiteElevation => (double)Get("SiteElevation");
        public double SiteLatitude => (double)Get("SiteLatitude");
        public double SiteLongitude => (double)Get("SiteLongitude");
        public short SlewSettleTime => (short)Get("SlewSettleTime");
        public double TargetDeclination => (double)Get("TargetDeclination");
        public double TargetRightAscension => (double)Get("TargetRightAscension");
        public object TrackingRate => Get("TrackingRate");
        public object TrackingRates => Get("TrackingRates");
        public DateTime UTCDate => (DateTime)Get("UTCDate");

        // ASCOM's TelescopeAxes is an int-valued enum, so the axis goes to the driver as its number.
        public bool CanMoveAxis(TelescopeAxes axis) => (bool)Call("CanMoveAxis", (int)axis);
        public object AxisRates(TelescopeAxes axis) => Call("AxisRates", (int)axis);
        /// <summary>
        /// Each method forwards its arguments in order; the void members drop whatever the driver
        /// returns.
        /// </summary>
        public void AbortSlew() => Call("AbortSlew");
        public void SlewToCoordinatesAsync(double rightAscension, double declination) => Call("SlewToCoordinatesAsync", rightAscension, declination);
        public void SlewToAltAzAsync(double azimuth, double altitude) => Call("SlewToAltAzAsync", azimuth, altitude);
        public void SlewToTargetAsync() => Call("SlewToTargetAsync");
        public void FindHome() => Call("FindHome");
        public void Park() => Call("Park");
        public void Unpark() => Call("Unpark");
        public void SetPark() => Call("SetPark");
        public void MoveAxis(TelescopeAxes axis, double rate) => Call("MoveAxis", (int)axis, rate);
        public void SetupDialog() => Call("SetupDialog");
    }
}
