using XNetAPI;
using System;
using System.Windows.Forms;

using MultiLanguage;

namespace DiagnosticTool
{
    public partial class DiagnosticToolMain : Form
    {
        public DiagnosticToolMain()
        {
            InitializeComponent();
        }

        private void button_Read_SD1700_Click(object sender, EventArgs e)
        {
            try
            {
                // The protocol flag is read on every click, so it follows whichever constructor
                // ran last.
                if (DiagnosticTool.ProtocolTypeIsXNet)
                {
                    ushort[] wVal = new ushort[1];
                    DiagnosticTool.XNet_Comm.ReadRegs(XNetRegs.STATUS, 1700, wVal);
                    label_SD1700Val.Text = wVal[0].ToString();
                }
                else
                {
                    byte[] byData = new byte[2];
                    // Modbus reads address 30372, not 1700; a nonzero return is turned into an
                    // exception below.
                    int ret = DiagnosticTool.Modbus_XComm.XNS_MB_ReadHoldingRegister(
                        DiagnosticTool.ConnectTargetVal,
                        30372,
                        1,
                        ref byData);
                    if (ret != 0)
                        throw new Exception(Language.GetString("读取失败。", "Read failure."));
                    // Combines the two bytes low byte first, e.g. bytes 0x34 and 0x12 give 0x1234
                    // = 4660.
                    label_SD1700Val.Text = (byData[0] + byData[1] * 256).ToString();
                }
            }
            catch(Exception ex)
            {
                // Every read error, from either protocol, is shown only as its message text.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
