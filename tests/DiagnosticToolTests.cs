using System.Linq;
using System.Windows.Forms;
using XNetAPI;
using Xunit;

// Windows Forms under Mono wants a single thread, so all tests stay in this one class.
public class DiagnosticToolTests
{
    bool boxShown;

    // Clicks the read button of the window that the tool opened and returns the label's text;
    // a timer closes any message box the click shows, so that no test blocks.
    string ClickRead()
    {
        Form window = Application.OpenForms.Cast<Form>().Last();
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != window);
                boxShown |= box != null;
                box?.Close();
            };
            timer.Start();
            ((Button)window.Controls["button_Read_SD1700"]).PerformClick();
        }
        string text = window.Controls["label_SD1700Val"].Text;
        window.Close();
        return text;
    }

    [Fact]
    public void XNetShowsSD1700()
    {
        var plc = new SimulatedPlc();
        plc.SD[1700] = 1234;
        new DiagnosticTool.DiagnosticTool(new XNetPort { Plc = plc });
        Assert.Equal("1234", ClickRead());
    }

    [Fact]
    public void ModbusShowsSD1700()
    {
        var plc = new SimulatedPlc();
        plc.SD[1700] = 0x1234;
        new DiagnosticTool.DiagnosticTool(new ModbusPort { Plc = plc }, new ModbusPort.ConnectTarget());
        Assert.Equal("4660", ClickRead());
    }

    [Fact]
    public void ReadFailureShowsMessageBox()
    {
        new DiagnosticTool.DiagnosticTool(new ModbusPort { Plc = new SimulatedPlc() }, new ModbusPort.ConnectTarget { Station = 2 });
        Assert.Equal("null", ClickRead());
        Assert.True(boxShown);
    }
}
