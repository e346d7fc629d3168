// Stand-in for Elmo's MMCLibDotNET: MMCBulkRead, one read of a parameter list (or preset 5) for
// several nodes, composed from the simulated axes (node n = the n-th existing axis).
using System;

namespace ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET
{
    public class MMCBulkRead
    {
        readonly int _handle;
        uint[] _params;
        ushort[] _nodes;
        bool _preset5;
        Exception _exception;

        public MMCBulkRead(int handle)
        {
            SimController.Get(handle);
            _handle = handle;
        }

        public ushort NodesNum { get; private set; }
        public uint[] ReadResult { get; private set; }
        public NC_BULKREAD_PRESET_5[] Preset_5 { get; private set; }

        /// <summary>
        /// The config argument is ignored in this stub; only the parameters up to the first zero
        /// after the first entry and the node list are kept.
        /// </summary>
        public void Init(uint[] parameters, NC_BULKREAD_CONFIG_ENUM config, ushort[] nodes, ushort numNodes)
        {
            int n = 0;
            while (n < parameters.Length && (n == 0 || parameters[n] != 0)) n++;
            _params = new uint[n];
            Array.Copy(parameters, _params, n);
            _nodes = nodes;
            NodesNum = numNodes;
        }

        /// <summary>
        /// Any preset is treated as preset 5 here, and the preset and config arguments are ignored.
        /// </summary>
        public void Init(NC_BULKREAD_PRESET_ENUM preset, NC_BULKREAD_CONFIG_ENUM config, ushort[] nodes, ushort numNodes)
        {
            _preset5 = true;
            _nodes = nodes;
            NodesNum = numNodes;
        }

        /// <summary>
        /// Config only checks that each node maps to a simulated axis and sets up nothing on a
        /// controller.
        /// </summary>
        public void Config()
        {
            _exception = null;
            try {
                var sim = SimController.Get(_handle);
                lock (sim.Lock) {
                    for (int i = 0; i < NodesNum; i++)
                        sim.AxisByNode(_nodes[i]);
                }
            } catch (Exception ex) {
                _exception = ex;
            }
        }

        public void Perform()
        {
            ReadResult = null;
            try {
                var sim = SimController.Get(_handle);
                lock (sim.Lock) {
                    if (_preset5) {
                        Preset_5 = new NC_BULKREAD_PRESET_5[NodesNum];
                        for (int i = 0; i < NodesNum; i++) {
                            var a = sim.AxisByNode(_nodes[i]);
                            a.Update();
                            Preset_5[i] = new NC_BULKREAD_PRESET_5 {
                                aPos = a.ActualPosition,
                                iPosFollowingErr = (int)Math.Round(a.FollowingError),
                                aVel = (int)Math.Round(a.Vel),
                                aTorque = a.RawTorque,
                                ulAxisStatus = (uint)a.State,
                                uiInputs = a.Inputs,
                                usStatusWord = new STATUS_WORD { ulVar = a.StatusWord },
                            };
                        }
                        return;
                    }
                    // Node-major: all parameters of node 0, then node 1, ...
                    var result = new uint[NodesNum * _params.Length];
                    for (int i = 0; i < NodesNum; i++) {
                        var a = sim.AxisByNode(_nodes[i]);
                        a.Update();
                        for (int j = 0; j < _params.Length; j++)
                            result[i * _params.Length + j] = a.Bulk((NC_PARAM_NAMES_ENUM)_params[j]);
                    }
                    ReadResult = result;
                }
            } catch (Exception ex) {
                _exception = ex;
            }
        }

        public Exception GetException() => _exception;
    }
}
