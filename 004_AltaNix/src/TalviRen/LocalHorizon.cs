using System;

namespace TalviRen
{
    /// <summary>
    /// The altitude of the local horizon (trees, buildings) at each whole degree of azimuth;
    /// between them it is interpolated. A new horizon is flat at 0 degrees.
    /// </summary>
    public class LocalHorizon
    {
        private double[] _altitudeDegs = new double[360];
        private double[] _backup = new double[360];

        /// <summary>
        /// Raised after each change while UseHorizonUpdatedEvent is set.
        /// </summary>
        public event Action HorizonUpdated;

        public bool UseHorizonUpdatedEvent { get; set; } = true;

        public double GetAltitudeDegs(double azDegs)
        {
            double az = Wrap(azDegs);
            int i = (int)Math.Floor(az);
            double f = az - i;
            return _altitudeDegs[i % 360] * (1 - f) + _altitudeDegs[(i + 1) % 360] * f;
        }

        /// <summary>
        /// Sets the altitude at the nearest whole degree of azimuth.
        /// </summary>
        public void SetAltitudeDegs(double azDegs, double altDegs)
        {
            _altitudeDegs[(int)Math.Round(Wrap(azDegs)) % 360] = altDegs;
            if (UseHorizonUpdatedEvent)
                HorizonUpdated?.Invoke();
        }

        public void CopyToBackup()
        {
            Array.Copy(_altitudeDegs, _backup, 360);
        }

        public void CopyFromBackup()
        {
            Array.Copy(_backup, _altitudeDegs, 360);
            if (UseHorizonUpdatedEvent)
                HorizonUpdated?.Invoke();
        }

        static double Wrap(double azDegs)
        {
            double az = azDegs % 360.0;
            return az < 0 ? az + 360.0 : az;
        }
    }
}
