using System.Drawing;
using Xunit;

namespace ioControl
{
    public class ReplyTests
    {
        [Fact]
        public void ModelReplyShowsTheModel()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                line.Reply("<ZMD:iCP12>");
                line.Until(() => form.lblModel.Text != "Model: ");
                Assert.Equal("Model: iCP12", form.lblModel.Text);
            }
        }

        [Fact]
        public void LevelRepliesReadTogetherSetEveryPortAndLeaveAnalogPinsAlone()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                form.cbaA0.Checked = true;
                form.cmdTypeB1.PerformClick();
                form.cmdStatusB1.PerformClick();
                line.Expect("(DPA)(DPB)(DPC)");
                line.Reply("<DPA110000><DPB10000000><DPC00000001>");
                line.Until(() => form.cmdStatusC7.Text == "High");

                Assert.Equal("Low", form.cmdStatusA0.Text);
                Assert.Equal(Color.Yellow, form.cmdStatusA0.BackColor);
                Assert.Equal("High", form.cmdStatusA1.Text);
                Assert.Equal(Color.Red, form.cmdStatusA1.BackColor);
                Assert.Equal("High", form.cmdStatusB0.Text);
                Assert.Equal("Low", form.cmdStatusB1.Text);
                Assert.Equal(Color.Lime, form.cmdStatusB1.BackColor);
                Assert.Equal("High", form.cmdStatusC7.Text);
                Assert.Equal("Low", form.cmdStatusC6.Text);
            }
        }

        [Fact]
        public void AnalogRepliesShowAsVolts()
        {
            using (SerialLine line = new SerialLine())
            {
                Form1 form = line.Connect();
                form.cbaA0.Checked = true;
                line.Expect("(AA0c)(AA0r)");
                line.Reply("<AA0r = 0512>");
                line.Until(() => form.cmdStatusA0.Text != "Low");
                Assert.Equal("2.50V", form.cmdStatusA0.Text);

                line.Reply("<AB2r = 0100>");
                line.Until(() => form.cmdStatusB2.Text != "Low");
                Assert.Equal("0.49V", form.cmdStatusB2.Text);
            }
        }

        [Fact]
        public void ReplySplitOverTwoReadsIsJoined()
        {
            using (Form1 form = new Form1())
            {
                form.dataUpdate("<ZMD:iC");
                Assert.Equal("Model: ", form.lblModel.Text);
                form.dataUpdate("P12>");
                Assert.Equal("Model: iCP12", form.lblModel.Text);
            }
        }

        [Fact]
        public void ReplyWithAnUnknownHeadChangesNothing()
        {
            using (Form1 form = new Form1())
            {
                form.dataUpdate("<DQA111111><XYZ:iCP12>");
                Assert.Equal("Low", form.cmdStatusA0.Text);
                Assert.Equal("Model: ", form.lblModel.Text);
            }
        }
    }
}
