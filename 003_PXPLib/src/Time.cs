using System;
using TalviRen;

namespace PXPLib
{
    /// <summary>
    /// Plain mutable date-time record; TimeZone is in hours and DST adds one hour to local time.
    /// </summary>
    public class TimeDateType
    {
        public int Year;
        public int Month;
        public int Day;
        public int Hour;
        public int Minute;
        public double Second;

        public double TimeZone;
        public bool DST;

        public static TimeDateType FromDateTimeUtc(DateTime utc)
        {
            return new TimeDateType
            {
                Year = utc.Year,
                Month = utc.Month,
                Day = utc.Day,
                Hour = utc.Hour,
                Minute = utc.Minute,
                Second = utc.Second + utc.Millisecond / 1000.0,
                TimeZone = 0.0,
                DST = false
            };
        }

        public TimeDateType Clone()
        {
            // Shallow copy is enough because every field is a value type.
            return (TimeDateType)MemberwiseClone();
        }
    }

    public static class PxpTime
    {
        /// <summary>
        /// Converts local time to Universal Time (UT) using the local zone/DST info stored in the record.
        /// </summary>
        public static TimeDateType LTtoUT(TimeDateType LT)
        {
            TimeDateType UT = LT.Clone();

            // UT = LT - zone, counted in minutes so a zone's fraction of an hour moves the minutes
            int minutes = LT.Hour * 60 + LT.Minute - (int)System.Math.Round(LT.TimeZone * 60.0);
            UT.Hour = (int)System.Math.Floor(minutes / 60.0);
            UT.Minute = minutes - UT.Hour * 60;

            if (LT.DST)
            {
                UT.Hour = UT.Hour - 1;
            }

            // Hour < 0: roll back to the previous day, with the forward roll's leap test
            if (UT.Hour < 0)
            {
                UT.Day = UT.Day - 1;
                UT.Hour = UT.Hour + 24;
                if (UT.Day < 1)
                {
                    UT.Month = UT.Month - 1;
                    if (UT.Month < 1)
                    {
                        UT.Year = UT.Year - 1;
                        UT.Month = 12;
                    }
                    UT.Day = Days(UT.Month);
                    if (UT.Month == 2 && UT.Year % 4 == 0)
                        UT.Day = UT.Day + 1;
                }
            }

            if (UT.Hour < 24)
            {
                return UT;
            }

            // Hour >= 24: roll to next day
            UT.Day = UT.Day + 1;
            UT.Hour = UT.Hour - 24;

            int leap;
            // Leap test is year divisible by 4 only, applied just to February.
            if (UT.Month == 2 && UT.Year % 4 == 0)
                leap = 1;
            else
                leap = 0;

            if (UT.Day > Days(UT.Month) + leap)
            {
                UT.Month = UT.Month + 1;
                UT.Day = 1;
                if (UT.Month > 12)
                {
                    UT.Year = UT.Year + 1;
                    UT.Month = 1;
                }
            }

            return UT;
        }

        /// <summary>
        /// Julian Day at 0h for the given date.
        /// </summary>
        public static double JD0(TimeDateType UT)
        {
            // Date encoded as yyyymmdd so the Gregorian cutover can be compared as one number;
            // 1582-10-15 becomes 15821015.
            double JDCut = 15821015.0;

            int Y = UT.Year;
            int M = UT.Month;

            // January and February count as months 13 and 14 of the prior year so the leap day
            // falls at the end of the counting year.
            if (M == 1 || M == 2)
            {
                Y = Y - 1;
                M = M + 12;
            }

            int k = Y / 100;
            int KK = k / 4;

            int B = 0;
            double date = UT.Year * 10000.0 + UT.Month * 100.0 + UT.Day;
            if (date > JDCut)
            {
                B = 2 - k + KK;
            }

            int C = (int)(365.25 * Y);
            int D = (int)(30.6001 * (M + 1));

            // Worked value: 2000-01-01 gives Y=1999, M=13, B=-13, C=730134, D=428, so 2451544.5.
            return B + C + D + UT.Day + 1720994.5;
        }

        /// <summary>
        /// Universal Time (UTC) -> Julian Day.
        /// </summary>
        public static double UTtoJD(DateTime utc)
        {
            return UTtoJD(TimeDateType.FromDateTimeUtc(utc));
        }

        /// <summary>
        /// Converts a DateTime record (assumed UT) to Julian Day, using JD at 0h plus day fraction.
        /// </summary>
        public static double UTtoJD(TimeDateType UT)
        {
            double baseJD = JD0(UT);
            // Worked value: 18:00:00 adds 0.75 to the 0h Julian day.
            double dayFrac = UT.Hour / 24.0 + UT.Minute / 1440.0 + UT.Second / 86400.0;
            return baseJD + dayFrac;
        }

        /// <summary>
        /// Converts a (UT) DateTime record to Greenwich Sidereal Time (GST).
        /// </summary>
        public static TimeDateType UTtoGST(TimeDateType UT)
        {
            TimeDateType GST = UT.Clone();

            double todaysJD = JD0(UT);
            double JDty = (todaysJD - 2415020.0) / 36525.0;

            double deltaHMS =
                6.6460656 +
                2400.051262 * JDty +
                0.000025810 * JDty * JDty;

            double earthRot = UT.Hour + UT.Minute / 60.0 + UT.Second / 3600.0;

            // Converts elapsed UT hours to sidereal hours; same ratio as PxpMath.SiderealRate.
            double univSid = earthRot * 1.002737908;
            double tGST = deltaHMS + univSid;

            // Reduced into 0..24 from either side; deltaHMS grows with the centuries from 1900,
            // before or after, so the loops may run many times for a distant date.
            while (tGST >= 24.0)
                tGST -= 24.0;
            while (tGST < 0.0)
                tGST += 24.0;

            GST.Hour = (int)tGST;
            GST.Minute = (int)((tGST - GST.Hour) * 60.0);
            GST.Second = (tGST - GST.Hour - GST.Minute / 60.0) * 3600.0;

            return GST;
        }

        /// <summary>
        /// Given GST time and local time and longitude, returns local sidereal time as a TimeDateType.
        /// </summary>
        public static TimeDateType GSTtoLST(TimeDateType GST, TimeDateType LT, double longitudeDegs)
        {
            TimeDateType temptime = LT.Clone();

            // West-negative longitude in hours; subtracting its negation adds east longitude to
            // GST.
            double sidereal2lunar = ((-longitudeDegs) / 15.0);
            double tGST = (GST.Hour + (GST.Minute / 60.0) + (GST.Second / 3600.0)) - sidereal2lunar;

            // One 24-hour wrap each way brings GST plus or minus at most 12 hours into 0..24.
            if (tGST < 0.0)
                tGST += 24.0;
            if (tGST >= 24.0)
                tGST -= 24.0;

            temptime.Hour = (int)tGST;
            temptime.Minute = (int)((tGST - temptime.Hour) * 60.0);
            temptime.Second = (tGST - temptime.Hour - temptime.Minute / 60.0) * 3600.0;

            return temptime;
        }

        /// <summary>
        /// LT -> UT -> GST -> LST.
        /// </summary>
        public static TimeDateType LTToLST(TimeDateType LT, double longitudeDegs)
        {
            TimeDateType ut = LTtoUT(LT);
            TimeDateType utGST = UTtoGST(ut);
            // LT, not UT, supplies the date fields of the returned record, so only hour, minute
            // and second carry the LST.
            return GSTtoLST(utGST, LT, longitudeDegs);
        }

        /// <summary>
        /// Returns the number of days in a given month (non-leap). February returns 28.
        /// </summary>
        public static int Days(int Month)
        {
            switch (Month)
            {
                case 1: return 31;
                case 2: return 28;
                case 3: return 31;
                case 4: return 30;
                case 5: return 31;
                case 6: return 30;
                case 7: return 31;
                case 8: return 31;
                case 9: return 30;
                case 10: return 31;
                case 11: return 30;
                case 12: return 31;
                // Any month outside 1..12 yields 0.
                default: return 0;
            }
        }

        /// <summary>
        /// Convert Julian Day to Local Sidereal Time (LST) in radians.
        /// </summary>
        public static double JDtoLSTRad(double JD, double longitudeDegs)
        {
            // Put JD into a readable UT record
            TimeDateType hjk = JDtoUT(JD);

            TimeDateType gst = UTtoGST(hjk);

            // LST hours = GST hours + longitude in hours
            double tempLST = gst.Hour + gst.Minute / 60.0 + gst.Second / 3600.0 + longitudeDegs / 15.0;

            // Negative values are wrapped once; exactly 24.0 is kept, giving 2π.
            if (tempLST < 0.0)
                tempLST += 24.0;

            double LST = tempLST;
            if (LST > 24.0)
                LST -= 24.0;

            // 24 hours map to 2π, so one hour is π/12 radians.
            double LSTRad = LST * PxpMath.PI / 12.0;
            return LSTRad;
        }

        /// <summary>
        /// Converts Julian Day to a UT timeDateType record.
        /// </summary>
        public static TimeDateType JDtoUT(double JulianDay)
        {
            double Z, F, A, B, CC, D, E;
            int iZ, I, ap, b;
            double fabIZ;
            int Month, Day, Hour, Minute;
            double Second;

            var timeRecord = new TimeDateType();

            // Julian days start at noon; adding 0.5 moves the day boundary to midnight so F is the
            // fraction of the civil day.
            Z = JulianDay + 0.5;
            iZ = (int)Z;
            F = Z - iZ;

            // 2299161 is the first Gregorian day number; earlier values use the Julian calendar
            // with no century correction.
            if (iZ < 2299161)
            {
                A = iZ;
            }
            else
            {
                I = (int)System.Math.Truncate((iZ - 1867216.25) / 36524.25);
                A = iZ + 1 + I - (int)System.Math.Truncate(I / 4.0);
            }

            B = A + 1524;
            CC = (int)System.Math.Truncate((B - 122.1) / 365.25);
            D = (int)System.Math.Truncate(365.25 * CC);
            E = (int)System.Math.Truncate((B - D) / 30.6001);

            // E is 14 or 15 for January and February, which belong to the following year.
            if (E < 13.5)
            {
                Month = (int)E - 1;
            }
            else
            {
                Month = (int)E - 13;
            }
            timeRecord.Month = Month;

            if (Month > 2.5)
            {
                timeRecord.Year = (int)CC - 4716;
            }
            else
            {
                timeRecord.Year = (int)CC - 4715;
            }

            // Day of month with the day fraction still attached; the integer part is the day, the
            // rest gives the time.
            fabIZ = B - D - System.Math.Truncate(30.6001 * E) + F;
            ap = (int)fabIZ;
            Day = ap;
            timeRecord.Day = Day;

            double interimValue = fabIZ - ap;
            double HDouble = 24.0 * interimValue;
            I = (int)HDouble;

            double M2 = 60.0 * (HDouble - I);
            b = (int)M2;

            double S2 = 60.0 * (M2 - b);

            Hour = I;
            Minute = b;
            Second = S2;

            timeRecord.Hour = Hour;
            timeRecord.Minute = Minute;
            timeRecord.Second = Second;

            return timeRecord;
        }
    }
}
