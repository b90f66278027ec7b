using System.IO.Ports;
using System.Linq;
using Xunit;

namespace ioControl
{
    public class StartTests
    {
        [Fact]
        public void StartListsThePortsAndEnablesOnlyTheFirstAnalogBox()
        {
            using (Form1 form = new Form1())
            {
                form.Show();

                Assert.Equal(SerialPort.GetPortNames(), form.cboPort.Items.Cast<string>());
                Assert.False(form.gbPort.Enabled);
                Assert.True(form.Timer2.Enabled);
                // A box reads as enabled only inside an enabled panel, as after Connect.
                form.gbPort.Enabled = true;
                Assert.True(form.cbaA0.Enabled);
                Assert.False(form.cbaA1.Enabled || form.cbaA2.Enabled || form.cbaA3.Enabled || form.cbaA5.Enabled || form.cbaB2.Enabled);
            }
        }
    }
}
