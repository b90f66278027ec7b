using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ioControl
{
    // A serial line made of two linked pseudo-terminals (socat): Form1 on one end, the test as the board on the other.
    sealed class SerialLine : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "ioControl-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        readonly SerialPort board;
        string received = "";

        public readonly Form1 Form = new Form1();

        public SerialLine()
        {
            Directory.CreateDirectory(folder);
            string programEnd = Path.Combine(folder, "program");
            string boardEnd = Path.Combine(folder, "board");
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + programEnd + " pty,raw,echo=0,link=" + boardEnd);
            for (int wait = 0; wait < 100 && !(File.Exists(programEnd) && File.Exists(boardEnd)); wait++)
            {
                Thread.Sleep(50);
            }
            board = new SerialPort(boardEnd, 115200);
            board.Open();
            Form.Show();
            Form.cboPort.Text = programEnd;
        }

        // Connects the form to the line, as a click on Connect does.
        public Form1 Connect()
        {
            Form.cmdConnect.PerformClick();
            Expect("(ZMD)");
            return Form;
        }

        // Waits, running the form's messages and timers, until the form has sent the text; takes what came up to it.
        public void Expect(string text)
        {
            Until(() => received.Contains(text));
            Assert.Contains(text, received);
            received = received.Substring(received.IndexOf(text) + text.Length);
        }

        // Runs the form's messages and timers, reading what the form sends, until the condition holds or 3 s pass.
        public void Until(Func<bool> done)
        {
            for (int wait = 0; wait < 150 && !done(); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
                if (board.BytesToRead > 0)
                {
                    received += board.ReadExisting();
                }
            }
        }

        public void Reply(string text)
        {
            board.Write(text);
        }

        public void Dispose()
        {
            Form.Dispose();
            board.Close();
            socat.Kill();
            Directory.Delete(folder, true);
        }
    }
}
