using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ESP8266_Config.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ShownFormHasVersionTitleDisabledConfigAnd115200()
        {
            using (var ui = new Ui(connect: false))
            {
                Assert.EndsWith("V. 1.0.0.0", ui.Form.Text);
                Assert.All(ui.Get<TabPage>("tabConfig").Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                Assert.Equal("115200", ui.Get<ComboBox>("cmbSerialBaudrate").SelectedItem);
            }
        }

        [Fact]
        public void ConnectRunsTheStartupQueriesAndDisconnectUndoesThem()
        {
            using (var ui = new Ui(connect: false))
            {
                ui.Get<RadioButton>("rbtnModeAP").Checked = true;
                ui.Get<RadioButton>("rbtnMuxMultiple").Checked = true;
                ui.Connect();
                Assert.Equal("0020000903-T1", ui.Get<Label>("lbFWVersion").Text);
                Assert.True(ui.Get<RadioButton>("rbtnModeBoth").Checked);
                Assert.True(ui.Get<RadioButton>("rbtnMuxSingle").Checked);
                Assert.True(ui.Monitor.Visible);
                Assert.Equal("Disconnect", ui.Get<Button>("btnSerial").Text);

                ui.Click("btnSerial");
                Assert.Equal("Connect", ui.Get<Button>("btnSerial").Text);
                Assert.All(ui.Get<TabPage>("tabConfig").Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                Assert.False(ui.Monitor.Visible);
            }
        }
    }
}
