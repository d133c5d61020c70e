// Stand-in for Microchip's HID class DLL (HIDClass.MCHPHIDClass) and for the USB HID demo board behind it,
// neither of which can be had here. The board is attached while the file that the environment variable
// HID_BOARD names exists. That file holds its inputs, key=value a line (pot=, temp=, buttons=), and is read
// afresh for every report. Its outputs (the LED, the LCD's two lines and its clock) are kept in memory, and
// each change is printed on standard output. A report's first byte is the command, as Form1 sends it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace HIDClass
{
	public static class MCHPHIDClass
	{
		private static int reportLength = 64;
		private static byte[] answer;
		private static bool led;
		private static DateTime clockSetTo = new DateTime(2000, 1, 1);
		private static DateTime clockSetAt = DateTime.Now;
		private static int weekdaySetTo = (int)clockSetTo.DayOfWeek;
		private static string lcdLine1 = "", lcdLine2 = "";

		public static void USBHIDClassInit(int vendorID, int productID, int reportLength)
		{
			MCHPHIDClass.reportLength = reportLength;
		}

		public static bool USBHIDIsConnected()
		{
			return ReadBoard() != null;
		}

		public static bool USBHIDWriteReport(byte[] report, int length)
		{
			Dictionary<string, string> inputs = ReadBoard();
			if (inputs == null)
				return false;
			answer = new byte[reportLength];
			answer[0] = report[0];
			switch (report[0])
			{
				case 0x80:
					led = !led;
					Console.WriteLine("LED: " + (led ? "on" : "off"));
					break;
				case 0x81:
					answer[1] = byte.Parse(inputs["pot"]);
					break;
				case 0x82:
					short tenths = (short)Math.Round(double.Parse(inputs["temp"], CultureInfo.InvariantCulture) * 10);
					answer[1] = (byte)(tenths >> 8);
					answer[2] = (byte)tenths;
					break;
				case 0x83:
					ushort buttons = Convert.ToUInt16(inputs["buttons"], 16);
					answer[1] = (byte)(buttons >> 8);
					answer[2] = (byte)buttons;
					break;
				case 0x84:
					DateTime clock = clockSetTo + (DateTime.Now - clockSetAt);
					answer[1] = (byte)(clock.Year - 2000);
					answer[2] = (byte)clock.Month;
					answer[3] = (byte)clock.Day;
					answer[4] = (byte)clock.Hour;
					answer[5] = (byte)clock.Minute;
					answer[6] = (byte)clock.Second;
					answer[7] = (byte)((weekdaySetTo + (clock.Date - clockSetTo.Date).Days) % 7);
					break;
				case 0x85:
					clockSetTo = new DateTime(2000 + report[1], report[2], report[3], report[4], report[5], report[6]);
					clockSetAt = DateTime.Now;
					weekdaySetTo = report[7];
					Console.WriteLine("Clock: " + clockSetTo.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + ", weekday " + weekdaySetTo);
					break;
				case 0x86:
					lcdLine1 = Encoding.ASCII.GetString(report, 1, 16);
					lcdLine2 = Encoding.ASCII.GetString(report, 17, 16);
					Console.WriteLine("LCD line 1: " + lcdLine1);
					Console.WriteLine("LCD line 2: " + lcdLine2);
					break;
				default:
					answer = null;
					return false;
			}
			return true;
		}

		public static bool USBHIDReadReport(byte[] report)
		{
			if (answer == null)
				return false;
			Array.Copy(answer, report, Math.Min(answer.Length, report.Length));
			answer = null;
			return true;
		}

		private static Dictionary<string, string> ReadBoard()
		{
			string path = Environment.GetEnvironmentVariable("HID_BOARD");
			if (string.IsNullOrEmpty(path))
				return null;
			Dictionary<string, string> inputs = new Dictionary<string, string>();
			try
			{
				foreach (string line in File.ReadAllLines(path))
				{
					string[] pair = line.Split(new char[] { '=' }, 2);
					if (pair.Length == 2)
						inputs[pair[0].Trim()] = pair[1].Trim();
				}
			}
			catch (IOException)
			{
				return null;
			}
			return inputs;
		}
	}
}
