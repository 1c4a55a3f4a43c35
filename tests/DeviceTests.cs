using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using Xunit;

namespace Tests
{
    public class DeviceTests
    {
        [Fact]
        public void StartReadsTheHeaderAndSettingsAndPolls()
        {
            using (var device = new Device())
            using (var app = new App())
            {
                app.Connect(device);
                Assert.StartsWith("CLS1,SN 0001,Firmware 2.60", Ui.Get(() => app.Field<TextBox>("textBox1").Text));
                Assert.Equal(0.78, Ui.Get(() => app.Field<NumericEdit>("Channel1_LimitHigh").Value), 2);
                Assert.True(Ui.Until(() => app.Field<NumericEdit>("UbattNum").Value > 0));
                Assert.Empty(Ui.Messages);
            }
        }
    }
}
