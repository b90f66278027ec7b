/*
 * Runs a serial control panel for an I/O board. It opens the port the user picks, then polls the
 * board from a timer and lets the user switch individual pins on ports A, B and C. Each pin can be
 * Input, Output or Analog, and the Output pins and two LEDs can be set high or low. Outgoing
 * commands are short ASCII strings wrapped in parentheses. Incoming bytes are collected into
 * frames delimited by '<' and '>', and dataUpdate decodes them into status buttons and the model
 * label. Pin state lives only in the button captions and checkbox states, which the handlers read
 * back to decide what to send next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ioControl
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        string txtBuf;
        short tx_step;
        /// <summary>
        /// Holds the characters of the current incoming frame as character codes. Index 0 receives
        /// the '&lt;' that opens a frame. Only indexes 0 to 19 are ever written, because buf_cnt
        /// stops at 20. Entries past the end of a short frame keep whatever an earlier frame left
        /// there.
        /// </summary>
        short[] rxBuf = new short[20 + 1];
        /// <summary>
        /// Next write position in rxBuf. It is reset to 0 by '&lt;' and grows by one for each
        /// stored character, up to 20.
        /// </summary>
        short buf_cnt;
        /// <summary>
        /// Set to 1 when a '&gt;' arrives, telling dataUpdate to decode rxBuf. It is cleared again
        /// before decoding starts.
        /// </summary>
        short rx_set;
        /// <summary>
        /// The character code being processed by dataUpdate, kept as a field rather than a local.
        /// </summary>
        short c;
        /// <summary>
        /// Position in Timer1's seven-step polling cycle. It starts at 0, so the first tick sends
        /// nothing and only advances it to 1.
        /// </summary>
        short timer_step;

        /// <summary>
        /// Form1_Load is attached before InitializeComponent. It still runs only when the form is
        /// first shown, after every control exists.
        /// </summary>
        public Form1()
        {
            this.Load += new System.EventHandler(this.Form1_Load);
            InitializeComponent();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Fills the port list once at startup. Timer2 keeps refreshing it every 500 ms while
            // the form is disconnected.
            this.cboPort.Items.AddRange(SerialPort.GetPortNames());
            // Only A0 can be switched to analog at first. The cbaXX_CheckedChanged handlers then
            // unlock the boxes one at a time, in the order A0, A1, A2, A3, A5, B2.
            this.cbaA0.Enabled = true;
            this.cbaA1.Enabled = false;
            this.cbaA2.Enabled = false;
            this.cbaA3.Enabled = false;
            this.cbaA5.Enabled = false;
            this.cbaB2.Enabled = false;
        }

        private void cmdConnect_Click(object sender, System.EventArgs e)
        {
            // The button toggles. Its action depends on whether the port is open now, and its
            // caption is what Timer2 checks.
            if (SerialPort1.IsOpen)
            {
                // On disconnect the pin group is disabled and polling stops. Timer2 starts
                // refreshing the port list again.
                SerialPort1.Close();
                this.cboPort.Enabled = true;
                this.gbPort.Enabled = false;
                this.Timer1.Enabled = false;
                this.Timer2.Enabled = true;
                this.cmdConnect.Text = "Connect";
            }
            else
            {
                try
                {
                    // PortName is assigned only on this branch, while the port is closed, because
                    // SerialPort rejects a name change on an open port. An empty or unknown name
                    // makes Open throw, and the catch below handles it.
                    SerialPort1.PortName = this.cboPort.Text;
                    // A blocking read waits at most 500 ms. The reads in this form use
                    // ReadExisting, which returns whatever is buffered.
                    SerialPort1.ReadTimeout = 500;
                    SerialPort1.Open();
                }
                catch (Exception ex)
                {
                    // On failure the error text is shown and the method returns before any control
                    // changes. The form stays in the disconnected state and the user can pick
                    // another port.
                    MessageBox.Show(ex.Message);
                    return;
                }
                this.cboPort.Enabled = false;
                this.gbPort.Enabled = true;
                // Timer1 is enabled only while the port is open. Its Write calls therefore always
                // have an open port to write to until the user disconnects.
                this.Timer1.Enabled = true;
                // Refreshing the port list is pointless while connected, so it stops here.
                this.Timer2.Enabled = false;
                this.cmdConnect.Text = "Disconnect";
                // Asks for identification. A '<ZMD...>' frame coming back is what dataUpdate turns
                // into the Model label.
                SerialPort1.Write("(ZMD)");
            }
        }

        private void SerialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // This event runs on a worker thread. The buffered text is read there, and dataUpdate
            // is queued onto the UI thread with BeginInvoke, so the control updates and the rxBuf,
            // buf_cnt and rx_set fields are touched from one thread only.
            BeginInvoke(new StringSubPointer(dataUpdate), SerialPort1.ReadExisting());
        }

        /// <summary>
        /// Decodes received text one character at a time. A frame can span several calls, or one
        /// call can hold several frames, because the position and flag live in fields. Each frame
        /// is decoded as soon as its '&gt;' is seen. Example: "&lt;DPA1010x1&gt;" stores '&lt;' at
        /// 0, 'D','P','A' at 1 to 3 and the pin digits from 4. The '&gt;' then triggers the PORTA
        /// branch.
        /// </summary>
        public void dataUpdate(string Buffer)
        {

            // Overflow in any short arithmetic or cast inside this block throws OverflowException
            // instead of wrapping.
            checked
            {
                // The VisualBasic string helpers are 1-based, so the loop runs from 1 to
                // Len(Buffer). An empty Buffer runs zero times.
                for (short i = 1; i <= (short)Strings.Len(Buffer); ++i)
                {
                    // Converts the single character at position i to its character code.
                    c = (short)Strings.Asc(Strings.Mid(Buffer, i, 1));
                    // Codes 0 and 126 or above are never stored. Only codes 1 to 125 reach the
                    // frame logic.
                    if ((c > 0) & (c < 126))
                    {
                        // '<' starts a new frame. It is stored at index 0 by the write below, so
                        // the frame's letters always begin at index 1.
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(c)), "<", false) == 0) { buf_cnt = 0; }
                        // '>' is stored like any other character, and it also marks the frame
                        // complete for the check further down in this same iteration.
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(c)), ">", false) == 0) { rx_set = 1; }

                        // At most 20 characters are kept per frame. Anything after index 19 is
                        // dropped until the next '<' resets the count.
                        if (buf_cnt < 20)
                        {
                            rxBuf[buf_cnt] = c;
                            buf_cnt = (short)(buf_cnt + 1);
                        }

                    }

                // This check is inside the character loop. A complete frame is therefore decoded
                // before any following characters in the same Buffer are stored.
                if (rx_set == 1)
                {
                    rx_set = 0;
                    // Identification frame. The model label shows the five characters at indexes 5
                    // to 9, so "<ZMD?ABCDE>" gives "Model: ABCDE". The character at index 4 is not
                    // used.
                    if ((Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[1])), "Z", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[2])), "M", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "D", false) == 0))
                    {
                        lblModel.Text = "Model: " + Strings.Chr(rxBuf[5]) + Strings.Chr(rxBuf[6]) + Strings.Chr(rxBuf[7]) + Strings.Chr(rxBuf[8]) + Strings.Chr(rxBuf[9]);
                    }
                
                    // Digital read of port A. A '1' at an index means High (red) and anything else
                    // means Low (lime). Pins whose analog box is ticked are skipped, so a voltage
                    // already shown on their button is not overwritten by the digital poll.
                    if ((Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[1])), "D", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[2])), "P", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "A", false) == 0))
                    {
                        //PORTA
                        if (this.cbaA0.Checked == false)
                        {
                            if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[4])), "1", false) == 0)
                            {
                                this.cmdStatusA0.Text = "High";
                                this.cmdStatusA0.BackColor = Color.Red;
                            }
                            else
                            {
                                this.cmdStatusA0.Text = "Low";
                                this.cmdStatusA0.BackColor = Color.Lime;
                            }
                        }
                        // A1 is read from index 5, following A0 at index 4.
                        if (this.cbaA1.Checked == false)
                        {
                            if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[5])), "1", false) == 0)
                            {
                                this.cmdStatusA1.Text = "High";
                                this.cmdStatusA1.BackColor = Color.Red;
                            }
                            else
                            {
                                this.cmdStatusA1.Text = "Low";
                                this.cmdStatusA1.BackColor = Color.Lime;
                            }
                        }
                        if (this.cbaA2.Checked == false)
                        {
                            if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[6])), "1", false) == 0)
                            {
                                this.cmdStatusA2.Text = "High";
                                this.cmdStatusA2.BackColor = Color.Red;
                            }
                            else
                            {
                                this.cmdStatusA2.Text = "Low";
                                this.cmdStatusA2.BackColor = Color.Lime;
                            }
                        }
                        if (this.cbaA3.Checked == false)
                        {
                            if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[7])), "1", false) == 0)
                            {
                                this.cmdStatusA3.Text = "High";
                                this.cmdStatusA3.BackColor = Color.Red;
                            }
                            else
                            {
                                this.cmdStatusA3.Text = "Low";
                                this.cmdStatusA3.BackColor = Color.Lime;
                            }
                        }
                        // A5 is read from index 9. Index 8 lies between A3 and A5 and is never
                        // examined.
                        if (this.cbaA5.Checked == false)
                        {
                            if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[9])), "1", false) == 0)
                            {
                                this.cmdStatusA5.Text = "High";
                                this.cmdStatusA5.BackColor = Color.Red;
                            }
                            else
                            {
                                this.cmdStatusA5.Text = "Low";
                                this.cmdStatusA5.BackColor = Color.Lime;
                            }
                        }
                    }
                    else if ((Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[1])), "D", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[2])), "P", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "B", false) == 0))
                    {
                        //PORTB
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[4])), "1", false) == 0)
                        {
                            this.cmdStatusB0.Text = "High";
                            this.cmdStatusB0.BackColor = Color.Red;
                        }
                        else
                        {
                            this.cmdStatusB0.Text = "Low";
                            this.cmdStatusB0.BackColor = Color.Lime;
                        }
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[5])), "1", false) == 0)
                        {
                            this.cmdStatusB1.Text = "High";
                            this.cmdStatusB1.BackColor = Color.Red;
                        }
                        else
                        {
                            this.cmdStatusB1.Text = "Low";
                            this.cmdStatusB1.BackColor = Color.Lime;
                        }

                        // B0 and B1 have no analog option and are always refreshed. B2 is
                        // refreshed only when it is not in analog mode.
                        if (this.cbaB2.Checked == false)
                        {
                            if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[6])), "1", false) == 0)
                            {
                                this.cmdStatusB2.Text = "High";
                                this.cmdStatusB2.BackColor = Color.Red;
                            }
                            else
                            {
                                this.cmdStatusB2.Text = "Low";
                                this.cmdStatusB2.BackColor = Color.Lime;
                            }
                        }
                    }
                    else if ((Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[1])), "D", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[2])), "P", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "C", false) == 0))
                    {
                        //PORTC
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[4])), "1", false) == 0)
                        {
                            this.cmdStatusC0.Text = "High";
                            this.cmdStatusC0.BackColor = Color.Red;
                        }
                        else
                        {
                            this.cmdStatusC0.Text = "Low";
                            this.cmdStatusC0.BackColor = Color.Lime;
                        }
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[5])), "1", false) == 0)
                        {
                            this.cmdStatusC1.Text = "High";
                            this.cmdStatusC1.BackColor = Color.Red;
                        }
                        else
                        {
                            this.cmdStatusC1.Text = "Low";
                            this.cmdStatusC1.BackColor = Color.Lime;
                        }
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[6])), "1", false) == 0)
                        {
                            this.cmdStatusC2.Text = "High";
                            this.cmdStatusC2.BackColor = Color.Red;
                        }
                        else
                        {
                            this.cmdStatusC2.Text = "Low";
                            this.cmdStatusC2.BackColor = Color.Lime;
                        }
                        // C6 and C7 come from indexes 10 and 11. Indexes 7 to 9 are not used for
                        // port C.
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[10])), "1", false) == 0)
                        {
                            this.cmdStatusC6.Text = "High";
                            this.cmdStatusC6.BackColor = Color.Red;
                        }
                        else
                        {
                            this.cmdStatusC6.Text = "Low";
                            this.cmdStatusC6.BackColor = Color.Lime;
                        }
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[11])), "1", false) == 0)
                        {
                            this.cmdStatusC7.Text = "High";
                            this.cmdStatusC7.BackColor = Color.Red;
                        }
                        else
                        {
                            this.cmdStatusC7.Text = "Low";
                            this.cmdStatusC7.BackColor = Color.Lime;
                        }
                    }
                    else if ((Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[1])), "A", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[2])), "A", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[4])), "r", false) == 0))
                    {
                        //ADC Result
                        short adcValue = Conversions.ToShort(Conversions.ToString(Strings.Chr(rxBuf[8])) + Conversions.ToString(Strings.Chr(rxBuf[9])) + Conversions.ToString(Strings.Chr(rxBuf[10])) + Conversions.ToString(Strings.Chr(rxBuf[11])));

                        // Analog result frame, such as "<AA0r...>". Index 3 picks the channel, and
                        // indexes 8 to 11 must form a number for Conversions.ToShort, which
                        // otherwise throws. The voltage is value*5/1024, shown with two decimals.
                        // For example, "0512" gives 2560/1024.0 = 2.5, shown as "2.50V". "1023"
                        // gives 4.995..., which rounds to "5.00V".
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "0", false) == 0)
                        {
                            this.cmdStatusA0.Text = Strings.Format(((checked(adcValue * 5) / 1024.0)), "0.00") + "V";
                        }
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "1", false) == 0)
                        {
                            this.cmdStatusA1.Text = Strings.Format(((checked(adcValue * 5) / 1024.0)), "0.00") + "V";
                        }
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "2", false) == 0)
                        {
                            this.cmdStatusA2.Text = Strings.Format(((checked(adcValue * 5) / 1024.0)), "0.00") + "V";
                        }
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "3", false) == 0)
                        {
                            this.cmdStatusA3.Text = Strings.Format(((checked(adcValue * 5) / 1024.0)), "0.00") + "V";
                        }
                        // Channel digits other than 0, 1, 2, 3 and 5 match none of these tests,
                        // and the frame changes nothing.
                        if (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "5", false) == 0)
                        {
                            this.cmdStatusA5.Text = Strings.Format(((checked(adcValue * 5) / 1024.0)), "0.00") + "V";
                        }
                    }

                    else if ((Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[1])), "A", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[2])), "B", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[3])), "2", false) == 0) & (Operators.CompareString(Conversions.ToString(Strings.Chr(rxBuf[4])), "r", false) == 0))
                    {
                        // B2's analog frame "<AB2r...>" has the same digit positions and scaling
                        // as the port A result above.
                        short adcValue = Conversions.ToShort(Conversions.ToString(Strings.Chr(rxBuf[8])) + Conversions.ToString(Strings.Chr(rxBuf[9])) + Conversions.ToString(Strings.Chr(rxBuf[10])) + Conversions.ToString(Strings.Chr(rxBuf[11])));
                        this.cmdStatusB2.Text = Strings.Format(((checked(adcValue * 5) / 1024.0)), "0.00") + "V"; 
                    }
                }
                }
            }
        }

    /// <summary>
    /// The caption is the pin's direction state. Input switches to Output, which enables the
    /// High/Low button, and Output switches back. An "Analog" caption matches neither branch and
    /// sends nothing, but the button is disabled while it shows that.
    /// </summary>
    private void cmdTypeA0_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeA0.Text, "Input", false) == 0)
            {
                this.cmdTypeA0.Text = "Output";
                this.cmdStatusA0.Enabled = true;
                // The command is "(R" plus port letter, pin digit and 'o' or 'i'. The same pattern
                // repeats for every pin below.
                SerialPort1.Write("(RA0o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeA0.Text, "Output", false) == 0)
                {
                    this.cmdTypeA0.Text = "Input";
                    this.cmdStatusA0.Enabled = false;
                    // Going back to Input disables the status button. From now on its caption is
                    // driven only by the polled readings.
                    SerialPort1.Write("(RA0i)");
                }
            }
        }

        /// <summary>
        /// Same toggle as A0, for pin A1.
        /// </summary>
        private void cmdTypeA1_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeA1.Text, "Input", false) == 0)
            {
                this.cmdTypeA1.Text = "Output";
                this.cmdStatusA1.Enabled = true;
                SerialPort1.Write("(RA1o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeA1.Text, "Output", false) == 0)
                {
                    this.cmdTypeA1.Text = "Input";
                    this.cmdStatusA1.Enabled = false;
                    SerialPort1.Write("(RA1i)");
                }
            }
        }

        private void cmdTypeA2_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeA2.Text, "Input", false) == 0)
            {
                this.cmdTypeA2.Text = "Output";
                this.cmdStatusA2.Enabled = true;
               SerialPort1.Write("(RA2o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeA2.Text, "Output", false) == 0)
                {
                    this.cmdTypeA2.Text = "Input";
                    this.cmdStatusA2.Enabled = false;
                    SerialPort1.Write("(RA2i)");
                }
            }
        }

        private void cmdTypeA3_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeA3.Text, "Input", false) == 0)
            {
                this.cmdTypeA3.Text = "Output";
                this.cmdStatusA3.Enabled = true;
               SerialPort1.Write("(RA3o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeA3.Text, "Output", false) == 0)
                {
                    this.cmdTypeA3.Text = "Input";
                    this.cmdStatusA3.Enabled = false;
                    SerialPort1.Write("(RA3i)");
                }
            }
        }

        /// <summary>
        /// Same toggle for A5. Note that A4 is absent throughout the form.
        /// </summary>
        private void cmdTypeA5_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeA5.Text, "Input", false) == 0)
            {
                this.cmdTypeA5.Text = "Output";
                this.cmdStatusA5.Enabled = true;
                SerialPort1.Write("(RA5o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeA5.Text, "Output", false) == 0)
                {
                    this.cmdTypeA5.Text = "Input";
                    this.cmdStatusA5.Enabled = false;
                    SerialPort1.Write("(RA5i)");
                }
            }
        }

        /// <summary>
        /// Port B pins follow the same pattern, with 'B' in the command.
        /// </summary>
        private void cmdTypeB0_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeB0.Text, "Input", false) == 0)
            {
                this.cmdTypeB0.Text = "Output";
                this.cmdStatusB0.Enabled = true;
                SerialPort1.Write("(RB0o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeB0.Text, "Output", false) == 0)
                {
                    this.cmdTypeB0.Text = "Input";
                    this.cmdStatusB0.Enabled = false;
                    SerialPort1.Write("(RB0i)");
                }
            }
        }

        private void cmdTypeB1_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeB1.Text, "Input", false) == 0)
            {
                this.cmdTypeB1.Text = "Output";
                this.cmdStatusB1.Enabled = true;
                SerialPort1.Write("(RB1o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeB1.Text, "Output", false) == 0)
                {
                    this.cmdTypeB1.Text = "Input";
                    this.cmdStatusB1.Enabled = false;
                    SerialPort1.Write("(RB1i)");
                }
            }
        }

        private void cmdTypeB2_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeB2.Text, "Input", false) == 0)
            {
                this.cmdTypeB2.Text = "Output";
                this.cmdStatusB2.Enabled = true;
                SerialPort1.Write("(RB2o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeB2.Text, "Output", false) == 0)
                {
                    this.cmdTypeB2.Text = "Input";
                    this.cmdStatusB2.Enabled = false;
                    SerialPort1.Write("(RB2i)");
                }
            }
        }

        /// <summary>
        /// Port C pins follow the same pattern, with 'C' in the command.
        /// </summary>
        private void cmdTypeC0_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeC0.Text, "Input", false) == 0)
            {
                this.cmdTypeC0.Text = "Output";
                this.cmdStatusC0.Enabled = true;
                SerialPort1.Write("(RC0o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeC0.Text, "Output", false) == 0)
                {
                    this.cmdTypeC0.Text = "Input";
                    this.cmdStatusC0.Enabled = false;
                    SerialPort1.Write("(RC0i)");
                }
            }
        }

        private void cmdTypeC1_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeC1.Text, "Input", false) == 0)
            {
                this.cmdTypeC1.Text = "Output";
                this.cmdStatusC1.Enabled = true;
                SerialPort1.Write("(RC1o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeC1.Text, "Output", false) == 0)
                {
                    this.cmdTypeC1.Text = "Input";
                    this.cmdStatusC1.Enabled = false;
                    SerialPort1.Write("(RC1i)");
                }
            }
        }

        private void cmdTypeC2_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeC2.Text, "Input", false) == 0)
            {
                this.cmdTypeC2.Text = "Output";
                this.cmdStatusC2.Enabled = true;
                SerialPort1.Write("(RC2o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeC2.Text, "Output", false) == 0)
                {
                    this.cmdTypeC2.Text = "Input";
                    this.cmdStatusC2.Enabled = false;
                    SerialPort1.Write("(RC2i)");
                }
            }
        }

        private void cmdTypeC6_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeC6.Text, "Input", false) == 0)
            {
                this.cmdTypeC6.Text = "Output";
                this.cmdStatusC6.Enabled = true;
                SerialPort1.Write("(RC6o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeC6.Text, "Output", false) == 0)
                {
                    this.cmdTypeC6.Text = "Input";
                    this.cmdStatusC6.Enabled = false;
                    SerialPort1.Write("(RC6i)");
                }
            }
        }

        /// <summary>
        /// C7 is the last direction toggle. Pins C3 to C5 have no controls.
        /// </summary>
        private void cmdTypeC7_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdTypeC7.Text, "Input", false) == 0)
            {
                this.cmdTypeC7.Text = "Output";
                this.cmdStatusC7.Enabled = true;
                SerialPort1.Write("(RC7o)");
            }
            else
            {
                if (Operators.CompareString(this.cmdTypeC7.Text, "Output", false) == 0)
                {
                    this.cmdTypeC7.Text = "Input";
                    this.cmdStatusC7.Enabled = false;
                    SerialPort1.Write("(RC7i)");
                }
            }
        }

        /// <summary>
        /// Flips the displayed level and sends the matching command, ending in '1' for High or '0'
        /// for Low. The display updates before any reply arrives, and the next port poll in Timer1
        /// rewrites the caption from what the board reports.
        /// </summary>
        private void cmdStatusA0_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusA0.Text, "Low", false) == 0)
            {
                this.cmdStatusA0.Text = "High";
                this.cmdStatusA0.BackColor = Color.Red;
                // High is shown red and Low lime, the same colours dataUpdate uses for readings.
                SerialPort1.Write("(RA01)");
            }
            else
            {
                this.cmdStatusA0.Text = "Low";
                this.cmdStatusA0.BackColor = Color.Lime;
                SerialPort1.Write("(RA00)");
            }
        }

        private void cmdStatusA1_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusA1.Text, "Low", false) == 0)
            {
                this.cmdStatusA1.Text = "High";
                this.cmdStatusA1.BackColor = Color.Red;
               SerialPort1.Write("(RA11)");
            }
            else
            {
                this.cmdStatusA1.Text = "Low";
                this.cmdStatusA1.BackColor = Color.Lime;
               SerialPort1.Write("(RA10)");
            }
        }

        private void cmdStatusA2_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusA2.Text, "Low", false) == 0)
            {
                this.cmdStatusA2.Text = "High";
                this.cmdStatusA2.BackColor = Color.Red;
                SerialPort1.Write("(RA21)");
            }
            else
            {
                this.cmdStatusA2.Text = "Low";
                this.cmdStatusA2.BackColor = Color.Lime;
                SerialPort1.Write("(RA20)");
            }
        }

        private void cmdStatusA3_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusA3.Text, "Low", false) == 0)
            {
                this.cmdStatusA3.Text = "High";
                this.cmdStatusA3.BackColor = Color.Red;
                SerialPort1.Write("(RA31)");
            }
            else
            {
                this.cmdStatusA3.Text = "Low";
                this.cmdStatusA3.BackColor = Color.Lime;
                SerialPort1.Write("(RA30)");
            }
        }

        private void cmdStatusA5_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusA5.Text, "Low", false) == 0)
            {
                this.cmdStatusA5.Text = "High";
                this.cmdStatusA5.BackColor = Color.Red;
                SerialPort1.Write("(RA51)");
            }
            else
            {
                this.cmdStatusA5.Text = "Low";
                this.cmdStatusA5.BackColor = Color.Lime;
                SerialPort1.Write("(RA50)");
            }
        }

        /// <summary>
        /// Port B levels use the same command shape with 'B'.
        /// </summary>
        private void cmdStatusB0_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusB0.Text, "Low", false) == 0)
            {
                this.cmdStatusB0.Text = "High";
                this.cmdStatusB0.BackColor = Color.Red;
                SerialPort1.Write("(RB01)");
            }
            else
            {
                this.cmdStatusB0.Text = "Low";
                this.cmdStatusB0.BackColor = Color.Lime;
                SerialPort1.Write("(RB00)");
            }
        }

        private void cmdStatusB1_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusB1.Text, "Low", false) == 0)
            {
                this.cmdStatusB1.Text = "High";
                this.cmdStatusB1.BackColor = Color.Red;
                SerialPort1.Write("(RB11)");
            }
            else
            {
                this.cmdStatusB1.Text = "Low";
                this.cmdStatusB1.BackColor = Color.Lime;
                SerialPort1.Write("(RB10)");
            }
        }

        private void cmdStatusB2_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusB2.Text, "Low", false) == 0)
            {
                this.cmdStatusB2.Text = "High";
                this.cmdStatusB2.BackColor = Color.Red;
                SerialPort1.Write("(RB21)");
            }
            else
            {
                this.cmdStatusB2.Text = "Low";
                this.cmdStatusB2.BackColor = Color.Lime;
                SerialPort1.Write("(RB20)");
            }
        }

        /// <summary>
        /// Port C levels use the same command shape with 'C'.
        /// </summary>
        private void cmdStatusC0_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusC0.Text, "Low", false) == 0)
            {
                this.cmdStatusC0.Text = "High";
                this.cmdStatusC0.BackColor = Color.Red;
                SerialPort1.Write("(RC01)");
            }
            else
            {
                this.cmdStatusC0.Text = "Low";
                this.cmdStatusC0.BackColor = Color.Lime;
                SerialPort1.Write("(RC00)");
            }
        }

        private void cmdStatusC1_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusC1.Text, "Low", false) == 0)
            {
                this.cmdStatusC1.Text = "High";
                this.cmdStatusC1.BackColor = Color.Red;
                SerialPort1.Write("(RC11)");
            }
            else
            {
                this.cmdStatusC1.Text = "Low";
                this.cmdStatusC1.BackColor = Color.Lime;
                SerialPort1.Write("(RC10)");
            }
        }

        private void cmdStatusC2_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusC2.Text, "Low", false) == 0)
            {
                this.cmdStatusC2.Text = "High";
                this.cmdStatusC2.BackColor = Color.Red;
                SerialPort1.Write("(RC21)");

            }
            else
            {
                this.cmdStatusC2.Text = "Low";
                this.cmdStatusC2.BackColor = Color.Lime;
                SerialPort1.Write("(RC20)");
            }
        }
        
        private void cmdStatusC6_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusC6.Text, "Low", false) == 0)
            {
                this.cmdStatusC6.Text = "High";
                this.cmdStatusC6.BackColor = Color.Red;
                SerialPort1.Write("(RC61)");
            }
            else
            {
                this.cmdStatusC6.Text = "Low";
                this.cmdStatusC6.BackColor = Color.Lime;
                SerialPort1.Write("(RC60)");
            }
        }

        private void cmdStatusC7_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdStatusC7.Text, "Low", false) == 0)
            {
                this.cmdStatusC7.Text = "High";
                this.cmdStatusC7.BackColor = Color.Red;
                SerialPort1.Write("(RC71)");
            }
            else
            {
                this.cmdStatusC7.Text = "Low";
                this.cmdStatusC7.BackColor = Color.Lime;
                SerialPort1.Write("(RC70)");
            }
        }

        /// <summary>
        /// The analog boxes form a chain. Ticking one unlocks the next box and locks the previous
        /// one, so boxes can only be ticked in the order A0, A1, A2, A3, A5, B2 and only the last
        /// ticked box can be cleared. Clearing A0 is possible only once A1 is clear, because A0 is
        /// locked while A1 is ticked.
        /// </summary>
        private void cbaA0_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbaA0.Checked == true)
            {
                this.cbaA1.Enabled = true;
                this.cmdTypeA0.Text = "Analog";
                this.cmdTypeA0.Enabled = false;
                this.cmdStatusA0.Enabled = false;
                // Yellow marks an analog pin. The caption stays as it was until an analog result
                // frame replaces it with a voltage.
                this.cmdStatusA0.BackColor = Color.Yellow;
                // The command suffix 'a' selects analog. From now on Timer1 requests readings for
                // this channel.
                SerialPort1.Write("(RA0a)");
            }
            else
            {
                this.cbaA1.Enabled = false;
                this.cmdTypeA0.Text = "Input";
                this.cmdTypeA0.Enabled = true;
                this.cmdStatusA0.Enabled = false;
                // Unticking returns the pin to Input and re-enables its direction button. The
                // yellow colour stays until the next digital poll repaints the status button.
                SerialPort1.Write("(RA0i)");
            }
        }

        /// <summary>
        /// Middle link of the chain: ticking A1 locks A0 and unlocks A2, and unticking reverses
        /// both.
        /// </summary>
        private void cbaA1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbaA1.Checked == true)
            {
                this.cbaA0.Enabled = false;
                this.cbaA2.Enabled = true;
                this.cmdTypeA1.Text = "Analog";
                this.cmdTypeA1.Enabled = false;
                this.cmdStatusA1.Enabled = false;
                this.cmdStatusA1.BackColor = Color.Yellow;
                SerialPort1.Write("(RA1a)");
            }
            else
            {
                this.cbaA0.Enabled = true;
                this.cbaA2.Enabled = false;
                this.cmdTypeA1.Text = "Input";
                this.cmdTypeA1.Enabled = true;
                this.cmdStatusA1.Enabled = false;
                SerialPort1.Write("(RA1i)");
            }
        }

        private void cbaA2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbaA2.Checked == true)
            {
                this.cbaA1.Enabled = false;
                this.cbaA3.Enabled = true;
                this.cmdTypeA2.Text = "Analog";
                this.cmdTypeA2.Enabled = false;
                this.cmdStatusA2.Enabled = false;
                this.cmdStatusA2.BackColor = Color.Yellow;
                SerialPort1.Write("(RA2a)");
            }
            else
            {
                this.cbaA1.Enabled = true;
                this.cbaA3.Enabled = false;
                this.cmdTypeA2.Text = "Input";
                this.cmdTypeA2.Enabled = true;
                this.cmdStatusA2.Enabled = false;
                SerialPort1.Write("(RA2i)");
            }
        }

        private void cbaA3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbaA3.Checked == true)
            {
                this.cbaA2.Enabled = false;
                this.cbaA5.Enabled = true;
                this.cmdTypeA3.Text = "Analog";
                this.cmdTypeA3.Enabled = false;
                this.cmdStatusA3.Enabled = false;
                this.cmdStatusA3.BackColor = Color.Yellow;
                SerialPort1.Write("(RA3a)");
            }
            else
            {
                this.cbaA2.Enabled = true;
                this.cbaA5.Enabled = false;
                this.cmdTypeA3.Text = "Input";
                this.cmdTypeA3.Enabled = true;
                this.cmdStatusA3.Enabled = false;
                SerialPort1.Write("(RA3i)");
            }
        }

        /// <summary>
        /// Ticking A5 unlocks B2, the last box in the chain.
        /// </summary>
        private void cbaA5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbaA5.Checked == true)
            {
                this.cbaA3.Enabled = false;
                this.cbaB2.Enabled = true;
                this.cmdTypeA5.Text = "Analog";
                this.cmdTypeA5.Enabled = false;
                this.cmdStatusA5.Enabled = false;
                this.cmdStatusA5.BackColor = Color.Yellow;
                SerialPort1.Write("(RA5a)");
            }
            else
            {
                this.cbaA3.Enabled = true;
                this.cbaB2.Enabled = false;
                this.cmdTypeA5.Text = "Input";
                this.cmdTypeA5.Enabled = true;
                this.cmdStatusA5.Enabled = false;
                SerialPort1.Write("(RA5i)");
            }
        }

        /// <summary>
        /// B2 ends the chain, so ticking it only locks A5.
        /// </summary>
        private void cbaB2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.cbaB2.Checked == true)
            {
                this.cbaA5.Enabled = false;
                this.cmdTypeB2.Text = "Analog";
                this.cmdTypeB2.Enabled = false;
                this.cmdStatusB2.Enabled = false;
                this.cmdStatusB2.BackColor = Color.Yellow;
                SerialPort1.Write("(RB2a)");
            }
            else
            {
                this.cbaA5.Enabled = true;
                this.cmdTypeB2.Text = "Input";
                this.cmdTypeB2.Enabled = true;
                this.cmdStatusB2.Enabled = false;
                SerialPort1.Write("(RB2i)");
            }
        }

        /// <summary>
        /// The LED state is kept only in the caption. No reading ever updates it, so it shows what
        /// was last sent.
        /// </summary>
        private void cmdGrnLED_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdGrnLED.Text, "Off", false) == 0)
            {
                this.cmdGrnLED.Text = "On";
                // The green LED is driven through the port B pin-4 command.
                SerialPort1.Write("(RB41)");
            }
            else
            {
                this.cmdGrnLED.Text = "Off";
                SerialPort1.Write("(RB40)");
            }
        }

        private void cmdRedLED_Click(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdRedLED.Text, "Off", false) == 0)
            {
                this.cmdRedLED.Text = "On";
                // The red LED is driven through the port B pin-5 command.
                SerialPort1.Write("(RB51)");
            }
            else
            {
                this.cmdRedLED.Text = "Off";
                SerialPort1.Write("(RB50)");
            }
        }

        /// <summary>
        /// Fires at the WinForms default interval of 100 ms, since none is set. It walks timer_step
        /// through 1 to 7, so each step repeats about every 700 ms. Step 1 polls all three digital
        /// ports, and steps 2 to 7 each poll one analog channel only when its box is ticked.
        /// </summary>
        private void Timer1_Tick(object sender, System.EventArgs e)
        {
            // Mono never raises SerialPort.DataReceived: hand what the port holds to dataUpdate here.
            if (Type.GetType("Mono.Runtime") != null && SerialPort1.BytesToRead > 0)
            {
                // Runs on the UI thread, so dataUpdate can be called directly here without
                // BeginInvoke.
                dataUpdate(SerialPort1.ReadExisting());
            }
            checked
            {
                // The three digital reads are sent together. Their replies arrive as separate
                // '<DPx...>' frames.
                if (timer_step == 1)
                {
                    SerialPort1.Write("(DPA)");
                    SerialPort1.Write("(DPB)");
                    SerialPort1.Write("(DPC)");
                }
                else if (timer_step == 2)
                {
                    // Each analog channel is sent a 'c' command and then an 'r' command. The 'r'
                    // reply is the frame that dataUpdate decodes into a voltage.
                    if (this.cbaA0.Checked == true)
                    {
                        SerialPort1.Write("(AA0c)");
                        SerialPort1.Write("(AA0r)");
                    }
                }
                else if (timer_step == 3)
                {
                    if (this.cbaA1.Checked == true)
                    {
                        SerialPort1.Write("(AA1c)");
                        SerialPort1.Write("(AA1r)");
                    }
                }
                else if (timer_step == 4)
                {
                    if (this.cbaA2.Checked == true)
                    {
                        SerialPort1.Write("(AA2c)");
                        SerialPort1.Write("(AA2r)");
                    }
                }
                else if (timer_step == 5)
                {
                    if (this.cbaA3.Checked == true)
                    {
                        SerialPort1.Write("(AA3c)");
                        SerialPort1.Write("(AA3r)");
                    }
                }
                else if (timer_step == 6)
                {
                    if (this.cbaA5.Checked == true)
                    {
                        SerialPort1.Write("(AA5c)");
                        SerialPort1.Write("(AA5r)");
                    }
                }
                else if (timer_step == 7)
                {
                    if (this.cbaB2.Checked == true)
                    {
                        SerialPort1.Write("(AB2c)");
                        SerialPort1.Write("(AB2r)");
                    }
                    // Resetting to 0 before the increment below makes the next tick run step 1,
                    // closing the cycle.
                    timer_step = 0;
                }
                // Checked arithmetic, but the value never exceeds 7, so it cannot overflow.
                ++timer_step;
            }
        }

        /// <summary>
        /// Ticks every 500 ms from startup and is stopped while connected. The caption check keeps
        /// the list from being rebuilt if a tick arrives while connected.
        /// </summary>
        private void Timer2_Tick(object sender, System.EventArgs e)
        {
            if (Operators.CompareString(this.cmdConnect.Text, "Connect", false) == 0)
            {
                // Clearing before adding keeps ports that have disappeared out of the list, and
                // avoids duplicate names.
                this.cboPort.Items.Clear();
                this.cboPort.Items.AddRange(SerialPort.GetPortNames());
            }
        }

        /// <summary>
        /// Delegate matching dataUpdate's signature, used by SerialPort1_DataReceived to pass the
        /// received text through BeginInvoke.
        /// </summary>
        public delegate void StringSubPointer(string Buffer);

    }
}
