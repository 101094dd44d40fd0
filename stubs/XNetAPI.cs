// Stand-in for the PLC maker's XNetAPI library, which no registry serves. No PLC is attached here,
// so a port reads the SD registers of a simulated PLC held in memory, which whoever opens the port fills.
using System;

namespace XNetAPI
{
    public enum XNetRegs { STATUS }

    /// <summary>
    /// The simulated PLC: its station number and its SD registers.
    /// </summary>
    public class SimulatedPlc
    {
        public int Station = 1;
        public ushort[] SD = new ushort[5000];
    }

    public class XNetPort
    {
        public SimulatedPlc Plc;

        /// <summary>
        /// Copies SD addr onwards into values.
        /// </summary>
        public void ReadRegs(XNetRegs regs, int addr, ushort[] values)
        {
            if (Plc == null)
                throw new Exception("No PLC is connected.");
            if (addr < 0 || addr + values.Length > Plc.SD.Length)
                throw new Exception("SD" + addr + " is outside the PLC's registers.");
            Array.Copy(Plc.SD, addr, values, 0, values.Length);
        }
    }

    public class ModbusPort
    {
        public class ConnectTarget
        {
            public int Station = 1;
        }

        public SimulatedPlc Plc;

        /// <summary>
        /// SD n is holding register 0x7000 + n; each register is written low byte first. Returns 0,
        /// or 1 when no PLC answers at the target's station or the address lies outside its SD registers.
        /// </summary>
        public int XNS_MB_ReadHoldingRegister(ConnectTarget target, int addr, int count, ref byte[] data)
        {
            int sd = addr - 0x7000;
            if (Plc == null || target.Station != Plc.Station || sd < 0 || sd + count > Plc.SD.Length)
                return 1;
            for (int i = 0; i < count; i++)
            {
                data[2 * i] = (byte)Plc.SD[sd + i];
                data[2 * i + 1] = (byte)(Plc.SD[sd + i] >> 8);
            }
            return 0;
        }
    }
}
