/*
 * Reads one status register when the button is clicked and shows its value in the label, using
 * XNet or Modbus according to the flag captured when this window was built; any exception from
 * either path is shown in a message box.
 */
using XNetAPI;
using System;
using System.Windows.Forms;

using MultiLanguage;

namespace DiagnosticTool
{
    public partial class DiagnosticToolMain : Form
    {
        // The protocol and port that the tool was opened with, kept for this window.
        private readonly bool ProtocolTypeIsXNet = DiagnosticTool.ProtocolTypeIsXNet;
        private readonly XNetPort XNet_Comm = DiagnosticTool.XNet_Comm;
        private readonly ModbusPort Modbus_XComm = DiagnosticTool.Modbus_XComm;
        private readonly ModbusPort.ConnectTarget ConnectTargetVal = DiagnosticTool.ConnectTargetVal;

        public DiagnosticToolMain()
        {
            InitializeComponent();
        }

        private void button_Read_SD1700_Click(object sender, EventArgs e)
        {
            try
            {
                // The protocol flag is this window's own, so a later constructor doesn't change it.
                if (ProtocolTypeIsXNet)
                {
                    ushort[] wVal = new ushort[1];
                    // Reads one word from the STATUS register area at index 1700 into wVal[0].
                    XNet_Comm.ReadRegs(XNetRegs.STATUS, 1700, wVal);
                    label_SD1700Val.Text = wVal[0].ToString();
                }
                else
                {
                    byte[] byData = new byte[2];
                    // Requests one holding register at address 30372; its two bytes are returned
                    // in byData.
                    int ret = Modbus_XComm.XNS_MB_ReadHoldingRegister(
                        ConnectTargetVal,
                        30372,
                        1,
                        ref byData);
                    // A nonzero return means failure, and throwing sends the localized message to
                    // the catch block.
                    if (ret != 0)
                        throw new Exception(Language.GetString("读取失败。", "Read failure."));
                    // byData[0] is taken as the low byte, so bytes 0x34, 0x12 give 52 + 18*256 =
                    // 4660.
                    label_SD1700Val.Text = (byData[0] + byData[1] * 256).ToString();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
