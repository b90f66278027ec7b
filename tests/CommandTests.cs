using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ioControl
{
    public class CommandTests
    {
        [Fact]
        public void ConnectOpensThePortAndDisconnectTurnsItBack()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                Assert.True(form.SerialPort1.IsOpen);
                Assert.True(form.gbPort.Enabled && form.Timer1.Enabled);
                Assert.False(form.cboPort.Enabled || form.Timer2.Enabled);
                Assert.Equal("Disconnect", form.cmdConnect.Text);

                form.cmdConnect.PerformClick();
                Assert.False(form.SerialPort1.IsOpen);
                Assert.False(form.gbPort.Enabled || form.Timer1.Enabled);
                Assert.True(form.cboPort.Enabled && form.Timer2.Enabled);
                Assert.Equal("Connect", form.cmdConnect.Text);
            }
        }

        [Fact]
        public void ConnectWithNoPortChosenReportsItAndStaysDisconnected()
        {
            using (Form1 form = new Form1())
            using (Timer closer = new Timer { Interval = 100, Enabled = true })
            {
                form.Show();
                Form shown = null;
                closer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form);
                    if (box != null)
                    {
                        shown = box;
                        box.Close();
                    }
                };
                form.cboPort.Text = "";
                form.cmdConnect.PerformClick();

                Assert.NotNull(shown);
                Assert.False(form.SerialPort1.IsOpen || form.gbPort.Enabled || form.Timer1.Enabled);
                Assert.Equal("Connect", form.cmdConnect.Text);
            }
        }

        [Fact]
        public void TypeButtonSwitchesThePinBetweenInputAndOutput()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                form.cmdTypeA0.PerformClick();
                line.Expect("(RA0o)");
                Assert.Equal("Output", form.cmdTypeA0.Text);
                Assert.True(form.cmdStatusA0.Enabled);

                form.cmdTypeA0.PerformClick();
                line.Expect("(RA0i)");
                Assert.Equal("Input", form.cmdTypeA0.Text);
                Assert.False(form.cmdStatusA0.Enabled);
            }
        }

        [Fact]
        public void StatusButtonSwitchesTheOutputLevel()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                form.cmdTypeC7.PerformClick();
                form.cmdStatusC7.PerformClick();
                line.Expect("(RC7o)(RC71)");
                Assert.Equal("High", form.cmdStatusC7.Text);
                Assert.Equal(Color.Red, form.cmdStatusC7.BackColor);

                form.cmdStatusC7.PerformClick();
                line.Expect("(RC70)");
                Assert.Equal("Low", form.cmdStatusC7.Text);
                Assert.Equal(Color.Lime, form.cmdStatusC7.BackColor);
            }
        }

        [Fact]
        public void AnalogBoxesEnableOnlyTheNextBoxOfTheChain()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                form.cbaA0.Checked = true;
                form.cbaA1.Checked = true;
                line.Expect("(RA0a)(RA1a)");
                Assert.Equal("Analog", form.cmdTypeA1.Text);
                Assert.Equal(Color.Yellow, form.cmdStatusA1.BackColor);
                Assert.True(form.cbaA2.Enabled);
                Assert.False(form.cbaA0.Enabled || form.cbaA3.Enabled);

                form.cbaA1.Checked = false;
                line.Expect("(RA1i)");
                Assert.Equal("Input", form.cmdTypeA1.Text);
                Assert.True(form.cbaA0.Enabled && form.cbaA1.Enabled);
                Assert.False(form.cbaA2.Enabled);
            }
        }

        [Fact]
        public void LedButtonSwitchesTheLed()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                form.cmdGrnLED.PerformClick();
                line.Expect("(RB41)");
                Assert.Equal("On", form.cmdGrnLED.Text);

                form.cmdGrnLED.PerformClick();
                line.Expect("(RB40)");
                Assert.Equal("Off", form.cmdGrnLED.Text);
            }
        }
    }
}
