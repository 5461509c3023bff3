/*
 * Tests that exercise Serial.Serial directly over a SerialInterface, with no window, using a
 * VirtualGraph built on bare controls. Each helper makes a Session, starts an infinite DI read
 * into a destination widget, sends through sendDo or raw bit calls, and stops the read before
 * reading the widget's text field. The test relies on DI being wired to DO, so whatever DO sends
 * comes back as DI. Session pairs creation with shutDown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CableInterface.Serial;
using GUI;
using Serial;
using Xunit;

namespace ControlPanel.Tests
{
	/// <summary>
	/// The rules the serial session rests on: framing, auto functions, decoding, file words.
	/// </summary>
	public class SerialSessionTests
	{
		/// <summary>
		/// Gives each check a new cable and serial system, and shuts the system down when disposed.
		/// </summary>
		sealed class Session : IDisposable
		{
			public readonly SerialInterface Cable = new SerialInterface();
			public readonly Serial.Serial System;

			public Session()
			{
				System = new Serial.Serial(Cable, new GUI.VirtualGraph.VirtualGraph(new Panel(), new HScrollBar(), new HScrollBar(), new CheckBox()));
			}

			public void Dispose()
			{
				System.shutDown();
			}
		}

		private static guiInteractiveSource Source(string bits)
		{
			guiInteractiveSource source = new guiInteractiveSource();
			source.MaxLength = 16;
			UI.Get<TextBox>(source, "textBits").Text = bits;
			return source;
		}

		private static string Field(Control widget)
		{
			return UI.Get<TextBox>(widget, "textBits").Text;
		}

		/// <summary>
		/// The DI bits that sending the word brings.
		/// </summary>
		private static string Sent(string word, serialMode mode, int bitNum, parity par)
		{
			using (Session s = new Session())
			{
				guiInteractiveDestination di = new guiInteractiveDestination();
				// Reading in Character mode with 0 bits, no frame check and no parity puts the raw
				// DI bits in the field, so the whole frame shows.
				s.System.readDiInfinite(di, serialMode.Character, 0, false, parity.None);
				s.System.sendDo(Source(word), mode, 1, 0, bitNum, par, action.NOP);
				s.System.stopDiInfinite();
				return Field(di);
			}
		}

		[Fact]
		public void FramesCarryStartDataParityAndStopBits()
		{
			// A frame is start bit 0, the data, an optional parity bit, then stop bit 1. With odd
			// parity, 1010 has two ones, so the parity bit is 1; with even parity it is 0.
			Assert.Equal("0" + "1010" + "1", Sent("1010", serialMode.Synchronous, 4, parity.None));
			Assert.Equal("0" + "1010" + "1" + "1", Sent("1010", serialMode.Synchronous, 4, parity.Odd));
			Assert.Equal("0" + "1010" + "0" + "1", Sent("1010", serialMode.Synchronous, 4, parity.Even));
			Assert.Equal("0" + "1011" + "0" + "1", Sent("1011", serialMode.Synchronous, 4, parity.Odd));
			// With 8 bits the word is padded to 00001011, which has three ones, so the even parity
			// bit is 1.
			Assert.Equal("0" + "00001011" + "1" + "1", Sent("1011", serialMode.Synchronous, 8, parity.Even));
			Assert.Equal("", Sent("", serialMode.Character, 0, parity.None));
		}

		private static string After(string word, action fn)
		{
			using (Session s = new Session())
			{
				guiInteractiveSource source = Source(word);
				s.System.sendDo(source, serialMode.Character, 1, 0, 0, parity.None, fn);
				return Field(source);
			}
		}

		[Fact]
		public void AutoFunctionsKeepTheWordWithinItsWidth()
		{
			// Results wrap within four bits: 1111 + 1 is 0000, and a left shift of 1001 drops its
			// top bit to give 0010.
			Assert.Equal("0000", After("1111", action.Inc));
			Assert.Equal("1111", After("0000", action.Dec));
			Assert.Equal("0010", After("1001", action.Shl));
			Assert.Equal("0100", After("1001", action.Shr));
			Assert.Equal("0011", After("1001", action.Rol));
			Assert.Equal("1100", After("1001", action.Ror));
			// Random output is only checked to be four bits wide.
			Assert.Matches("^[01]{4}$", After("1001", action.Rnd));
		}

		/// <summary>
		/// What a synchronous read of 4-bit characters shows after DI brings the bits.
		/// </summary>
		private static string Read(string bits, parity par, bool frameCheck, Serial.bitfirst order)
		{
			using (Session s = new Session())
			{
				guiInteractiveDestination di = new guiInteractiveDestination();
				di.setBitFirst(order);
				s.System.readDiInfinite(di, serialMode.Synchronous, 4, frameCheck, par);
				// With no bits given, DO is held low for 10 clocks. That covers the start bit,
				// four data bits and a stop bit, all 0.
				if (bits == null)
				{
					s.System.sendBit(line.DO, bit.Logic0);
					s.System.pulseClk(10);
				}
				else
					s.System.sendDo(Source(bits), serialMode.Character, 1, 0, 0, parity.None, action.NOP);
				s.System.stopDiInfinite();
				return Field(di) + " " + UI.Get<Label>(di, "labelError").Text;
			}
		}

		[Fact]
		public void DecoderWaitsForTheStartBitAndReportsErrors()
		{
			// The leading 1s are skipped until the start bit; 1010 with odd parity bit 1 and stop
			// bit 1 is error-free.
			Assert.Equal("1010 ", Read("11" + "0" + "1010" + "1" + "1", parity.Odd, false, Serial.bitfirst.MSB));
			// The wire carries 1101, and reading LSB first shows 1011.
			Assert.Equal("1011 ", Read("0" + "1101" + "1", parity.None, false, Serial.bitfirst.LSB));
			Assert.Equal("1010 Parity error", Read("0" + "1010" + "0" + "1", parity.Odd, false, Serial.bitfirst.MSB));
			// The parity bit should be 1, and the stop bit is also 0, but only the parity error is
			// reported.
			Assert.Equal("1011 Parity error", Read("0" + "1011" + "0" + "0", parity.Even, true, Serial.bitfirst.MSB));
			// The 0 stop bit counts as a frame error only when the frame check is on.
			Assert.Equal("0000 Frame error", Read(null, parity.None, true, Serial.bitfirst.MSB));
			Assert.Equal("0000 ", Read(null, parity.None, false, Serial.bitfirst.MSB));
		}

		/// <summary>
		/// Sends a file of words of the width and receives it into another.
		/// </summary>
		private static byte[] RoundTrip(byte[] data, int width, Serial.bitfirst sent, Serial.bitfirst received)
		{
			string from = Path.GetTempFileName();
			string to = Path.GetTempFileName();
			File.WriteAllBytes(from, data);
			guiFileSource source = new guiFileSource();
			guiFileDestination destination = new guiFileDestination();
			UI.Get<TextBox>(source, "textFileName").Text = from;
			UI.Get<TextBox>(destination, "textFileName").Text = to;
			source.numericBitSize.Value = width;
			destination.numericBitSize.Value = width;
			source.setBitFirst(sent);
			destination.setBitFirst(received);
			using (Session s = new Session())
			{
				s.System.readDiInfinite(destination, serialMode.Character, 0, false, parity.None);
				s.System.sendDo(source, serialMode.Character, 1, 0, 0, parity.None, action.NOP);
				s.System.stopDiInfinite();
				// The read task is stopped as well before the destination file is read back.
				s.System.stopReadTask();
			}
			byte[] result = File.ReadAllBytes(to);
			File.Delete(from);
			File.Delete(to);
			return result;
		}

		[Fact]
		public void FileWordsArePackedAndOrderedAlike()
		{
			// Each 12-bit word takes two bytes, low byte first: 0x34, 0x0A is 0xA34.
			byte[] words12 = { 0x34, 0x0A, 0xFF, 0x0F };
			Assert.Equal(words12, RoundTrip(words12, 12, Serial.bitfirst.MSB, Serial.bitfirst.MSB));
			Assert.Equal(words12, RoundTrip(words12, 12, Serial.bitfirst.LSB, Serial.bitfirst.LSB));
			// 0xA34 = 1010 0011 0100 comes in reversed: 0010 1100 0101 = 0x2C5.
			Assert.Equal(new byte[] { 0xC5, 0x02 }, RoundTrip(new byte[] { 0x34, 0x0A }, 12, Serial.bitfirst.MSB, Serial.bitfirst.LSB));
			// At width 3 each byte is a word, and bits above the width are dropped: 0xFF becomes
			// 0x07.
			Assert.Equal(new byte[] { 0x07, 0x02 }, RoundTrip(new byte[] { 0xFF, 0x02 }, 3, Serial.bitfirst.MSB, Serial.bitfirst.MSB));
		}

		[Fact]
		public void CableFailureIsReportedOnceAndShutDownMayRepeat()
		{
			using (Session s = new Session())
			{
				int errors = 0;
				s.System.Error += delegate { errors++; };
				// Closing the cable under the system makes the next clock pulse fail, and pumping
				// lets the Error event arrive.
				s.Cable.close();
				s.System.pulseClk(1);
				UI.Pump(100);
				Assert.Equal(1, errors);
				// This shutDown runs again when the Session is disposed.
				s.System.shutDown();
			}
		}
	}
}
