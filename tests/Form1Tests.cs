using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GenericHIDDLLSimpleDemo.Tests
{
	//One class, so that the tests, which share the stand-in board, run one after another.
	public class Form1Tests : IDisposable
	{
		private readonly string boardFile = Path.GetTempFileName();
		private readonly StringWriter boardOutput = new StringWriter();
		/// <summary>
		/// Kept so that Dispose can hand standard output back after the capture.
		/// </summary>
		private readonly TextWriter consoleOut = Console.Out;
		private readonly Form1 form;

		public Form1Tests()
		{
			// Temperature 23.4 reaches the form as 234 tenths; buttons 0x8001 has bits 0 and 15
			// set.
			File.WriteAllText(boardFile, "pot=200\ntemp=23.4\nbuttons=0x8001\n");
			Environment.SetEnvironmentVariable("HID_BOARD", boardFile);
			Console.SetOut(boardOutput);
			form = new Form1();
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			Console.SetOut(consoleOut);
			File.Delete(boardFile);
		}

		private T Find<T>(string name) where T : Control
		{
			// Searches nested controls too; if no control has the name, indexing the empty result
			// throws.
			return (T)form.Controls.Find(name, true)[0];
		}

		//Lets timer1 tick until the condition holds, as the program's message loop would.
		private bool TickUntil(Func<bool> condition)
		{
			// Pumps messages every 10 ms for up to 5 seconds and returns false if the condition
			// never holds.
			for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; Thread.Sleep(10))
			{
				Application.DoEvents();
				if (condition())
					return true;
			}
			return false;
		}

		private void Click(string button)
		{
			Find<Button>(button).PerformClick();
		}

		//With the board gone, the readings stay as they were and the buttons send nothing.
		[Fact]
		public void DeviceStateFollowsTheBoardFile()
		{
			Label state = Find<Label>("labDeviceState");
			Assert.True(TickUntil(() => state.Text == "Connected" && Find<Label>("labTemperature").Text == "23.4\u00B0C"));
			// With the file gone, reading it throws an IOException and the board reports itself
			// detached.
			File.Delete(boardFile);
			Assert.True(TickUntil(() => state.Text == "Disconnected"));
			Click("butToggleLED");
			Click("butTimeSync");
			Click("butSendLCMString");
			// A detached board rejects every report before printing anything.
			Assert.Equal("", boardOutput.ToString());
			Assert.Equal("23.4\u00B0C", Find<Label>("labTemperature").Text);
			File.WriteAllText(boardFile, "pot=0\ntemp=0\nbuttons=0\n");
			Assert.True(TickUntil(() => state.Text == "Connected"));
		}

		[Fact]
		public void ShowsTheBoardsReadings()
		{
			RadioButton adUpdata = Find<RadioButton>("ADUpdata");
			Assert.True(TickUntil(() => adUpdata.Checked));
			Assert.True(TickUntil(() => !adUpdata.Checked));
			Assert.Equal(200, Find<ProgressBar>("ProPotentiometer").Value);
			Assert.Equal("23.4\u00B0C", Find<Label>("labTemperature").Text);
			Assert.Equal("Button:0x8001", Find<GroupBox>("groupButStatus").Text);
			for (int n = 1; n <= 16; n++)
				Assert.Equal(n == 1 || n == 16, Find<RadioButton>("radioBut" + n).Checked);
			DateTime clock = DateTime.ParseExact(Find<Label>("labDate").Text + " " + Find<Label>("labTime").Text, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
			Assert.Equal(clock.DayOfWeek.ToString().Substring(0, 3) + ".", Find<Label>("labDay").Text);

			File.WriteAllText(boardFile, "pot=7\ntemp=-0.5\nbuttons=0x0000\n");
			// -0.5 becomes -5 tenths, sent as the bytes 0xFF and 0xFB.
			Assert.True(TickUntil(() => Find<Label>("labTemperature").Text == "-0.5\u00B0C"));
			Assert.Equal(7, Find<ProgressBar>("ProPotentiometer").Value);
			Assert.False(Find<RadioButton>("radioBut16").Checked);
		}

		[Fact]
		public void ToggleLEDTurnsTheLEDOnThenOff()
		{
			Click("butToggleLED");
			Click("butToggleLED");
			// Removing carriage returns makes the expected text independent of the platform's line
			// ending.
			Assert.Equal("LED: on\nLED: off\n", boardOutput.ToString().Replace("\r", ""));
		}

		[Fact]
		public void SyncSetsTheBoardsClockToThePCs()
		{
			Click("butTimeSync");
			DateTime now = DateTime.Now;
			Label date = Find<Label>("labDate");
			Assert.True(TickUntil(() => date.Text == now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture)));
			Assert.Equal(now.DayOfWeek.ToString().Substring(0, 3) + ".", Find<Label>("labDay").Text);
			Assert.Contains("Clock: " + now.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture), boardOutput.ToString());
		}

		[Fact]
		public void SendsBothLinesToTheLCD()
		{
			Find<TextBox>("LCMString1").Text = "Hello, board!";
			Click("butSendLCMString");
			// Each LCD line is 16 characters; the 13-character text ends in three spaces, and the
			// empty second line is 16 spaces.
			Assert.Equal("LCD line 1: Hello, board!   \nLCD line 2:                 \n", boardOutput.ToString().Replace("\r", ""));
		}
	}
}
