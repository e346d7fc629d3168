using System;
using System.Collections.Generic;
using System.Globalization;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// The drive's velocity and position loop settings that graphical tuning edits: KP[2] and
    /// KI[2] (velocity PI), KP[3] (position gain), FF[2] (velocity feed-forward), and the loop
    /// filters, four on the velocity loop (drive filters 1-4) and two on the position loop
    /// (drive filters 7-8).
    /// </summary>
    public class ElmoTuningParameters
    {
        public double VelocityGain { get; set; }
        public double VelocityIntegral { get; set; }
        public double PositionGain { get; set; }
        public double VelocityFeedForward { get; set; }

        public ElmoFilterParameters[] VelFilter { get; } = { new ElmoFilterParameters(), new ElmoFilterParameters(), new ElmoFilterParameters(), new ElmoFilterParameters() };
        public ElmoFilterParameters[] PosFilter { get; } = { new ElmoFilterParameters(), new ElmoFilterParameters() };

        /// <summary>
        /// Filters 0-3 are the velocity filters, 4-5 the position filters.
        /// </summary>
        public ElmoFilterParameters GetFilterParametersFromIdNumber(int id)
        {
            return id < 4 ? VelFilter[id] : PosFilter[id - 4];
        }

        /// <summary>
        /// Filter id 0-5 as the drive's filter number: 1-4 and 7-8. Drive filter n keeps its
        /// parameters in KV[5n-4] to KV[5n-1] and its type in KV[5n].
        /// </summary>
        static int DriveFilterNumber(int id)
        {
            return id < 4 ? id + 1 : id + 3;
        }

        /// <summary>
        /// The drive's names of the values, as a .gprm (or a .tprm, which holds only these) names them.
        /// </summary>
        string[] Keys()
        {
            var keys = new List<string> { "KP[2]", "KI[2]", "KP[3]", "FF[2]" };
            for (int id = 0; id < 6; id++)
            {
                for (int i = 0; i < 5; i++)
                {
                    keys.Add($"KV[{5 * DriveFilterNumber(id) - 4 + i}]");
                }
            }
            return keys.ToArray();
        }

        double[] Values()
        {
            var values = new List<double> { VelocityGain, VelocityIntegral, PositionGain, VelocityFeedForward };
            for (int id = 0; id < 6; id++)
            {
                ElmoFilterParameters filter = GetFilterParametersFromIdNumber(id);
                values.AddRange(filter.Param);
                values.Add((int)filter.FilterType);
            }
            return values.ToArray();
        }

        void SetValues(double[] values)
        {
            VelocityGain = values[0];
            VelocityIntegral = values[1];
            PositionGain = values[2];
            VelocityFeedForward = values[3];
            for (int id = 0; id < 6; id++)
            {
                ElmoFilterParameters filter = GetFilterParametersFromIdNumber(id);
                Array.Copy(values, 4 + 5 * id, filter.Param, 0, 4);
                filter.FilterType = (ElmoFilterType)(int)values[8 + 5 * id];
            }
        }

        /// <summary>
        /// The tuning values of a .gprm (all drive parameters) or .tprm file.
        /// </summary>
        public static ElmoTuningParameters FromGprmFile(string path)
        {
            GprmFile file = GprmFile.Read(path);
            var p = new ElmoTuningParameters();
            p.SetValues(Array.ConvertAll(p.Keys(), key => double.Parse(file.GetString(key, -1), CultureInfo.InvariantCulture)));
            return p;
        }

        /// <summary>
        /// Saves the tuning values as a parameter file (.tprm) that FromGprmFile reads back.
        /// </summary>
        public void Save(string path)
        {
            var file = new GprmFile();
            string[] keys = Keys();
            double[] values = Values();
            for (int i = 0; i < keys.Length; i++)
            {
                file.SetString(keys[i], values[i].ToString("R", CultureInfo.InvariantCulture));
            }
            file.Save(path);
        }

        /// <summary>
        /// Reads every value in one bundle of requests.
        /// </summary>
        public static ElmoTuningParameters FromController(ElmoCommSession elmo)
        {
            var p = new ElmoTuningParameters();
            elmo.ClearRequests();
            ElmoRequest[] requests = Array.ConvertAll(p.Keys(), key => elmo.AddRequest(key));
            elmo.SendReceiveThrow();
            p.SetValues(Array.ConvertAll(requests, request => request.ResponseAsDouble));
            return p;
        }

        /// <summary>
        /// Writes every value to the drive in one bundle (in use at once, not saved to flash).
        /// </summary>
        public void SendToController(ElmoCommSession elmo)
        {
            string[] keys = Keys();
            double[] values = Values();
            elmo.ClearRequests();
            for (int i = 0; i < keys.Length; i++)
            {
                elmo.AddCommandRequest(keys[i] + "=" + values[i].ToString("R", CultureInfo.InvariantCulture));
            }
            elmo.SendReceiveThrow();
        }
    }
}
