using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using GUI;

namespace ControlPanel.Tests
{
	/// <summary>
	/// Drives the terminal on the stand-in device, a socat pty pair: the terminal opens ttyA and
	/// the test plays the far device on ttyB. Needs LD_PRELOAD=stubs/libmodemlines.so.
	/// </summary>
	public class TerminalTests : IDisposable
	{
		string dir = Path.Combine(Path.GetTempPath(), "terminal-" + Guid.NewGuid().ToString("N"));
		Process socat;
		Form form = new Form();
		TerminalModule terminal = new TerminalModule();
		System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
		/// <summary>Texts of the message boxes the test closed, in order.</summary>
		List<string> messages = new List<string>();
		StringBuilder far = new StringBuilder();

		string ttyA { get { return Path.Combine(dir, "ttyA"); } }
		string ttyB { get { return Path.Combine(dir, "ttyB"); } }

		public TerminalTests()
		{
			Directory.CreateDirectory(dir);
			socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + ttyA + " pty,raw,echo=0,link=" + ttyB) { UseShellExecute = false });
			for (int i = 0; i < 50 && !(File.Exists(ttyA) && File.Exists(ttyB)); i++)
				Thread.Sleep(100);

			// MessageBox.Show is modal: the timer ticks in its loop, keeps the text and closes it.
			closer.Interval = 100;
			closer.Tick += (s, e) =>
			{
				List<Form> open = new List<Form>();
				foreach (Form f in Application.OpenForms)
					open.Add(f);
				foreach (Form f in open)
					if (f != form)
					{
						messages.Add(UI.Get<string>(f, "msgbox_text"));
						f.Close();
					}
			};
			closer.Start();
		}

		/// <summary>
		/// Opens the terminal on ttyA as Program does, and starts reading the far end.
		/// </summary>
		void Start()
		{
			Assert.True(File.Exists(ttyA) && File.Exists(ttyB), "socat made no pty pair");
			form.ClientSize = terminal.Size;
			terminal.Dock = DockStyle.Fill;
			form.Controls.Add(terminal);
			terminal.Initialize(ttyA);
			form.Show();
			UI.Pump(100);
			Assert.Empty(messages);

			FileStream stream = new FileStream(ttyB, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
			Thread reader = new Thread(() =>
			{
				byte[] buffer = new byte[256];
				int n;
				// Ends when socat is killed and the pty reads fail.
				try
				{
					using (stream)
						while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
							lock (far) far.Append(Encoding.ASCII.GetString(buffer, 0, n));
				}
				catch (IOException) { }
			});
			reader.IsBackground = true;
			reader.Start();
		}

		/// <summary>
		/// What the far end has read once it holds length chars, or after 5 s.
		/// </summary>
		string Far(int length)
		{
			DateTime end = DateTime.Now.AddSeconds(5);
			while (true)
			{
				lock (far)
					if (far.Length >= length || DateTime.Now > end)
						return far.ToString();
				UI.Pump(20);
			}
		}

		/// <summary>
		/// Types into the text box: each key reaches it as the WM_CHAR message Mono's X11 driver sends.
		/// </summary>
		void Type(string keys)
		{
			TextBox text = UI.Get<TextBox>(terminal, "text");
			var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			foreach (char c in keys)
				wndProc.Invoke(text, new object[] { Message.Create(text.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
		}

		void Connect()
		{
			UI.Click(terminal, "buttonConnect");
			Assert.Empty(messages);
			Assert.Equal("Connected", Status("devConn"));
		}

		string Status(string name)
		{
			return UI.Get<ToolStripStatusLabel>(terminal, name).Text;
		}

		public void Dispose()
		{
			closer.Stop();
			SerialPort port = UI.Get<SerialPort>(terminal, "serialPort1");
			if (port != null)
				port.Close();
			form.Close();
			form.Dispose();
			if (!socat.HasExited)
				socat.Kill();
			socat.WaitForExit();
			Directory.Delete(dir, true);
		}

		[Fact]
		public void ConnectAndType()
		{
			Start();
			UI.Get<TextBox>(terminal, "textBaud").Text = "19200";
			UI.Get<DomainUpDown>(terminal, "domainParity").DownButton();
			UI.Click(terminal, "buttonDataSet");
			Assert.Empty(messages);
			SerialPort port = UI.Get<SerialPort>(terminal, "serialPort1");
			Assert.Equal(19200, port.BaudRate);
			Assert.Equal(Parity.Even, port.Parity);

			Connect();
			Type("hi\r");
			Assert.Equal("hi\r\n", Far(4));
			UI.Pump(300);
			Assert.Equal("4", Status("bytesSent"));

			UI.Click(terminal, "buttonDisconnect");
			Assert.Equal("Disconnected", Status("devConn"));
			Assert.False(port.IsOpen);
		}

		[Fact]
		public void SendFile()
		{
			string file = Path.Combine(dir, "send.txt");
			File.WriteAllText(file, "first\nsecond\n");
			Start();
			Connect();
			UI.Get<TextBox>(terminal, "textFileSendName").Text = file;
			UI.Click(terminal, "buttonSend");
			Assert.Equal("first\r\nsecond\r\n", Far(15));

			// With no newline chosen the lines go out joined.
			UI.Get<CheckBox>(terminal, "checkSendR").Checked = false;
			UI.Get<CheckBox>(terminal, "checkSendN").Checked = false;
			UI.Click(terminal, "buttonDataSet");
			UI.Click(terminal, "buttonSend");
			Assert.Equal("first\r\nsecond\r\nfirstsecond", Far(26));
			Assert.Empty(messages);
			UI.Click(terminal, "buttonDisconnect");
		}

		[Fact]
		public void ConnectAgainAfterASendError()
		{
			Start();
			Connect();
			UI.Get<TextBox>(terminal, "textFileSendName").Text = Path.Combine(dir, "missing.txt");
			UI.Click(terminal, "buttonSend");
			UI.Pump(300);
			Assert.StartsWith("Error sending file", Assert.Single(messages));
			Assert.Equal("Disconnected", Status("devConn"));
			messages.Clear();
			Connect();
			Type("hi\r");
			Assert.Equal("hi\r\n", Far(4));

			// Closing the window while connected closes the port.
			SerialPort port = UI.Get<SerialPort>(terminal, "serialPort1");
			form.Close();
			Assert.False(port.IsOpen);
		}

		/// <summary>
		/// The far end writes data; once it waits at the port, calls the handler the terminal
		/// attached to the port's DataReceived on a thread of its own, as the port would (Mono on
		/// Linux never raises it). Mono keeps it in Component.Events under data_received.
		/// </summary>
		void Receive(string data)
		{
			using (FileStream stream = new FileStream(ttyB, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
				stream.Write(Latin1.GetBytes(data), 0, data.Length);
			SerialPort port = UI.Get<SerialPort>(terminal, "serialPort1");
			for (int i = 0; i < 100 && port.BytesToRead < data.Length; i++)
				UI.Pump(20);
			object key = UI.Get<object>(port, "data_received");
			EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(port, null);
			SerialDataReceivedEventHandler handler = (SerialDataReceivedEventHandler)events[key];
			Assert.NotNull(handler);
			Thread thread = new Thread(() => handler(port, null));
			thread.Start();
			while (thread.IsAlive)
				UI.Pump(20);
			UI.Pump(60);
		}

		static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

		[Fact]
		public void ReceiveIntoTheTextBoxAndIntoAFile()
		{
			string file = Path.Combine(dir, "received.txt");
			Start();
			Connect();
			TextBox text = UI.Get<TextBox>(terminal, "text");
			Receive("first\r\nsecond\r\n");
			Assert.Equal("first\r\nsecond\r\n", text.Text);
			UI.Pump(300);
			Assert.Equal("15", Status("bytesReceived"));

			UI.Get<TextBox>(terminal, "textFileReceiveName").Text = file;
			UI.Click(terminal, "buttonReceive");
			Receive("th\u00efrd\r\n");
			UI.Click(terminal, "buttonStopReceive");
			Assert.Equal(Latin1.GetBytes("th\u00efrd\r\n"), File.ReadAllBytes(file));
			Assert.Equal("first\r\nsecond\r\n", text.Text);
			Assert.Empty(messages);
		}

		[Fact]
		public void SettingsErrors()
		{
			Start();
			Assert.Equal(ttyA, Status("devName"));
			Assert.Equal("Disconnected", Status("devConn"));

			UI.Get<TextBox>(terminal, "textBaud").Text = "abc";
			UI.Click(terminal, "buttonDataSet");
			UI.Get<TextBox>(terminal, "textBaud").Text = "9600";
			UI.Get<NumericUpDown>(terminal, "numericStop").Value = 0;
			UI.Click(terminal, "buttonDataSet");
			UI.Get<TextBox>(terminal, "textReadBuffer").Text = "x";
			UI.Click(terminal, "buttonIOSet");
			UI.Pump(300);
			Assert.Equal(new[] { "Illegal numeric format for baud rate", "Error when setting stop bit number.", "Illegal numeric format for read buffer" }, messages);
			Assert.Equal(StopBits.One, UI.Get<SerialPort>(terminal, "serialPort1").StopBits);
		}
	}
}
