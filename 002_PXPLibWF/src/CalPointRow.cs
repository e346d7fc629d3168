/*
 * Holds one calibration point's values as bindable properties for a grid view. Every setter except
 * Point's goes through SetValue, which writes the backing field and raises PropertyChanged only
 * when the value actually differs. This way a bound view refreshes just the changed cell. Point
 * keeps a CalPoint reference and raises no notification when assigned.
 */
using System;
using System.ComponentModel;
using PXPLib;

namespace PXPLibWF
{
    /// <summary>
    /// Row model for the calibration grid. Implements INotifyPropertyChanged
    /// so bound views update when fields change.
    /// </summary>
    internal class CalPointRow : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Auto-property with no SetValue call, so replacing the CalPoint never notifies a bound
        /// view, unlike every other property here.
        /// </summary>
        public CalPoint Point { get; set; }

        private int _index;
        public int Index { get => _index; set { SetValue(ref _index, value, nameof(Index)); } }

        private string _timestamp;
        public string Timestamp { get => _timestamp; set { SetValue(ref _timestamp, value, nameof(Timestamp)); } }

        private double _raDegs;
        public double RADegs { get => _raDegs; set { SetValue(ref _raDegs, value, nameof(RADegs)); } }

        private double _decDegs;
        public double DecDegs { get { return _decDegs; } set { SetValue(ref _decDegs, value, nameof(DecDegs)); } }

        private double _thetaEncDegs;
        public double ThetaEncDegs { get { return _thetaEncDegs; } set { SetValue(ref _thetaEncDegs, value, nameof(ThetaEncDegs)); } }

        private double _phiEncDegs;
        public double PhiEncDegs { get { return _phiEncDegs; } set { SetValue(ref _phiEncDegs, value, nameof(PhiEncDegs)); } }

        private double _totalErrorArcsec;
        public double TotalErrorArcsec { get { return _totalErrorArcsec; } set { SetValue(ref _totalErrorArcsec, value, nameof(TotalErrorArcsec)); } }

        private bool _used;
        public bool Used { get { return _used; } set { SetValue(ref _used, value, nameof(Used)); } }

        private double _raErrorArcsec;
        public double RaErrorArcsec { get { return _raErrorArcsec; } set { SetValue(ref _raErrorArcsec, value, nameof(RaErrorArcsec)); } }

        private double _decErrorArcsec;
        public double DecErrorArcsec { get { return _decErrorArcsec; } set { SetValue(ref _decErrorArcsec, value, nameof(DecErrorArcsec)); } }

        private double _azimuthDegs;
        public double AzimuthDegs { get { return _azimuthDegs; } set { SetValue(ref _azimuthDegs, value, nameof(AzimuthDegs)); } }

        private double _altitudeDegs;
        public double AltitudeDegs { get { return _altitudeDegs; } set { SetValue(ref _altitudeDegs, value, nameof(AltitudeDegs)); } }

        private double _thetaSkyErrorArcsec;
        public double ThetaSkyErrorArcsec { get { return _thetaSkyErrorArcsec; } set { SetValue(ref _thetaSkyErrorArcsec, value, nameof(ThetaSkyErrorArcsec)); } }

        private double _phiSkyErrorArcsec;
        public double PhiSkyErrorArcsec { get { return _phiSkyErrorArcsec; } set { SetValue(ref _phiSkyErrorArcsec, value, nameof(PhiSkyErrorArcsec)); } }

        private double _phiEncErrorArcsec;
        public double PhiEncErrorArcsec { get { return _phiEncErrorArcsec; } set { SetValue(ref _phiEncErrorArcsec, value, nameof(PhiEncErrorArcsec)); } }

        /// <summary>
        /// Shared setter logic: the ref parameter lets each property hand in its own backing field,
        /// and propertyName is taken from nameof, so it always matches the property a binding
        /// listens to.
        /// </summary>
        private void SetValue<T>(ref T storage, T newValue, string propertyName)
        {
            // Static object.Equals boxes value types and uses their Equals override. A double NaN
            // equals NaN, so assigning NaN twice raises one event, and 0.0 equals -0.0, so
            // flipping the sign raises none. Strings compare by content.
            if (Equals(storage, newValue)) return;
            // The field is written before the event fires, so a handler reading the property sees
            // the new value.
            storage = newValue;
            OnPropertyChanged(propertyName);
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the null-conditional skips the call, so setting values before
            // binding is harmless.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
