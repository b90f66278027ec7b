namespace ioControl
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.gbSerialSetting = new System.Windows.Forms.GroupBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.picbox_logo = new System.Windows.Forms.PictureBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.cmdConnect = new System.Windows.Forms.Button();
            this.gbPort = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cbaB2 = new System.Windows.Forms.CheckBox();
            this.cbaA5 = new System.Windows.Forms.CheckBox();
            this.Label27 = new System.Windows.Forms.Label();
            this.cmdRedLED = new System.Windows.Forms.Button();
            this.cmdGrnLED = new System.Windows.Forms.Button();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.cmdTypeC7 = new System.Windows.Forms.Button();
            this.cmdStatusC7 = new System.Windows.Forms.Button();
            this.cmdTypeC6 = new System.Windows.Forms.Button();
            this.cmdStatusC6 = new System.Windows.Forms.Button();
            this.cmdTypeC2 = new System.Windows.Forms.Button();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.cmdStatusC2 = new System.Windows.Forms.Button();
            this.cmdStatusC1 = new System.Windows.Forms.Button();
            this.cmdTypeC1 = new System.Windows.Forms.Button();
            this.cmdStatusC0 = new System.Windows.Forms.Button();
            this.cmdTypeC0 = new System.Windows.Forms.Button();
            this.Label22 = new System.Windows.Forms.Label();
            this.cmdTypeB2 = new System.Windows.Forms.Button();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.cmdStatusB2 = new System.Windows.Forms.Button();
            this.cmdStatusB1 = new System.Windows.Forms.Button();
            this.cmdTypeB1 = new System.Windows.Forms.Button();
            this.cmdStatusB0 = new System.Windows.Forms.Button();
            this.cmdTypeB0 = new System.Windows.Forms.Button();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmdTypeA5 = new System.Windows.Forms.Button();
            this.cmdStatusA5 = new System.Windows.Forms.Button();
            this.cbaA3 = new System.Windows.Forms.CheckBox();
            this.cbaA2 = new System.Windows.Forms.CheckBox();
            this.cbaA1 = new System.Windows.Forms.CheckBox();
            this.cbaA0 = new System.Windows.Forms.CheckBox();
            this.cmdTypeA0 = new System.Windows.Forms.Button();
            this.cmdTypeA1 = new System.Windows.Forms.Button();
            this.lblA3 = new System.Windows.Forms.Label();
            this.cmdTypeA3 = new System.Windows.Forms.Button();
            this.cmdStatusA3 = new System.Windows.Forms.Button();
            this.cmdTypeA2 = new System.Windows.Forms.Button();
            this.lblA2 = new System.Windows.Forms.Label();
            this.lblA1 = new System.Windows.Forms.Label();
            this.cmdStatusA2 = new System.Windows.Forms.Button();
            this.cmdStatusA1 = new System.Windows.Forms.Button();
            this.cmdStatusA0 = new System.Windows.Forms.Button();
            this.lblA0 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.LineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.Timer2 = new System.Windows.Forms.Timer(this.components);
            this.gbSerialSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_logo)).BeginInit();
            this.gbPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // SerialPort1
            // 
            this.SerialPort1.BaudRate = 115200;
            this.SerialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort1_DataReceived);
            // 
            // gbSerialSetting
            // 
            this.gbSerialSetting.Controls.Add(this.TextBox1);
            this.gbSerialSetting.Controls.Add(this.picbox_logo);
            this.gbSerialSetting.Controls.Add(this.lblModel);
            this.gbSerialSetting.Controls.Add(this.Label1);
            this.gbSerialSetting.Controls.Add(this.cboPort);
            this.gbSerialSetting.Controls.Add(this.cmdConnect);
            this.gbSerialSetting.Location = new System.Drawing.Point(263, 3);
            this.gbSerialSetting.Name = "gbSerialSetting";
            this.gbSerialSetting.Size = new System.Drawing.Size(137, 180);
            this.gbSerialSetting.TabIndex = 4;
            this.gbSerialSetting.TabStop = false;
            this.gbSerialSetting.Text = "Comm. Setting";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(3, 113);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(79, 20);
            this.TextBox1.TabIndex = 19;
            this.TextBox1.Visible = false;
            // 
            // picbox_logo
            // 
            this.picbox_logo.Image = ((System.Drawing.Image)(resources.GetObject("picbox_logo.Image")));
            this.picbox_logo.Location = new System.Drawing.Point(88, 111);
            this.picbox_logo.Name = "picbox_logo";
            this.picbox_logo.Size = new System.Drawing.Size(43, 63);
            this.picbox_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picbox_logo.TabIndex = 18;
            this.picbox_logo.TabStop = false;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(4, 162);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(42, 13);
            this.lblModel.TabIndex = 7;
            this.lblModel.Text = "Model: ";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(19, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(29, 13);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Port:";
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(54, 20);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(66, 21);
            this.cboPort.TabIndex = 5;
            // 
            // cmdConnect
            // 
            this.cmdConnect.Location = new System.Drawing.Point(22, 49);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(98, 24);
            this.cmdConnect.TabIndex = 3;
            this.cmdConnect.Text = "Connect";
            this.cmdConnect.UseVisualStyleBackColor = true;
            this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
            // 
            // gbPort
            // 
            this.gbPort.Controls.Add(this.Label2);
            this.gbPort.Controls.Add(this.cbaB2);
            this.gbPort.Controls.Add(this.cbaA5);
            this.gbPort.Controls.Add(this.Label27);
            this.gbPort.Controls.Add(this.cmdRedLED);
            this.gbPort.Controls.Add(this.cmdGrnLED);
            this.gbPort.Controls.Add(this.Label18);
            this.gbPort.Controls.Add(this.Label19);
            this.gbPort.Controls.Add(this.cmdTypeC7);
            this.gbPort.Controls.Add(this.cmdStatusC7);
            this.gbPort.Controls.Add(this.cmdTypeC6);
            this.gbPort.Controls.Add(this.cmdStatusC6);
            this.gbPort.Controls.Add(this.cmdTypeC2);
            this.gbPort.Controls.Add(this.Label20);
            this.gbPort.Controls.Add(this.Label21);
            this.gbPort.Controls.Add(this.cmdStatusC2);
            this.gbPort.Controls.Add(this.cmdStatusC1);
            this.gbPort.Controls.Add(this.cmdTypeC1);
            this.gbPort.Controls.Add(this.cmdStatusC0);
            this.gbPort.Controls.Add(this.cmdTypeC0);
            this.gbPort.Controls.Add(this.Label22);
            this.gbPort.Controls.Add(this.cmdTypeB2);
            this.gbPort.Controls.Add(this.Label12);
            this.gbPort.Controls.Add(this.Label13);
            this.gbPort.Controls.Add(this.cmdStatusB2);
            this.gbPort.Controls.Add(this.cmdStatusB1);
            this.gbPort.Controls.Add(this.cmdTypeB1);
            this.gbPort.Controls.Add(this.cmdStatusB0);
            this.gbPort.Controls.Add(this.cmdTypeB0);
            this.gbPort.Controls.Add(this.Label14);
            this.gbPort.Controls.Add(this.Label3);
            this.gbPort.Controls.Add(this.cmdTypeA5);
            this.gbPort.Controls.Add(this.cmdStatusA5);
            this.gbPort.Controls.Add(this.cbaA3);
            this.gbPort.Controls.Add(this.cbaA2);
            this.gbPort.Controls.Add(this.cbaA1);
            this.gbPort.Controls.Add(this.cbaA0);
            this.gbPort.Controls.Add(this.cmdTypeA0);
            this.gbPort.Controls.Add(this.cmdTypeA1);
            this.gbPort.Controls.Add(this.lblA3);
            this.gbPort.Controls.Add(this.cmdTypeA3);
            this.gbPort.Controls.Add(this.cmdStatusA3);
            this.gbPort.Controls.Add(this.cmdTypeA2);
            this.gbPort.Controls.Add(this.lblA2);
            this.gbPort.Controls.Add(this.lblA1);
            this.gbPort.Controls.Add(this.cmdStatusA2);
            this.gbPort.Controls.Add(this.cmdStatusA1);
            this.gbPort.Controls.Add(this.cmdStatusA0);
            this.gbPort.Controls.Add(this.lblA0);
            this.gbPort.Controls.Add(this.Label9);
            this.gbPort.Controls.Add(this.Label4);
            this.gbPort.Controls.Add(this.Label10);
            this.gbPort.Controls.Add(this.Label11);
            this.gbPort.Controls.Add(this.ShapeContainer1);
            this.gbPort.Enabled = false;
            this.gbPort.Location = new System.Drawing.Point(6, 3);
            this.gbPort.Name = "gbPort";
            this.gbPort.Size = new System.Drawing.Size(251, 473);
            this.gbPort.TabIndex = 11;
            this.gbPort.TabStop = false;
            this.gbPort.Text = "Port";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(93, 462);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(147, 13);
            this.Label2.TabIndex = 18;
            this.Label2.Text = " taldeTor Technologies © 2012";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbaB2
            // 
            this.cbaB2.AutoSize = true;
            this.cbaB2.Location = new System.Drawing.Point(205, 258);
            this.cbaB2.Name = "cbaB2";
            this.cbaB2.Size = new System.Drawing.Size(15, 14);
            this.cbaB2.TabIndex = 118;
            this.cbaB2.UseVisualStyleBackColor = true;
            this.cbaB2.CheckedChanged += new System.EventHandler(this.cbaB2_CheckedChanged);
            // 
            // cbaA5
            // 
            this.cbaA5.AutoSize = true;
            this.cbaA5.Location = new System.Drawing.Point(205, 171);
            this.cbaA5.Name = "cbaA5";
            this.cbaA5.Size = new System.Drawing.Size(15, 14);
            this.cbaA5.TabIndex = 117;
            this.cbaA5.UseVisualStyleBackColor = true;
            this.cbaA5.CheckedChanged += new System.EventHandler(this.cbaA5_CheckedChanged);
            // 
            // Label27
            // 
            this.Label27.AutoSize = true;
            this.Label27.Location = new System.Drawing.Point(20, 429);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(28, 13);
            this.Label27.TabIndex = 116;
            this.Label27.Text = "LED";
            // 
            // cmdRedLED
            // 
            this.cmdRedLED.BackColor = System.Drawing.Color.Red;
            this.cmdRedLED.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdRedLED.Location = new System.Drawing.Point(117, 426);
            this.cmdRedLED.Name = "cmdRedLED";
            this.cmdRedLED.Size = new System.Drawing.Size(49, 23);
            this.cmdRedLED.TabIndex = 115;
            this.cmdRedLED.Text = "Off";
            this.cmdRedLED.UseVisualStyleBackColor = false;
            this.cmdRedLED.Click += new System.EventHandler(this.cmdRedLED_Click);
            // 
            // cmdGrnLED
            // 
            this.cmdGrnLED.BackColor = System.Drawing.Color.Lime;
            this.cmdGrnLED.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGrnLED.Location = new System.Drawing.Point(54, 426);
            this.cmdGrnLED.Name = "cmdGrnLED";
            this.cmdGrnLED.Size = new System.Drawing.Size(49, 23);
            this.cmdGrnLED.TabIndex = 114;
            this.cmdGrnLED.Text = "Off";
            this.cmdGrnLED.UseVisualStyleBackColor = false;
            this.cmdGrnLED.Click += new System.EventHandler(this.cmdGrnLED_Click);
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(24, 403);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(20, 13);
            this.Label18.TabIndex = 113;
            this.Label18.Text = "C7";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(24, 374);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(20, 13);
            this.Label19.TabIndex = 112;
            this.Label19.Text = "C6";
            // 
            // cmdTypeC7
            // 
            this.cmdTypeC7.Location = new System.Drawing.Point(50, 398);
            this.cmdTypeC7.Name = "cmdTypeC7";
            this.cmdTypeC7.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeC7.TabIndex = 111;
            this.cmdTypeC7.Text = "Input";
            this.cmdTypeC7.UseVisualStyleBackColor = true;
            this.cmdTypeC7.Click += new System.EventHandler(this.cmdTypeC7_Click);
            // 
            // cmdStatusC7
            // 
            this.cmdStatusC7.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusC7.Enabled = false;
            this.cmdStatusC7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusC7.Location = new System.Drawing.Point(114, 398);
            this.cmdStatusC7.Name = "cmdStatusC7";
            this.cmdStatusC7.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusC7.TabIndex = 110;
            this.cmdStatusC7.Text = "Low";
            this.cmdStatusC7.UseVisualStyleBackColor = false;
            this.cmdStatusC7.Click += new System.EventHandler(this.cmdStatusC7_Click);
            // 
            // cmdTypeC6
            // 
            this.cmdTypeC6.Location = new System.Drawing.Point(50, 369);
            this.cmdTypeC6.Name = "cmdTypeC6";
            this.cmdTypeC6.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeC6.TabIndex = 109;
            this.cmdTypeC6.Text = "Input";
            this.cmdTypeC6.UseVisualStyleBackColor = true;
            this.cmdTypeC6.Click += new System.EventHandler(this.cmdTypeC6_Click);
            // 
            // cmdStatusC6
            // 
            this.cmdStatusC6.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusC6.Enabled = false;
            this.cmdStatusC6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusC6.Location = new System.Drawing.Point(114, 369);
            this.cmdStatusC6.Name = "cmdStatusC6";
            this.cmdStatusC6.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusC6.TabIndex = 108;
            this.cmdStatusC6.Text = "Low";
            this.cmdStatusC6.UseVisualStyleBackColor = false;
            this.cmdStatusC6.Click += new System.EventHandler(this.cmdStatusC6_Click);
            // 
            // cmdTypeC2
            // 
            this.cmdTypeC2.Location = new System.Drawing.Point(50, 340);
            this.cmdTypeC2.Name = "cmdTypeC2";
            this.cmdTypeC2.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeC2.TabIndex = 107;
            this.cmdTypeC2.Text = "Input";
            this.cmdTypeC2.UseVisualStyleBackColor = true;
            this.cmdTypeC2.Click += new System.EventHandler(this.cmdTypeC2_Click);
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(24, 345);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(20, 13);
            this.Label20.TabIndex = 106;
            this.Label20.Text = "C2";
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(24, 316);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(20, 13);
            this.Label21.TabIndex = 105;
            this.Label21.Text = "C1";
            // 
            // cmdStatusC2
            // 
            this.cmdStatusC2.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusC2.Enabled = false;
            this.cmdStatusC2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusC2.Location = new System.Drawing.Point(114, 340);
            this.cmdStatusC2.Name = "cmdStatusC2";
            this.cmdStatusC2.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusC2.TabIndex = 104;
            this.cmdStatusC2.Text = "Low";
            this.cmdStatusC2.UseVisualStyleBackColor = false;
            this.cmdStatusC2.Click += new System.EventHandler(this.cmdStatusC2_Click);
            // 
            // cmdStatusC1
            // 
            this.cmdStatusC1.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusC1.Enabled = false;
            this.cmdStatusC1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusC1.Location = new System.Drawing.Point(114, 311);
            this.cmdStatusC1.Name = "cmdStatusC1";
            this.cmdStatusC1.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusC1.TabIndex = 103;
            this.cmdStatusC1.Text = "Low";
            this.cmdStatusC1.UseVisualStyleBackColor = false;
            this.cmdStatusC1.Click += new System.EventHandler(this.cmdStatusC1_Click);
            // 
            // cmdTypeC1
            // 
            this.cmdTypeC1.Location = new System.Drawing.Point(50, 311);
            this.cmdTypeC1.Name = "cmdTypeC1";
            this.cmdTypeC1.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeC1.TabIndex = 102;
            this.cmdTypeC1.Text = "Input";
            this.cmdTypeC1.UseVisualStyleBackColor = true;
            this.cmdTypeC1.Click += new System.EventHandler(this.cmdTypeC1_Click);
            // 
            // cmdStatusC0
            // 
            this.cmdStatusC0.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusC0.Enabled = false;
            this.cmdStatusC0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusC0.Location = new System.Drawing.Point(114, 282);
            this.cmdStatusC0.Name = "cmdStatusC0";
            this.cmdStatusC0.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusC0.TabIndex = 101;
            this.cmdStatusC0.Text = "Low";
            this.cmdStatusC0.UseVisualStyleBackColor = false;
            this.cmdStatusC0.Click += new System.EventHandler(this.cmdStatusC0_Click);
            // 
            // cmdTypeC0
            // 
            this.cmdTypeC0.Location = new System.Drawing.Point(50, 282);
            this.cmdTypeC0.Name = "cmdTypeC0";
            this.cmdTypeC0.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeC0.TabIndex = 100;
            this.cmdTypeC0.Text = "Input";
            this.cmdTypeC0.UseVisualStyleBackColor = true;
            this.cmdTypeC0.Click += new System.EventHandler(this.cmdTypeC0_Click);
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(24, 287);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(20, 13);
            this.Label22.TabIndex = 99;
            this.Label22.Text = "C0";
            // 
            // cmdTypeB2
            // 
            this.cmdTypeB2.Location = new System.Drawing.Point(50, 253);
            this.cmdTypeB2.Name = "cmdTypeB2";
            this.cmdTypeB2.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeB2.TabIndex = 98;
            this.cmdTypeB2.Text = "Input";
            this.cmdTypeB2.UseVisualStyleBackColor = true;
            this.cmdTypeB2.Click += new System.EventHandler(this.cmdTypeB2_Click);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(24, 258);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(20, 13);
            this.Label12.TabIndex = 97;
            this.Label12.Text = "B2";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(24, 229);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(20, 13);
            this.Label13.TabIndex = 96;
            this.Label13.Text = "B1";
            // 
            // cmdStatusB2
            // 
            this.cmdStatusB2.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusB2.Enabled = false;
            this.cmdStatusB2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusB2.Location = new System.Drawing.Point(114, 253);
            this.cmdStatusB2.Name = "cmdStatusB2";
            this.cmdStatusB2.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusB2.TabIndex = 95;
            this.cmdStatusB2.Text = "Low";
            this.cmdStatusB2.UseVisualStyleBackColor = false;
            this.cmdStatusB2.Click += new System.EventHandler(this.cmdStatusB2_Click);
            // 
            // cmdStatusB1
            // 
            this.cmdStatusB1.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusB1.Enabled = false;
            this.cmdStatusB1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusB1.Location = new System.Drawing.Point(114, 224);
            this.cmdStatusB1.Name = "cmdStatusB1";
            this.cmdStatusB1.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusB1.TabIndex = 94;
            this.cmdStatusB1.Text = "Low";
            this.cmdStatusB1.UseVisualStyleBackColor = false;
            this.cmdStatusB1.Click += new System.EventHandler(this.cmdStatusB1_Click);
            // 
            // cmdTypeB1
            // 
            this.cmdTypeB1.Location = new System.Drawing.Point(50, 224);
            this.cmdTypeB1.Name = "cmdTypeB1";
            this.cmdTypeB1.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeB1.TabIndex = 93;
            this.cmdTypeB1.Text = "Input";
            this.cmdTypeB1.UseVisualStyleBackColor = true;
            this.cmdTypeB1.Click += new System.EventHandler(this.cmdTypeB1_Click);
            // 
            // cmdStatusB0
            // 
            this.cmdStatusB0.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusB0.Enabled = false;
            this.cmdStatusB0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusB0.Location = new System.Drawing.Point(114, 195);
            this.cmdStatusB0.Name = "cmdStatusB0";
            this.cmdStatusB0.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusB0.TabIndex = 92;
            this.cmdStatusB0.Text = "Low";
            this.cmdStatusB0.UseVisualStyleBackColor = false;
            this.cmdStatusB0.Click += new System.EventHandler(this.cmdStatusB0_Click);
            // 
            // cmdTypeB0
            // 
            this.cmdTypeB0.Location = new System.Drawing.Point(50, 195);
            this.cmdTypeB0.Name = "cmdTypeB0";
            this.cmdTypeB0.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeB0.TabIndex = 91;
            this.cmdTypeB0.Text = "Input";
            this.cmdTypeB0.UseVisualStyleBackColor = true;
            this.cmdTypeB0.Click += new System.EventHandler(this.cmdTypeB0_Click);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(24, 200);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(20, 13);
            this.Label14.TabIndex = 90;
            this.Label14.Text = "B0";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(24, 171);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(20, 13);
            this.Label3.TabIndex = 89;
            this.Label3.Text = "A5";
            // 
            // cmdTypeA5
            // 
            this.cmdTypeA5.Location = new System.Drawing.Point(50, 166);
            this.cmdTypeA5.Name = "cmdTypeA5";
            this.cmdTypeA5.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeA5.TabIndex = 88;
            this.cmdTypeA5.Text = "Input";
            this.cmdTypeA5.UseVisualStyleBackColor = true;
            this.cmdTypeA5.Click += new System.EventHandler(this.cmdTypeA5_Click);
            // 
            // cmdStatusA5
            // 
            this.cmdStatusA5.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusA5.Enabled = false;
            this.cmdStatusA5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusA5.Location = new System.Drawing.Point(114, 166);
            this.cmdStatusA5.Name = "cmdStatusA5";
            this.cmdStatusA5.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusA5.TabIndex = 87;
            this.cmdStatusA5.Text = "Low";
            this.cmdStatusA5.UseVisualStyleBackColor = false;
            this.cmdStatusA5.Click += new System.EventHandler(this.cmdStatusA5_Click);
            // 
            // cbaA3
            // 
            this.cbaA3.AutoSize = true;
            this.cbaA3.Location = new System.Drawing.Point(205, 141);
            this.cbaA3.Name = "cbaA3";
            this.cbaA3.Size = new System.Drawing.Size(15, 14);
            this.cbaA3.TabIndex = 86;
            this.cbaA3.UseVisualStyleBackColor = true;
            this.cbaA3.CheckedChanged += new System.EventHandler(this.cbaA3_CheckedChanged);
            // 
            // cbaA2
            // 
            this.cbaA2.AutoSize = true;
            this.cbaA2.Location = new System.Drawing.Point(205, 111);
            this.cbaA2.Name = "cbaA2";
            this.cbaA2.Size = new System.Drawing.Size(15, 14);
            this.cbaA2.TabIndex = 85;
            this.cbaA2.UseVisualStyleBackColor = true;
            this.cbaA2.CheckedChanged += new System.EventHandler(this.cbaA2_CheckedChanged);
            // 
            // cbaA1
            // 
            this.cbaA1.AutoSize = true;
            this.cbaA1.Location = new System.Drawing.Point(205, 83);
            this.cbaA1.Name = "cbaA1";
            this.cbaA1.Size = new System.Drawing.Size(15, 14);
            this.cbaA1.TabIndex = 84;
            this.cbaA1.UseVisualStyleBackColor = true;
            this.cbaA1.CheckedChanged += new System.EventHandler(this.cbaA1_CheckedChanged);
            // 
            // cbaA0
            // 
            this.cbaA0.AutoSize = true;
            this.cbaA0.Location = new System.Drawing.Point(205, 54);
            this.cbaA0.Name = "cbaA0";
            this.cbaA0.Size = new System.Drawing.Size(15, 14);
            this.cbaA0.TabIndex = 83;
            this.cbaA0.UseVisualStyleBackColor = true;
            this.cbaA0.CheckedChanged += new System.EventHandler(this.cbaA0_CheckedChanged);
            // 
            // cmdTypeA0
            // 
            this.cmdTypeA0.ForeColor = System.Drawing.Color.Black;
            this.cmdTypeA0.Location = new System.Drawing.Point(50, 50);
            this.cmdTypeA0.Name = "cmdTypeA0";
            this.cmdTypeA0.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeA0.TabIndex = 81;
            this.cmdTypeA0.Text = "Input";
            this.cmdTypeA0.UseVisualStyleBackColor = true;
            this.cmdTypeA0.Click += new System.EventHandler(this.cmdTypeA0_Click);
            // 
            // cmdTypeA1
            // 
            this.cmdTypeA1.Location = new System.Drawing.Point(50, 79);
            this.cmdTypeA1.Name = "cmdTypeA1";
            this.cmdTypeA1.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeA1.TabIndex = 80;
            this.cmdTypeA1.Text = "Input";
            this.cmdTypeA1.UseVisualStyleBackColor = true;
            this.cmdTypeA1.Click += new System.EventHandler(this.cmdTypeA1_Click);
            // 
            // lblA3
            // 
            this.lblA3.AutoSize = true;
            this.lblA3.Location = new System.Drawing.Point(24, 142);
            this.lblA3.Name = "lblA3";
            this.lblA3.Size = new System.Drawing.Size(20, 13);
            this.lblA3.TabIndex = 79;
            this.lblA3.Text = "A3";
            // 
            // cmdTypeA3
            // 
            this.cmdTypeA3.Location = new System.Drawing.Point(50, 137);
            this.cmdTypeA3.Name = "cmdTypeA3";
            this.cmdTypeA3.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeA3.TabIndex = 78;
            this.cmdTypeA3.Text = "Input";
            this.cmdTypeA3.UseVisualStyleBackColor = true;
            this.cmdTypeA3.Click += new System.EventHandler(this.cmdTypeA3_Click);
            // 
            // cmdStatusA3
            // 
            this.cmdStatusA3.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusA3.Enabled = false;
            this.cmdStatusA3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusA3.Location = new System.Drawing.Point(114, 137);
            this.cmdStatusA3.Name = "cmdStatusA3";
            this.cmdStatusA3.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusA3.TabIndex = 77;
            this.cmdStatusA3.Text = "Low";
            this.cmdStatusA3.UseVisualStyleBackColor = false;
            this.cmdStatusA3.Click += new System.EventHandler(this.cmdStatusA3_Click);
            // 
            // cmdTypeA2
            // 
            this.cmdTypeA2.Location = new System.Drawing.Point(50, 108);
            this.cmdTypeA2.Name = "cmdTypeA2";
            this.cmdTypeA2.Size = new System.Drawing.Size(58, 23);
            this.cmdTypeA2.TabIndex = 76;
            this.cmdTypeA2.Text = "Input";
            this.cmdTypeA2.UseVisualStyleBackColor = true;
            this.cmdTypeA2.Click += new System.EventHandler(this.cmdTypeA2_Click);
            // 
            // lblA2
            // 
            this.lblA2.AutoSize = true;
            this.lblA2.Location = new System.Drawing.Point(24, 113);
            this.lblA2.Name = "lblA2";
            this.lblA2.Size = new System.Drawing.Size(20, 13);
            this.lblA2.TabIndex = 75;
            this.lblA2.Text = "A2";
            // 
            // lblA1
            // 
            this.lblA1.AutoSize = true;
            this.lblA1.Location = new System.Drawing.Point(24, 84);
            this.lblA1.Name = "lblA1";
            this.lblA1.Size = new System.Drawing.Size(20, 13);
            this.lblA1.TabIndex = 74;
            this.lblA1.Text = "A1";
            // 
            // cmdStatusA2
            // 
            this.cmdStatusA2.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusA2.Enabled = false;
            this.cmdStatusA2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusA2.Location = new System.Drawing.Point(114, 108);
            this.cmdStatusA2.Name = "cmdStatusA2";
            this.cmdStatusA2.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusA2.TabIndex = 73;
            this.cmdStatusA2.Text = "Low";
            this.cmdStatusA2.UseVisualStyleBackColor = false;
            this.cmdStatusA2.Click += new System.EventHandler(this.cmdStatusA2_Click);
            // 
            // cmdStatusA1
            // 
            this.cmdStatusA1.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusA1.Enabled = false;
            this.cmdStatusA1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusA1.Location = new System.Drawing.Point(114, 79);
            this.cmdStatusA1.Name = "cmdStatusA1";
            this.cmdStatusA1.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusA1.TabIndex = 72;
            this.cmdStatusA1.Text = "Low";
            this.cmdStatusA1.UseVisualStyleBackColor = false;
            this.cmdStatusA1.Click += new System.EventHandler(this.cmdStatusA1_Click);
            // 
            // cmdStatusA0
            // 
            this.cmdStatusA0.BackColor = System.Drawing.Color.Lime;
            this.cmdStatusA0.Enabled = false;
            this.cmdStatusA0.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStatusA0.Location = new System.Drawing.Point(114, 50);
            this.cmdStatusA0.Name = "cmdStatusA0";
            this.cmdStatusA0.Size = new System.Drawing.Size(59, 23);
            this.cmdStatusA0.TabIndex = 71;
            this.cmdStatusA0.Text = "Low";
            this.cmdStatusA0.UseVisualStyleBackColor = false;
            this.cmdStatusA0.Click += new System.EventHandler(this.cmdStatusA0_Click);
            // 
            // lblA0
            // 
            this.lblA0.AutoSize = true;
            this.lblA0.Location = new System.Drawing.Point(24, 55);
            this.lblA0.Name = "lblA0";
            this.lblA0.Size = new System.Drawing.Size(20, 13);
            this.lblA0.TabIndex = 70;
            this.lblA0.Text = "A0";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(192, 25);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(40, 13);
            this.Label9.TabIndex = 51;
            this.Label9.Text = "Analog";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(125, 25);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(37, 13);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "Status";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(66, 25);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(31, 13);
            this.Label10.TabIndex = 3;
            this.Label10.Text = "Type";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(18, 25);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(35, 13);
            this.Label11.TabIndex = 2;
            this.Label11.Text = "Name";
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(3, 16);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.LineShape1});
            this.ShapeContainer1.Size = new System.Drawing.Size(245, 454);
            this.ShapeContainer1.TabIndex = 50;
            this.ShapeContainer1.TabStop = false;
            // 
            // LineShape1
            // 
            this.LineShape1.Name = "LineShape1";
            this.LineShape1.X1 = 7;
            this.LineShape1.X2 = 238;
            this.LineShape1.Y1 = 27;
            this.LineShape1.Y2 = 27;
            // 
            // Timer1
            // 
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // Timer2
            // 
            this.Timer2.Enabled = true;
            this.Timer2.Interval = 500;
            this.Timer2.Tick += new System.EventHandler(this.Timer2_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 479);
            this.Controls.Add(this.gbPort);
            this.Controls.Add(this.gbSerialSetting);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iCP12 Digital & Analog Control v1.0";
            this.gbSerialSetting.ResumeLayout(false);
            this.gbSerialSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_logo)).EndInit();
            this.gbPort.ResumeLayout(false);
            this.gbPort.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.IO.Ports.SerialPort SerialPort1;
        internal System.Windows.Forms.GroupBox gbSerialSetting;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.ComboBox cboPort;
        internal System.Windows.Forms.Button cmdConnect;
        internal System.Windows.Forms.Label lblModel;
        internal System.Windows.Forms.PictureBox picbox_logo;
        internal System.Windows.Forms.GroupBox gbPort;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        internal Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        internal Microsoft.VisualBasic.PowerPacks.LineShape LineShape1;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.CheckBox cbaB2;
        internal System.Windows.Forms.CheckBox cbaA5;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.Button cmdRedLED;
        internal System.Windows.Forms.Button cmdGrnLED;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Button cmdTypeC7;
        internal System.Windows.Forms.Button cmdStatusC7;
        internal System.Windows.Forms.Button cmdTypeC6;
        internal System.Windows.Forms.Button cmdStatusC6;
        internal System.Windows.Forms.Button cmdTypeC2;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.Button cmdStatusC2;
        internal System.Windows.Forms.Button cmdStatusC1;
        internal System.Windows.Forms.Button cmdTypeC1;
        internal System.Windows.Forms.Button cmdStatusC0;
        internal System.Windows.Forms.Button cmdTypeC0;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Button cmdTypeB2;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Button cmdStatusB2;
        internal System.Windows.Forms.Button cmdStatusB1;
        internal System.Windows.Forms.Button cmdTypeB1;
        internal System.Windows.Forms.Button cmdStatusB0;
        internal System.Windows.Forms.Button cmdTypeB0;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Button cmdTypeA5;
        internal System.Windows.Forms.Button cmdStatusA5;
        internal System.Windows.Forms.CheckBox cbaA3;
        internal System.Windows.Forms.CheckBox cbaA2;
        internal System.Windows.Forms.CheckBox cbaA1;
        internal System.Windows.Forms.CheckBox cbaA0;
        internal System.Windows.Forms.Button cmdTypeA0;
        internal System.Windows.Forms.Button cmdTypeA1;
        internal System.Windows.Forms.Label lblA3;
        internal System.Windows.Forms.Button cmdTypeA3;
        internal System.Windows.Forms.Button cmdStatusA3;
        internal System.Windows.Forms.Button cmdTypeA2;
        internal System.Windows.Forms.Label lblA2;
        internal System.Windows.Forms.Label lblA1;
        internal System.Windows.Forms.Button cmdStatusA2;
        internal System.Windows.Forms.Button cmdStatusA1;
        internal System.Windows.Forms.Button cmdStatusA0;
        internal System.Windows.Forms.Label lblA0;
        internal System.Windows.Forms.Timer Timer2;
    }
}
