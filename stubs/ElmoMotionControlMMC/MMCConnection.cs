// Stand-in for Elmo's MMCLibDotNET: MMCConnection, the controller-wide calls, answered by the
// simulated controller (SimController) of the handle.
using System;
using System.Net;

namespace ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET
{
    public static class MMCConnection
    {
        /// <summary>Opens a connection; 0 = OK and a new handle, otherwise a library error code.</summary>
        public static int ConnectRPC(IPAddress remote, IPAddress local, int connTimeout, out int handle,
            bool highAvailability, int schedulerPriority, int schedulerCore)
        {
            // Only the remote address is used; the local address, timeout and scheduler options
            // are ignored, and a wrong address fails at once without waiting.
            return SimController.Connect(remote, out handle);
        }

        public static void CloseConnection(int handle)
        {
            SimController.Get(handle);
            SimController.Close(handle);
        }

        public static void GetOperationMode(int handle, out byte mode)
        {
            mode = SimController.Get(handle).OperationMode;
        }

        /// <summary>Takes the network to Operational; the real controller may take seconds.</summary>
        public static void EnableOPMode(int handle)
        {
            var c = SimController.Get(handle);
            // A fixed half-second wait takes the place of the network's state change, and nothing
            // is checked.
            System.Threading.Thread.Sleep(500);
            c.OperationMode = 0;
        }

        public static void EnablePreOPMode(int handle)
        {
            var c = SimController.Get(handle);
            lock (c.Lock) {
                foreach (var a in c.Axes.Values) {
                    a.Update();
                    if (a.Enabled) a.PowerOff();
                }
                c.OperationMode = 1;
            }
        }

        public static uint ReadGlobalBoolParameter(int handle, MMC_BOOLEAN_PARAMETER_LIST_ENUM parameter, int index, int count)
        {
            SimController.Get(handle);
            // Connection type: 1 = EtherCAT; cycle time: 1000 us.
            return parameter == MMC_BOOLEAN_PARAMETER_LIST_ENUM.MMC_CONNECTION_TYPE ? 1u : 1000u;
        }

        /// <summary>0 = little endian.</summary>
        public static int GetGMASEndianness(int handle)
        {
            SimController.Get(handle);
            return BitConverter.IsLittleEndian ? 0 : 1;
        }

        /// <summary>Reboots the controller: every axis comes back powered off at rest, without faults.</summary>
        public static void ResetControl(int handle)
        {
            var c = SimController.Get(handle);
            lock (c.Lock) {
                foreach (var a in c.Axes.Values) {
                    a.Update();
                    if (a.Enabled) a.PowerOff();
                    a.Fault = false;
                }
                c.OperationMode = 0;
            }
        }

        public static void ResetSystemErrors(int handle)
        {
            var c = SimController.Get(handle);
            lock (c.Lock) {
                foreach (var a in c.Axes.Values)
                    a.Fault = false;
            }
        }

        public static int GetMaestroTime(int handle, out DateTime time)
        {
            SimController.Get(handle);
            // The host's UTC clock is returned, not a time read from the controller.
            time = DateTime.UtcNow;
            return 0;
        }

        public static uint InitTable(int handle, float[] commandedPosition, NC_TRANSITION_MODE_ENUM transitionMode,
            MC_BUFFERED_MODE_ENUM bufferedMode, NC_MOTION_TABLE_TYPE_ENUM tableType, MC_COORD_SYSTEM_ENUM coordSystem,
            uint numOfTables, uint tableNum, ushort axisRef, int a, int b, int c, int d, int e, int f)
        {
            // Only the axis reference is kept; the points, modes and table sizes are ignored.
            var sim = SimController.Get(handle);
            lock (sim.Lock) {
                uint tableHandle = 1;
                while (sim.Tables.ContainsKey(tableHandle)) tableHandle++;
                sim.Tables[tableHandle] = new SimTable { AxisRef = axisRef };
                return tableHandle;
            }
        }

        /// <summary>Writes nPts rows of (t, p, v) from tpv into the table, starting at row startIndex.</summary>
        public static void AppendPointsToTable(int handle, double[] tpv, NC_MOTION_TABLE_TYPE_ENUM tableType, uint table,
            uint startIndex, uint nPts, byte numOfRetries, byte lastSegment)
        {
            var sim = SimController.Get(handle);
            lock (sim.Lock) {
                if (!sim.Tables.TryGetValue(table, out var t))
                    throw new MMCException((MMCErrors)(-1), "Motion table " + table + " is not allocated");
                if (startIndex > t.Rows.Count)
                    throw new MMCException((MMCErrors)(-1), "Motion table row " + startIndex + " is past the table's end");
                for (int i = 0; i < nPts; i++) {
                    var row = new[] { tpv[3 * i], tpv[3 * i + 1], tpv[3 * i + 2] };
                    int at = (int)startIndex + i;
                    if (at < t.Rows.Count) t.Rows[at] = row;
                    else t.Rows.Add(row);
                }
            }
        }

        /// <summary>Frees a table, or all of them for uint.MaxValue.</summary>
        public static void UnloadTable(int handle, uint table)
        {
            var sim = SimController.Get(handle);
            lock (sim.Lock) {
                if (table == uint.MaxValue) sim.Tables.Clear();
                else if (!sim.Tables.Remove(table))
                    throw new MMCException((MMCErrors)(-1), "Motion table " + table + " is not allocated");
            }
        }
    }
}
