/*
 * Tests that drive the control panel through the Window helper, which shows SimpleGUI with the
 * simulated cables and opens the first one unless told not to. Each test sets controls and clicks
 * buttons by field name, then checks control states, message box texts collected by UI.Answer, and
 * the graph's samples. Clock activity is counted as CLK rising edges from a sample count taken
 * before the action, so earlier samples are left out.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CableInterface.Power;
using GUI;
using Xunit;

namespace ControlPanel.Tests
{
	/// <summary>
	/// The control panel's jobs, done through its window on the simulated cable, whose DI is
	/// wired to DO.
	/// </summary>
	public class ControlPanelTests
	{
		[Fact]
		public void OpenEnablesTheCablesFunctionsAndCloseDisablesThem()
		{
			using (Window w = new Window())
			{
				// Window has already opened the first cable, so these controls start enabled, and
				// the next click on buttonOpen closes it.
				string[] controls = { "groupCLK", "groupRST", "tabMode", "buttonPowerOn", "buttonConfigure" };
				foreach (string c in controls)
					Assert.True(w.Get<Control>(c).Enabled, c);
				w.Click("buttonOpen");
				foreach (string c in controls)
					Assert.False(w.Get<Control>(c).Enabled, c);

				// The test expects the second cable to enable the clock group but not the power
				// button.
				w.Get<ComboBox>("comboCables").SelectedIndex = 1;
				w.Click("buttonOpen");
				Assert.True(w.Get<Control>("groupCLK").Enabled);
				Assert.False(w.Get<Control>("buttonPowerOn").Enabled);

				// The second Open lists the cable's domains once; "high" at 2000 Hz keeps it open.
				ComboBox mode = w.Get<ComboBox>("comboFreqMode");
				Assert.Equal(2, mode.Items.Count);
				mode.SelectedIndex = 1;
				w.Get<TextBox>("textFreq").Text = "2000";
				// An empty answer means no message box was shown, so the frequency was accepted.
				Assert.Equal("", UI.Answer(() => w.Click("buttonSet")));
				Assert.True(w.Get<Control>("groupCLK").Enabled);
			}
		}

		[Fact]
		public void PowerButtonTogglesLineOne()
		{
			using (Window w = new Window())
			{
				PowerInterface power = w.Cables[0].getPowerInterface();
				w.Click("buttonPowerOn");
				Assert.Equal(PowerLineState.ON, power.GetPower()[1]);
				Assert.Equal("Power Off", w.Get<Button>("buttonPowerOn").Text);
				w.Click("buttonPowerOn");
				// Switching off reports TurnOff rather than OFF.
				Assert.Equal(PowerLineState.TurnOff, power.GetPower()[1]);
				Assert.Equal("Power On", w.Get<Button>("buttonPowerOn").Text);
			}
		}

		[Fact]
		public void RefreshKeepsAValidSelection()
		{
			// Passing false skips the Open click, so no cable is active.
			using (Window w = new Window(false))
			{
				ComboBox combo = w.Get<ComboBox>("comboCables");
				Assert.Equal(0, combo.SelectedIndex);
				// No cable is open yet: the graph box can still be switched.
				w.Get<CheckBox>("checkGraph").Checked = false;
				((IControlPanel)w.Gui).RefreshList(new[] { w.Cables[1] });
				// The refreshed list holds one cable, so index 0 is the only valid selection.
				Assert.Equal(0, combo.SelectedIndex);
			}
		}

		[Fact]
		public void SetChecksTheFrequencyAndTheClockRunsAtIt()
		{
			using (Window w = new Window())
			{
				TextBox freq = w.Get<TextBox>("textFreq");
				CheckBox graph = w.Get<CheckBox>("checkGraph");
				// Both a non-number and zero are rejected.
				foreach (string bad in new[] { "abc", "0" })
				{
					freq.Text = bad;
					Assert.StartsWith("Invalid frequency!", UI.Answer(() => w.Click("buttonSet")));
				}
				freq.Text = "51";
				Assert.Equal("", UI.Answer(() => w.Click("buttonSet")));
				// At 51 Hz the graph box is disabled; at 20 Hz it is enabled and checked.
				Assert.False(graph.Enabled);
				freq.Text = "20";
				w.Click("buttonSet");
				Assert.True(graph.Enabled && graph.Checked);

				int from = w.Samples.Count;
				w.Click("buttonClockStart");
				UI.Pump(1000);
				w.Click("buttonClockStop");
				int cycles = w.ClkCycles(from);
				// At 20 Hz, one second of running gives about 20 cycles; the range allows for
				// timer jitter.
				Assert.InRange(cycles, 15, 30);
				UI.Pump(200);
				// Once stopped, further pumping must add no cycles.
				Assert.Equal(cycles, w.ClkCycles(from));
			}
		}

		[Fact]
		public void ClockAndResetShowInTheGraph()
		{
			using (Window w = new Window())
			{
				int from = w.Samples.Count;
				w.Click("buttonClockPulse");
				// The test expects one clock pulse to show as three rising edges.
				Assert.Equal(3, w.ClkCycles(from));

				from = w.Samples.Count;
				w.Click("buttonResetPulse");
				Assert.Equal(1, w.ClkCycles(from));
				// RST starts low, rises and falls again.
				Assert.Equal("010", Levels(w, from, CableInterface.Serial.line.RST));
				w.Click("buttonRSTHigh");
				Assert.Equal(CableInterface.Serial.bit.Logic1, w.Samples[w.Samples.Count - 1][1]);
				w.Click("buttonRSTLow");
				Assert.Equal(CableInterface.Serial.bit.Logic0, w.Samples[w.Samples.Count - 1][1]);
			}
		}

		/// <summary>
		/// The levels of a line from sample index from on, repeats left out.
		/// </summary>
		private static string Levels(Window w, int from, CableInterface.Serial.line l)
		{
			string s = "";
			// Starting one sample before from makes the level before the action the first
			// character; Math.Max guards from = 0.
			for (int i = Math.Max(from - 1, 0); i < w.Samples.Count; i++)
			{
				string level = (w.Samples[i][(int)l] == CableInterface.Serial.bit.Logic1) ? "1" : "0";
				// Only changes are appended, so 0,0,1,1,0 gives "010".
				if (!s.EndsWith(level))
					s += level;
			}
			return s;
		}

		[Fact]
		public void DoDiSendRepeatsWithGapAndAutoFunction()
		{
			using (Window w = new Window())
			{
				w.Type("guiInteractiveSourceDODI", "1011");
				w.Get<NumericUpDown>("numericDoNum").Value = 3;
				w.Get<NumericUpDown>("numericDoGap").Value = 2;
				w.Get<ComboBox>("comboDOFunction").SelectedItem = "inc";
				int from = w.Samples.Count;
				w.Click("buttonDoSend");
				// Three 4-bit words plus two 2-bit gaps give 12 + 4 = 16 cycles.
				Assert.Equal(16, w.ClkCycles(from));
				// Words sent are 1011, 1100 and 1101, each one inc past the last; each gap repeats
				// the last bit of the word before it.
				Assert.Equal("1011" + "11" + "1100" + "00" + "1101", w.Field("guiInteractiveDestinationDODI"));
				// After the third send the source has been incremented once more, to 1101 + 1 =
				// 1110.
				Assert.Equal("1110", w.Field("guiInteractiveSourceDODI"));
			}
		}

		[Fact]
		public void DoDiLsbFirstOnBothSides()
		{
			using (Window w = new Window())
			{
				w.Get<RadioButton>("radioDOLSB").Checked = true;
				w.Get<RadioButton>("radioDILSB").Checked = true;
				w.Type("guiInteractiveSourceDODI", "1011");
				w.Click("buttonDoSend");
				Assert.Equal("1011", w.Field("guiInteractiveDestinationDODI"));
				// An empty source sends nothing, so the destination keeps the earlier word.
				w.Type("guiInteractiveSourceDODI", "");
				w.Click("buttonDoSend");
				Assert.Equal("1011", w.Field("guiInteractiveDestinationDODI"));
			}
		}

		[Fact]
		public void UsrtSendShowsCharacterIn()
		{
			using (Window w = new Window())
			{
				w.Get<TabControl>("tabMode").SelectedIndex = 1;
				// Pumping lets the tab switch take effect before the USRT widgets are used.
				UI.Pump(60);
				w.Type("guiInteractiveSourceUSRT", "1010");
				w.Click("buttonTXSend");
				Assert.Equal("1010", w.Field("guiInteractiveDestinationUSRT"));

				w.Get<DomainUpDown>("domainParity").SelectedIndex = 1;
				w.Get<NumericUpDown>("numericDataBitNum").Value = 8;
				w.Type("guiInteractiveSourceUSRT", "01000001");
				w.Get<NumericUpDown>("numericTXNum").Value = 2;
				w.Click("buttonTXSend");
				Assert.Equal("01000001", w.Field("guiInteractiveDestinationUSRT"));
				// An empty error label means no parity or frame error was reported for the 8-bit
				// word with parity.
				Assert.Equal("", UI.Get<Label>(w.Get<object>("guiInteractiveDestinationUSRT"), "labelError").Text);
			}
		}

		[Fact]
		public void FilesGoThroughInBothModes()
		{
			byte[] data = { 0x61, 0x3e, 0x05 };
			string source = Path.GetTempFileName();
			string received = Path.GetTempFileName();
			File.WriteAllBytes(source, data);
			using (Window w = new Window())
			{
				w.Get<TabControl>("tabDOSource").SelectedIndex = 1;
				w.Get<TabControl>("tabDIDestination").SelectedIndex = 1;
				w.SetFile("guiFileSourceDODI", source);
				w.SetFile("guiFileDestinationDODI", received);
				// The first click starts receiving and locks the word size; the second click,
				// after the send, ends it so the file holds the data.
				w.Click("buttonDIFileReceive");
				Assert.False(w.Get<guiFileDestination>("guiFileDestinationDODI").numericBitSize.Enabled);
				w.Click("buttonDOFileSend");
				w.Click("buttonDIFileReceive");
				Assert.Equal(data, File.ReadAllBytes(received));

				w.Get<TabControl>("tabMode").SelectedIndex = 1;
				w.Get<NumericUpDown>("numericDataBitNum").Value = 7;
				w.Get<TabControl>("tabTXSource").SelectedIndex = 1;
				w.Get<TabControl>("tabRXDestination").SelectedIndex = 1;
				// The links copy the USRT word width to the file widgets, as the next assert
				// checks with 7.
				UI.Raise(w.Gui, "linkTXSetToUSRT_LinkClicked");
				UI.Raise(w.Gui, "linkRXSetToUSRT_LinkClicked");
				Assert.Equal(7, w.Get<guiFileSource>("guiFileSourceUSRT").numericBitSize.Value);
				w.SetFile("guiFileSourceUSRT", source);
				w.SetFile("guiFileDestinationUSRT", received);
				w.Click("buttonRXFileAction");
				w.Click("buttonTXFileSend");
				w.Click("buttonRXFileAction");
				Assert.Equal(data, File.ReadAllBytes(received));
			}
			File.Delete(source);
			File.Delete(received);
		}

		[Fact]
		public void SendFileWithoutAFileSendsNothing()
		{
			using (Window w = new Window())
			{
				w.Get<TabControl>("tabDOSource").SelectedIndex = 1;
				int from = w.Samples.Count;
				Assert.StartsWith("Unable to read file", UI.Answer(() => w.Click("buttonDOFileSend")));
				// No file name is set, so the send fails before any clock runs.
				Assert.Equal(0, w.ClkCycles(from));
			}
		}

		[Fact]
		public void CableErrorIsShownAndClosesTheCable()
		{
			using (Window w = new Window())
			{
				// Closing the serial interface under the panel must raise a message box and leave
				// the cable closed.
				string shown = UI.Answer(() => w.Get<CableInterface.Serial.SerialInterface>("theSerialInterface").close());
				Assert.Contains("The cable has been closed.", shown);
				Assert.False(w.Get<Control>("groupCLK").Enabled);
			}
		}
	}
}
