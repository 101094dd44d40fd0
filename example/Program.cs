// Does the host's part (the PLC programming software can't be had here): gives a simulated PLC
// (station 1) a value in SD1700 and opens the tool on its port.
// Usage: Example.exe xnet|modbus <SD1700 value> [station]
using System;
using System.Windows.Forms;
using XNetAPI;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var plc = new SimulatedPlc();
        plc.SD[1700] = ushort.Parse(args[1]);
        if (args[0] == "xnet")
            new DiagnosticTool.DiagnosticTool(new XNetPort { Plc = plc });
        else
            new DiagnosticTool.DiagnosticTool(new ModbusPort { Plc = plc },
                new ModbusPort.ConnectTarget { Station = args.Length > 2 ? int.Parse(args[2]) : 1 });
        // The tool only shows its window; run the message loop until it is closed.
        Application.Run(Application.OpenForms[0]);
    }
}
