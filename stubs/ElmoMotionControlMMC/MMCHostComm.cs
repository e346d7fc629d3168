// Stand-in for Elmo's MMCLibDotNET: MMCHostComm, the controller's Modbus server and its table of
// holding registers, kept by the simulated controller.
using System;

namespace ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET
{
    public class MMCHostComm
    {
        readonly SimController _sim;

        public MMCHostComm(int handle)
        {
            _sim = SimController.Get(handle);
        }

        public bool GMASModbusServerIsRunning() => _sim.ModbusRunning;

        /// <summary>
        /// The slave ID is ignored; in this stub the flag only gates register access.
        /// </summary>
        public void GMASStartModbusServer(int slaveId) => _sim.ModbusRunning = true;

        public void GMASStopModbusServer() => _sim.ModbusRunning = false;

        public void GMASReadHoldingRegisterTable(int start, int count, ref short[] values, ref short errorId, ref ushort status)
        {
            Check(start, count);
            lock (_sim.Lock) Array.Copy(_sim.HoldingRegisters, start, values, 0, count);
            errorId = 0;
            status = 0;
        }

        public void GMASWriteHoldingRegisterTable(int start, int count, short[] values)
        {
            Check(start, count);
            lock (_sim.Lock) Array.Copy(values, 0, _sim.HoldingRegisters, start, count);
        }

        void Check(int start, int count)
        {
            if (!_sim.ModbusRunning)
                throw new MMCException((MMCErrors)(-1), "The Modbus server is not running");
            if (start < 0 || count < 0 || start + count > _sim.HoldingRegisters.Length)
                throw new MMCException((MMCErrors)(-1), "Holding registers " + start + ".." + (start + count - 1) + " are out of range");
        }
    }
}
