/*
 * Shows the state of a USB HID demo board in a Windows Forms window and sends it commands. The
 * constructor sets up the HID class library. timer1 then polls the board on every tick, updating
 * the connection label and then the potentiometer, temperature, buttons and clock, in that order.
 * The buttons send one-way commands. Every message is a 64-byte report built by Report, with the
 * command code in byte 0 and any data after it; Request writes a report and reads the answer back
 * into the same buffer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GenericHIDDLLSimpleDemo
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button butToggleLED;
		private System.Windows.Forms.GroupBox groupDeviceState;
		private System.Windows.Forms.Label labDeviceState;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ProgressBar ProPotentiometer;
		private System.Windows.Forms.RadioButton ADUpdata;
		private System.Windows.Forms.Button butSendLCMString;
		private System.Windows.Forms.TextBox LCMString1;
		private System.Windows.Forms.TextBox LCMString2;
		private System.Windows.Forms.GroupBox groupButStatus;
		private System.Windows.Forms.GroupBox groupLCDModule;
		private System.Windows.Forms.RadioButton radioBut4;
		private System.Windows.Forms.RadioButton radioBut3;
		private System.Windows.Forms.RadioButton radioBut2;
		private System.Windows.Forms.RadioButton radioBut1;
		private System.Windows.Forms.RadioButton radioBut8;
		private System.Windows.Forms.RadioButton radioBut7;
		private System.Windows.Forms.RadioButton radioBut6;
		private System.Windows.Forms.RadioButton radioBut5;
		private System.Windows.Forms.RadioButton radioBut12;
		private System.Windows.Forms.RadioButton radioBut10;
		private System.Windows.Forms.RadioButton radioBut11;
		private System.Windows.Forms.RadioButton radioBut9;
		private System.Windows.Forms.RadioButton radioBut16;
		private System.Windows.Forms.RadioButton radioBut15;
		private System.Windows.Forms.RadioButton radioBut14;
		private System.Windows.Forms.GroupBox groupTemperature;
		private System.Windows.Forms.Label labTemperature;
		private System.Windows.Forms.GroupBox groupTime;
		internal System.Windows.Forms.GroupBox groupVR;
		private System.Windows.Forms.RadioButton radioBut13;
		private System.Windows.Forms.Label labTime;
		private System.Windows.Forms.Label labDate;
		private System.Windows.Forms.Button butTimeSync;
		private System.Windows.Forms.Label labDay;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent enables timer1 before the HID class is set up here, but ticks are
		/// only handled once Application.Run starts the message loop.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//Initialize the USB HID Device Class settings.
			HIDClass.MCHPHIDClass.USBHIDClassInit(0x04D8, 0x003F, 64);
		}
		

		protected override void Dispose(bool disposing)
		{
			// components holds timer1, so an explicit dispose stops the polling timer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.butToggleLED = new System.Windows.Forms.Button();
			this.groupDeviceState = new System.Windows.Forms.GroupBox();
			this.labDeviceState = new System.Windows.Forms.Label();
			this.ADUpdata = new System.Windows.Forms.RadioButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.ProPotentiometer = new System.Windows.Forms.ProgressBar();
			this.butSendLCMString = new System.Windows.Forms.Button();
			this.LCMString1 = new System.Windows.Forms.TextBox();
			this.LCMString2 = new System.Windows.Forms.TextBox();
			this.groupButStatus = new System.Windows.Forms.GroupBox();
			this.radioBut13 = new System.Windows.Forms.RadioButton();
			this.radioBut4 = new System.Windows.Forms.RadioButton();
			this.radioBut3 = new System.Windows.Forms.RadioButton();
			this.radioBut2 = new System.Windows.Forms.RadioButton();
			this.radioBut1 = new System.Windows.Forms.RadioButton();
			this.radioBut8 = new System.Windows.Forms.RadioButton();
			this.radioBut7 = new System.Windows.Forms.RadioButton();
			this.radioBut6 = new System.Windows.Forms.RadioButton();
			this.radioBut5 = new System.Windows.Forms.RadioButton();
			this.radioBut12 = new System.Windows.Forms.RadioButton();
			this.radioBut10 = new System.Windows.Forms.RadioButton();
			this.radioBut11 = new System.Windows.Forms.RadioButton();
			this.radioBut9 = new System.Windows.Forms.RadioButton();
			this.radioBut16 = new System.Windows.Forms.RadioButton();
			this.radioBut15 = new System.Windows.Forms.RadioButton();
			this.radioBut14 = new System.Windows.Forms.RadioButton();
			this.groupLCDModule = new System.Windows.Forms.GroupBox();
			this.groupTemperature = new System.Windows.Forms.GroupBox();
			this.labTemperature = new System.Windows.Forms.Label();
			this.groupTime = new System.Windows.Forms.GroupBox();
			this.labTime = new System.Windows.Forms.Label();
			this.butTimeSync = new System.Windows.Forms.Button();
			this.labDay = new System.Windows.Forms.Label();
			this.labDate = new System.Windows.Forms.Label();
			this.groupVR = new System.Windows.Forms.GroupBox();
			this.groupDeviceState.SuspendLayout();
			this.groupButStatus.SuspendLayout();
			this.groupLCDModule.SuspendLayout();
			this.groupTemperature.SuspendLayout();
			this.groupTime.SuspendLayout();
			this.groupVR.SuspendLayout();
			this.SuspendLayout();
			// 
			// butToggleLED
			// 
			this.butToggleLED.Location = new System.Drawing.Point(225, 17);
			this.butToggleLED.Name = "butToggleLED";
			this.butToggleLED.Size = new System.Drawing.Size(75, 21);
			this.butToggleLED.TabIndex = 1;
			this.butToggleLED.Text = "Toggle LED";
			this.butToggleLED.UseVisualStyleBackColor = true;
			this.butToggleLED.Click += new System.EventHandler(this.ToggleLED_btn_Click);
			// 
			// groupDeviceState
			// 
			this.groupDeviceState.Controls.Add(this.labDeviceState);
			this.groupDeviceState.Controls.Add(this.ADUpdata);
			this.groupDeviceState.Location = new System.Drawing.Point(11, 9);
			this.groupDeviceState.Name = "groupDeviceState";
			this.groupDeviceState.Size = new System.Drawing.Size(208, 29);
			this.groupDeviceState.TabIndex = 4;
			this.groupDeviceState.TabStop = false;
			this.groupDeviceState.Text = "Device State ";
			// 
			// labDeviceState
			// 
			this.labDeviceState.AutoSize = true;
			this.labDeviceState.Location = new System.Drawing.Point(6, 14);
			this.labDeviceState.Name = "labDeviceState";
			this.labDeviceState.Size = new System.Drawing.Size(67, 12);
			this.labDeviceState.TabIndex = 0;
			this.labDeviceState.Text = "Disconnected";
			// 
			// ADUpdata
			// 
			this.ADUpdata.AutoCheck = false;
			this.ADUpdata.AutoSize = true;
			this.ADUpdata.Location = new System.Drawing.Point(188, 12);
			this.ADUpdata.Name = "ADUpdata";
			this.ADUpdata.Size = new System.Drawing.Size(14, 13);
			this.ADUpdata.TabIndex = 6;
			this.ADUpdata.TabStop = true;
			this.ADUpdata.UseVisualStyleBackColor = true;
			this.ADUpdata.CheckedChanged += new System.EventHandler(this.ADUpdata_CheckedChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ProPotentiometer
			// 
			this.ProPotentiometer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.ProPotentiometer.Location = new System.Drawing.Point(8, 13);
			this.ProPotentiometer.Maximum = 255;
			this.ProPotentiometer.Name = "ProPotentiometer";
			this.ProPotentiometer.Size = new System.Drawing.Size(274, 10);
			this.ProPotentiometer.Step = 1;
			this.ProPotentiometer.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.ProPotentiometer.TabIndex = 5;
			// 
			// butSendLCMString
			// 
			this.butSendLCMString.Location = new System.Drawing.Point(16, 76);
			this.butSendLCMString.Name = "butSendLCMString";
			this.butSendLCMString.Size = new System.Drawing.Size(125, 21);
			this.butSendLCMString.TabIndex = 7;
			this.butSendLCMString.Text = "Send to LCD Module";
			this.butSendLCMString.UseVisualStyleBackColor = true;
			this.butSendLCMString.Click += new System.EventHandler(this.butSendLCMString_Click);
			// 
			// LCMString1
			// 
			this.LCMString1.Location = new System.Drawing.Point(16, 21);
			this.LCMString1.MaxLength = 16;
			this.LCMString1.Name = "LCMString1";
			this.LCMString1.Size = new System.Drawing.Size(125, 22);
			this.LCMString1.TabIndex = 8;
			// 
			// LCMString2
			// 
			this.LCMString2.Location = new System.Drawing.Point(17, 49);
			this.LCMString2.MaxLength = 16;
			this.LCMString2.Name = "LCMString2";
			this.LCMString2.Size = new System.Drawing.Size(124, 22);
			this.LCMString2.TabIndex = 9;
			// 
			// groupButStatus
			// 
			this.groupButStatus.Controls.Add(this.radioBut13);
			this.groupButStatus.Controls.Add(this.radioBut4);
			this.groupButStatus.Controls.Add(this.radioBut3);
			this.groupButStatus.Controls.Add(this.radioBut2);
			this.groupButStatus.Controls.Add(this.radioBut1);
			this.groupButStatus.Controls.Add(this.radioBut8);
			this.groupButStatus.Controls.Add(this.radioBut7);
			this.groupButStatus.Controls.Add(this.radioBut6);
			this.groupButStatus.Controls.Add(this.radioBut5);
			this.groupButStatus.Controls.Add(this.radioBut12);
			this.groupButStatus.Controls.Add(this.radioBut10);
			this.groupButStatus.Controls.Add(this.radioBut11);
			this.groupButStatus.Controls.Add(this.radioBut9);
			this.groupButStatus.Controls.Add(this.radioBut16);
			this.groupButStatus.Controls.Add(this.radioBut15);
			this.groupButStatus.Controls.Add(this.radioBut14);
			this.groupButStatus.Location = new System.Drawing.Point(173, 114);
			this.groupButStatus.Name = "groupButStatus";
			this.groupButStatus.Size = new System.Drawing.Size(127, 102);
			this.groupButStatus.TabIndex = 11;
			this.groupButStatus.TabStop = false;
			this.groupButStatus.Text = "Button:0x0000";
			// 
			// radioBut13
			// 
			this.radioBut13.AutoCheck = false;
			this.radioBut13.AutoSize = true;
			this.radioBut13.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut13.Location = new System.Drawing.Point(6, 21);
			this.radioBut13.Name = "radioBut13";
			this.radioBut13.Size = new System.Drawing.Size(14, 13);
			this.radioBut13.TabIndex = 15;
			this.radioBut13.UseVisualStyleBackColor = true;
			// 
			// radioBut4
			// 
			this.radioBut4.AutoCheck = false;
			this.radioBut4.AutoSize = true;
			this.radioBut4.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut4.Location = new System.Drawing.Point(105, 84);
			this.radioBut4.Name = "radioBut4";
			this.radioBut4.Size = new System.Drawing.Size(14, 13);
			this.radioBut4.TabIndex = 25;
			this.radioBut4.UseVisualStyleBackColor = true;
			// 
			// radioBut3
			// 
			this.radioBut3.AutoCheck = false;
			this.radioBut3.AutoSize = true;
			this.radioBut3.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut3.Location = new System.Drawing.Point(72, 82);
			this.radioBut3.Name = "radioBut3";
			this.radioBut3.Size = new System.Drawing.Size(14, 13);
			this.radioBut3.TabIndex = 24;
			this.radioBut3.UseVisualStyleBackColor = true;
			// 
			// radioBut2
			// 
			this.radioBut2.AutoCheck = false;
			this.radioBut2.AutoSize = true;
			this.radioBut2.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut2.Location = new System.Drawing.Point(39, 84);
			this.radioBut2.Name = "radioBut2";
			this.radioBut2.Size = new System.Drawing.Size(14, 13);
			this.radioBut2.TabIndex = 23;
			this.radioBut2.UseVisualStyleBackColor = true;
			// 
			// radioBut1
			// 
			this.radioBut1.AutoCheck = false;
			this.radioBut1.AutoSize = true;
			this.radioBut1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut1.Location = new System.Drawing.Point(6, 84);
			this.radioBut1.Name = "radioBut1";
			this.radioBut1.Size = new System.Drawing.Size(14, 13);
			this.radioBut1.TabIndex = 22;
			this.radioBut1.UseVisualStyleBackColor = true;
			// 
			// radioBut8
			// 
			this.radioBut8.AutoCheck = false;
			this.radioBut8.AutoSize = true;
			this.radioBut8.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut8.Location = new System.Drawing.Point(105, 63);
			this.radioBut8.Name = "radioBut8";
			this.radioBut8.Size = new System.Drawing.Size(14, 13);
			this.radioBut8.TabIndex = 21;
			this.radioBut8.UseVisualStyleBackColor = true;
			// 
			// radioBut7
			// 
			this.radioBut7.AutoCheck = false;
			this.radioBut7.AutoSize = true;
			this.radioBut7.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut7.Location = new System.Drawing.Point(72, 63);
			this.radioBut7.Name = "radioBut7";
			this.radioBut7.Size = new System.Drawing.Size(14, 13);
			this.radioBut7.TabIndex = 20;
			this.radioBut7.UseVisualStyleBackColor = true;
			// 
			// radioBut6
			// 
			this.radioBut6.AutoCheck = false;
			this.radioBut6.AutoSize = true;
			this.radioBut6.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut6.Location = new System.Drawing.Point(39, 61);
			this.radioBut6.Name = "radioBut6";
			this.radioBut6.Size = new System.Drawing.Size(14, 13);
			this.radioBut6.TabIndex = 19;
			this.radioBut6.UseVisualStyleBackColor = true;
			// 
			// radioBut5
			// 
			this.radioBut5.AutoCheck = false;
			this.radioBut5.AutoSize = true;
			this.radioBut5.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut5.Location = new System.Drawing.Point(6, 63);
			this.radioBut5.Name = "radioBut5";
			this.radioBut5.Size = new System.Drawing.Size(14, 13);
			this.radioBut5.TabIndex = 18;
			this.radioBut5.UseVisualStyleBackColor = true;
			// 
			// radioBut12
			// 
			this.radioBut12.AutoCheck = false;
			this.radioBut12.AutoSize = true;
			this.radioBut12.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut12.Location = new System.Drawing.Point(105, 42);
			this.radioBut12.Name = "radioBut12";
			this.radioBut12.Size = new System.Drawing.Size(14, 13);
			this.radioBut12.TabIndex = 17;
			this.radioBut12.UseVisualStyleBackColor = true;
			// 
			// radioBut10
			// 
			this.radioBut10.AutoCheck = false;
			this.radioBut10.AutoSize = true;
			this.radioBut10.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut10.Location = new System.Drawing.Point(39, 42);
			this.radioBut10.Name = "radioBut10";
			this.radioBut10.Size = new System.Drawing.Size(14, 13);
			this.radioBut10.TabIndex = 16;
			this.radioBut10.UseVisualStyleBackColor = true;
			// 
			// radioBut11
			// 
			this.radioBut11.AutoCheck = false;
			this.radioBut11.AutoSize = true;
			this.radioBut11.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut11.Location = new System.Drawing.Point(72, 42);
			this.radioBut11.Name = "radioBut11";
			this.radioBut11.Size = new System.Drawing.Size(14, 13);
			this.radioBut11.TabIndex = 15;
			this.radioBut11.UseVisualStyleBackColor = true;
			// 
			// radioBut9
			// 
			this.radioBut9.AutoCheck = false;
			this.radioBut9.AutoSize = true;
			this.radioBut9.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut9.Location = new System.Drawing.Point(6, 42);
			this.radioBut9.Name = "radioBut9";
			this.radioBut9.Size = new System.Drawing.Size(14, 13);
			this.radioBut9.TabIndex = 14;
			this.radioBut9.UseVisualStyleBackColor = true;
			// 
			// radioBut16
			// 
			this.radioBut16.AutoCheck = false;
			this.radioBut16.AutoSize = true;
			this.radioBut16.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut16.Location = new System.Drawing.Point(105, 21);
			this.radioBut16.Name = "radioBut16";
			this.radioBut16.Size = new System.Drawing.Size(14, 13);
			this.radioBut16.TabIndex = 13;
			this.radioBut16.UseVisualStyleBackColor = true;
			// 
			// radioBut15
			// 
			this.radioBut15.AutoCheck = false;
			this.radioBut15.AutoSize = true;
			this.radioBut15.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut15.Location = new System.Drawing.Point(72, 21);
			this.radioBut15.Name = "radioBut15";
			this.radioBut15.Size = new System.Drawing.Size(14, 13);
			this.radioBut15.TabIndex = 12;
			this.radioBut15.UseVisualStyleBackColor = true;
			// 
			// radioBut14
			// 
			this.radioBut14.AutoCheck = false;
			this.radioBut14.AutoSize = true;
			this.radioBut14.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
			this.radioBut14.Location = new System.Drawing.Point(39, 21);
			this.radioBut14.Name = "radioBut14";
			this.radioBut14.Size = new System.Drawing.Size(14, 13);
			this.radioBut14.TabIndex = 11;
			this.radioBut14.UseVisualStyleBackColor = true;
			// 
			// groupLCDModule
			// 
			this.groupLCDModule.Controls.Add(this.LCMString1);
			this.groupLCDModule.Controls.Add(this.butSendLCMString);
			this.groupLCDModule.Controls.Add(this.LCMString2);
			this.groupLCDModule.Location = new System.Drawing.Point(11, 114);
			this.groupLCDModule.Name = "groupLCDModule";
			this.groupLCDModule.Size = new System.Drawing.Size(156, 102);
			this.groupLCDModule.TabIndex = 12;
			this.groupLCDModule.TabStop = false;
			this.groupLCDModule.Text = "LCD Module";
			// 
			// groupTemperature
			// 
			this.groupTemperature.Controls.Add(this.labTemperature);
			this.groupTemperature.Location = new System.Drawing.Point(12, 44);
			this.groupTemperature.Name = "groupTemperature";
			this.groupTemperature.Size = new System.Drawing.Size(81, 29);
			this.groupTemperature.TabIndex = 5;
			this.groupTemperature.TabStop = false;
			this.groupTemperature.Text = "Temperature";
			// 
			// labTemperature
			// 
			this.labTemperature.AutoSize = true;
			this.labTemperature.Location = new System.Drawing.Point(21, 14);
			this.labTemperature.Name = "labTemperature";
			this.labTemperature.Size = new System.Drawing.Size(51, 12);
			this.labTemperature.TabIndex = 0;
			this.labTemperature.Text = "Unknown";
			// 
			// groupTime
			// 
			this.groupTime.Controls.Add(this.labTime);
			this.groupTime.Controls.Add(this.butTimeSync);
			this.groupTime.Controls.Add(this.labDay);
			this.groupTime.Controls.Add(this.labDate);
			this.groupTime.Location = new System.Drawing.Point(99, 44);
			this.groupTime.Name = "groupTime";
			this.groupTime.Size = new System.Drawing.Size(201, 29);
			this.groupTime.TabIndex = 6;
			this.groupTime.TabStop = false;
			this.groupTime.Text = "Time";
			// 
			// labTime
			// 
			this.labTime.AutoSize = true;
			this.labTime.Location = new System.Drawing.Point(63, 14);
			this.labTime.Name = "labTime";
			this.labTime.Size = new System.Drawing.Size(47, 12);
			this.labTime.TabIndex = 13;
			this.labTime.Text = "00:00:00";
			// 
			// butTimeSync
			// 
			this.butTimeSync.Location = new System.Drawing.Point(157, 8);
			this.butTimeSync.Name = "butTimeSync";
			this.butTimeSync.Size = new System.Drawing.Size(44, 21);
			this.butTimeSync.TabIndex = 15;
			this.butTimeSync.Text = "Sync";
			this.butTimeSync.UseVisualStyleBackColor = true;
			this.butTimeSync.Click += new System.EventHandler(this.butTimeSync_Click);
			// 
			// labDay
			// 
			this.labDay.AutoSize = true;
			this.labDay.Location = new System.Drawing.Point(111, 14);
			this.labDay.Name = "labDay";
			this.labDay.Size = new System.Drawing.Size(26, 12);
			this.labDay.TabIndex = 16;
			this.labDay.Text = "Sun.";
			// 
			// labDate
			// 
			this.labDate.AutoSize = true;
			this.labDate.Location = new System.Drawing.Point(7, 14);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(59, 12);
			this.labDate.TabIndex = 14;
			this.labDate.Text = "2000/00/00";
			// 
			// groupVR
			// 
			this.groupVR.Controls.Add(this.ProPotentiometer);
			this.groupVR.Location = new System.Drawing.Point(12, 79);
			this.groupVR.Name = "groupVR";
			this.groupVR.Size = new System.Drawing.Size(288, 29);
			this.groupVR.TabIndex = 6;
			this.groupVR.TabStop = false;
			this.groupVR.Text = "Potentiometer";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(309, 225);
			this.Controls.Add(this.groupVR);
			this.Controls.Add(this.groupTime);
			this.Controls.Add(this.groupTemperature);
			this.Controls.Add(this.groupLCDModule);
			this.Controls.Add(this.butToggleLED);
			this.Controls.Add(this.groupButStatus);
			this.Controls.Add(this.groupDeviceState);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "Generic HID DLL Muti Application Demo";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.groupDeviceState.ResumeLayout(false);
			this.groupDeviceState.PerformLayout();
			this.groupButStatus.ResumeLayout(false);
			this.groupButStatus.PerformLayout();
			this.groupLCDModule.ResumeLayout(false);
			this.groupLCDModule.PerformLayout();
			this.groupTemperature.ResumeLayout(false);
			this.groupTemperature.PerformLayout();
			this.groupTime.ResumeLayout(false);
			this.groupTime.PerformLayout();
			this.groupVR.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			
		}

		private void ADUpdata_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}			

		//Command codes of the reports sent to the demo board, in the first byte of each report.
		private const byte CmdToggleLED = 0x80;
		private const byte CmdReadPotentiometer = 0x81;
		private const byte CmdReadTemperature = 0x82;
		private const byte CmdReadButtons = 0x83;
		private const byte CmdReadTime = 0x84;
		private const byte CmdSetTime = 0x85;
		private const byte CmdWriteLCD = 0x86;
		private static readonly string[] DayNames = { "Sun.", "Mon.", "Tue.", "Wed.", "Thu.", "Fri.", "Sat." };

		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}

		private static byte[] Report(byte command, params byte[] data)
		{
			// The size matches the 64 passed to USBHIDClassInit. With no data, params gives an
			// empty array and only the command byte is set; more than 63 data bytes would make
			// CopyTo throw.
			byte[] report = new byte[64];
			report[0] = command;
			data.CopyTo(report, 1);
			return report;
		}

		private static bool Send(byte[] report)
		{
			return HIDClass.MCHPHIDClass.USBHIDWriteReport(report, report.Length);
		}

		//Sends a command and returns the board's answer, or null when there is none.
		private static byte[] Request(byte command)
		{
			byte[] report = Report(command);
			// The && stops the read when the write fails. A successful read overwrites the request
			// buffer, so the returned array holds only the board's answer.
			return Send(report) && HIDClass.MCHPHIDClass.USBHIDReadReport(report) ? report : null;
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (!HIDClass.MCHPHIDClass.USBHIDIsConnected())
			{
				labDeviceState.Text = "Disconnected";
				return;
			}
			labDeviceState.Text = "Connected";

			byte[] answer = Request(CmdReadPotentiometer);
			if (answer != null)
			{
				// answer[1] is a byte from 0 to 255, which always fits the bar's Maximum of 255.
				ProPotentiometer.Value = answer[1];
				// AutoCheck is off, so only this line flips the indicator, once per successful
				// potentiometer read.
				ADUpdata.Checked = !ADUpdata.Checked;
			}

			answer = Request(CmdReadTemperature);
			// The two bytes form a signed 16-bit value in tenths of a degree: 0x00,0xFB gives 251
			// and shows 25.1°C, while 0xFF,0xF6 becomes -10 through the short cast and shows
			// -1.0°C.
			if (answer != null)
				labTemperature.Text = ((short)(answer[1] << 8 | answer[2]) / 10.0).ToString("0.0") + "\u00B0C";

			answer = Request(CmdReadButtons);
			if (answer != null)
			{
				int buttons = answer[1] << 8 | answer[2];
				groupButStatus.Text = "Button:0x" + buttons.ToString("X4");
				RadioButton[] radioButs = { radioBut1, radioBut2, radioBut3, radioBut4, radioBut5, radioBut6, radioBut7, radioBut8,
					radioBut9, radioBut10, radioBut11, radioBut12, radioBut13, radioBut14, radioBut15, radioBut16 };
				// Bit i drives radioBut(i+1), so a value of 0x0005 checks radioBut1 and radioBut3.
				for (int i = 0; i < radioButs.Length; i++)
					radioButs[i].Checked = (buttons >> i & 1) != 0;
			}

			answer = Request(CmdReadTime);
			if (answer != null)
			{
				// The year byte is an offset from 2000, the same offset that butTimeSync_Click
				// subtracts.
				labDate.Text = string.Format("{0:0000}/{1:00}/{2:00}", 2000 + answer[1], answer[2], answer[3]);
				labTime.Text = string.Format("{0:00}:{1:00}:{2:00}", answer[4], answer[5], answer[6]);
				// Index 0 is Sunday, matching the DayOfWeek cast sent by the sync button. A value
				// above 6 would throw.
				labDay.Text = DayNames[answer[7]];
			}
		}

		private void ToggleLED_btn_Click(object sender, System.EventArgs e)
		{
			// The result of Send is ignored, and no answer is read.
			Send(Report(CmdToggleLED));
		}

		private void butTimeSync_Click(object sender, System.EventArgs e)
		{
			DateTime now = DateTime.Now;
			// DayOfWeek runs from Sunday = 0 to Saturday = 6, in the same order as DayNames.
			Send(Report(CmdSetTime, (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day,
				(byte)now.Hour, (byte)now.Minute, (byte)now.Second, (byte)now.DayOfWeek));
		}

		private void butSendLCMString_Click(object sender, System.EventArgs e)
		{
			// Each line is padded to 16 characters, and MaxLength keeps each one at 16 or fewer.
			// The payload is therefore 32 bytes, and the second line always starts at data byte
			// 17. ASCII encoding replaces any non-ASCII character with '?'.
			Send(Report(CmdWriteLCD, System.Text.Encoding.ASCII.GetBytes(LCMString1.Text.PadRight(16) + LCMString2.Text.PadRight(16))));
		}
	}
}
