using System.Collections.Generic;
using System.Globalization;
using TalviRen;
using TalviRen.Maths;

namespace AlraDex.RenriVia
{
    /// <summary>
    /// One reading of a WelteRia axis encoder beside an Elmo drive's encoder, both as counts and
    /// as angles; DeltaAngle is the WelteRia angle less the Elmo angle.
    /// </summary>
    public class EncoderCompareDataSample
    {
        public EncoderCompareDataSample(Timestamp timestamp, int welteriaCounts, Angle welteriaAngle, int elmoCounts, Angle elmoAngle)
        {
            Timestamp = timestamp;
            WelteRiaCounts = welteriaCounts;
            WelteRiaAngle = welteriaAngle;
            ElmoCounts = elmoCounts;
            ElmoAngle = elmoAngle;
        }

        public Timestamp Timestamp { get; }
        public int WelteRiaCounts { get; }
        public Angle WelteRiaAngle { get; }
        public int ElmoCounts { get; }
        public Angle ElmoAngle { get; }

        public Angle DeltaAngle
        {
            get { return Angle.FromDegs(WelteRiaAngle.Degs - ElmoAngle.Degs); }
        }

        public string ToReportString()
        {
            return StringUtil.Multiline(new[]
            {
                string.Format(CultureInfo.InvariantCulture, "WelteRia: {0} counts, {1:0.00000} degs", WelteRiaCounts, WelteRiaAngle.Degs),
                string.Format(CultureInfo.InvariantCulture, "Elmo: {0} counts, {1:0.00000} degs", ElmoCounts, ElmoAngle.Degs),
                string.Format(CultureInfo.InvariantCulture, "Difference: {0:0.0} arcsec", DeltaAngle.TotalArcsec)
            });
        }
    }

    /// <summary>
    /// The samples of an encoder comparison, written as CSV in the column order that
    /// ElmoEncoderCompareForm loads: time stamp, WelteRia counts, WelteRia degs, Elmo counts, Elmo degs.
    /// </summary>
    public class EncoderCompareDataset
    {
        public List<EncoderCompareDataSample> Samples { get; } = new List<EncoderCompareDataSample>();

        public void Add(EncoderCompareDataSample sample)
        {
            Samples.Add(sample);
        }

        public void Add(Timestamp timestamp, int welteriaCounts, Angle welteriaAngle, int elmoCounts, Angle elmoAngle)
        {
            Add(new EncoderCompareDataSample(timestamp, welteriaCounts, welteriaAngle, elmoCounts, elmoAngle));
        }

        public void Clear()
        {
            Samples.Clear();
        }

        public void WriteCsvFile(string filename)
        {
            var writer = new CsvWriter(filename, false);
            try
            {
                writer.WriteHeader(new[] { "# Time", "WelteRia counts", "WelteRia degs", "Elmo counts", "Elmo degs" });
                foreach (var s in Samples)
                    writer.WriteLine(s.Timestamp.ToString(), s.WelteRiaCounts, s.WelteRiaAngle.Degs.ToString("R", CultureInfo.InvariantCulture),
                        s.ElmoCounts, s.ElmoAngle.Degs.ToString("R", CultureInfo.InvariantCulture));
            }
            finally
            {
                writer.Close();
            }
        }
    }
}
