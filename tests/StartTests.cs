using System.Windows.Forms;
using Xunit;

namespace MONITOR_PRIROVIA_DZ.Tests
{
    [Collection("UI")]
    public class StartTests
    {
        [Fact]
        public void VirtualDeviceWindowShowsItsInfoAndClock()
        {
            DeviceImage img = DeviceImage.WithInfo();
            img.SetRegister(0xF140, (26 << 8) | 12);
            img.SetRegister(0xF141, (18 << 8) | 10);
            img.SetRegister(0xF142, (30 << 8) | 5);
            img.SetRegister(0xF143, 3);
            using (VirtualDevice dev = new VirtualDevice(img))
            {
                Assert.NotNull(dev.Window);
                string title = Ui.Run(() => dev.Window.Text);
                Assert.Contains("PRIROVIA-DZ", title);
                Assert.Contains("1011100005", title);
                Assert.Contains("SN 123456", title);
                Assert.True(Ui.WaitFor(() => dev.Get<ToolStripTextBox>("toolStripTextBoxTime").Text == "18.12.26 10:30:05"));
                Assert.Equal("3-я гр. уст.", dev.Get<ToolStripTextBox>("toolStripTextBoxUST").Text);
            }
        }
    
        [Fact]
        public void RightPasswordTurnsEditModeOnWrongOneIsRefused()
        {
            using (VirtualDevice dev = new VirtualDevice())
            {
                Assert.False(dev.EditOn("4321"));
                Assert.Contains("Неверно введен пароль устройства.", Ui.Messages);
                Assert.True(dev.EditOn("1234"));
                Assert.True(dev.Get<ToolStripMenuItem>("saveToToolPCStripMenuItem").Enabled);
            }
        }
    }
}
