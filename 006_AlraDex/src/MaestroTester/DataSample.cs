/*
 * Holds one timestamped snapshot of per-axis motion readings plus the round-trip time. The graph
 * form reads these fields out through its converter functions.
 */
using System;

namespace AlraDex.MaestroTester
{
    public class AxisSample
    {
        public double PosDegs;
        public double PosCounts;
        public double TargetPosCounts;
        public double VelDegsPerSec;
        public double VelCountsPerSec;
        public double TargetVelCountsPerSec;
        public int RawTorque;
        public double CurrentAmps;
        public double FollowingErrorCounts;
        public double FollowingErrorArcsec;
        public bool Input1;
        public bool Input2;
        public double AuxPosCounts;
    }

    public class DataSample
    {
        public AxisSample[] Axis;
        public double RoundTripMsec;
        public DateTime Time;
        
        /// <summary>
        /// Each slot gets a fresh AxisSample, so callers can set fields straight away without null
        /// checks. A numAxes of 0 gives an empty array.
        /// </summary>
        public DataSample(int numAxes)
        {
            Axis = new AxisSample[numAxes];
            for (int i = 0; i < numAxes; i++)
            {
                Axis[i] = new AxisSample();
            }
        }
    }
}
