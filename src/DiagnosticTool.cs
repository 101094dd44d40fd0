namespace DiagnosticTool
{
    /// <summary>
    /// Holds the selected port and protocol in static fields, so the form reads them without a
    /// reference to this object.
    /// </summary>
    public class DiagnosticTool
    {
        /// <summary>
        /// Modbus path; each new instance overwrites the shared statics, and the window it opens
        /// keeps their values, so windows opened before keep theirs.
        /// </summary>
        public DiagnosticTool(XNetAPI.ModbusPort Modbus_XComm_para,
            XNetAPI.ModbusPort.ConnectTarget ConnectTargetVal_para)
        {
            Modbus_XComm = Modbus_XComm_para;
            ConnectTargetVal = ConnectTargetVal_para;
            ProtocolTypeIsXNet = false;
            DiagnosticToolMain winMain = new DiagnosticToolMain();
            winMain.Show();
        }

        /// <summary>
        /// XNet path; leaves ConnectTargetVal as before, since only Modbus reads it.
        /// </summary>
        public DiagnosticTool(XNetAPI.XNetPort XNet_Comm_para)
        {
            XNet_Comm = XNet_Comm_para;
            ProtocolTypeIsXNet = true;
            DiagnosticToolMain winMain = new DiagnosticToolMain();
            winMain.Show();
        }

        public static XNetAPI.ModbusPort Modbus_XComm = new XNetAPI.ModbusPort();
        public static XNetAPI.XNetPort XNet_Comm = new XNetAPI.XNetPort();
        public static XNetAPI.ModbusPort.ConnectTarget ConnectTargetVal = new XNetAPI.ModbusPort.ConnectTarget();
        public static bool ProtocolTypeIsXNet = true;
    }
}
