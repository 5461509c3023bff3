/*
 * Serial-port terminal control: the user sets line and IO settings, connects, then types
 * characters that go straight to the port, while received text appears in the same text box or is
 * written to a file, and a text file can be streamed out. Initialize must run once after
 * construction; it builds the SerialPort from the parsed controls and then applies the IO
 * settings. Settings flow from the controls through Evaluate* (parse and validate into fields) to
 * Apply* (push to the port, then read the port's values back into fields and controls). Receiving
 * runs on the port's event thread and file sending on its own thread; both hand UI work back
 * through BeginInvoke or Invoke and update the sent and received counters that a timer displays.
 * Paired buttons (Connect/Disconnect, Send/Stop, Receive/Stop) sit on top of each other, and
 * z-order decides which one is visible.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace GUI
{
	/// <summary>
	/// Serial port terminal module.
	/// </summary>
	public class TerminalModule : System.Windows.Forms.UserControl
	{
		#region Perif Settings
		/// <summary>
		/// Port name passed to Initialize; the SerialPort is built from it and it is shown in the
		/// status strip.
		/// </summary>
		private string DeviceName;
		/// <summary>
		/// Line settings parsed from the controls by EvaluateDataSettings and, after
		/// ApplyDataSettings, replaced by what the port reports.
		/// </summary>
		private int baudrate;
		private Parity paritySettings;
		private int dataBits;
		private StopBits stopBits;
		/// <summary>
		/// sendR and sendN pick the newline that is sent (typed Enter, file lines) and also steer
		/// how incoming \r and \n are expanded to \r\n.
		/// </summary>
		private bool sendR;
		private bool sendN;
		/// <summary>
		/// Set by EvaluateIOSettings and refreshed from the port by ApplyIOSettings; a timeout
		/// equal to SerialPort.InfiniteTimeout means its check box is off.
		/// </summary>
		private int readTimeout;
		private int writeTimeout;
		/// <summary>
		/// Value for the port's ReceivedBytesThreshold; on Mono it only keeps the typed value.
		/// </summary>
		private int readLatency;
		private int readBuffer;
		private int writeBuffer;
		#endregion

		/// <summary>
		/// Sent and received bytes
		/// </summary>
		private ulong sent;
		/// <summary>
		/// Counted in characters; Connect resets both to zero, and timer1 copies them into the
		/// status strip.
		/// </summary>
		private ulong received;
		/// <summary>
		/// Typing and a file send both count sent bytes.
		/// </summary>
		private readonly object sentLock = new object();

		/// <summary>
		/// Thread for sending files
		/// </summary>
		private Thread FileSendThread;

		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.GroupBox groupData;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericData;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBaud;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DomainUpDown domainParity;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericStop;
		private System.Windows.Forms.GroupBox groupIO;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textReadTimeout;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textWriteTimeout;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textReadLatency;
		private System.Windows.Forms.TextBox textWriteBuffer;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textReadBuffer;
		private System.Windows.Forms.CheckBox checkWriteTimeout;
		private System.Windows.Forms.CheckBox checkReadTimeout;
		private System.Windows.Forms.Button buttonDisconnect;
		private System.Windows.Forms.GroupBox groupReceiveFile;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel devName;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		private System.Windows.Forms.ToolStripStatusLabel devConn;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		private System.Windows.Forms.ToolStripStatusLabel bytesSent;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
		private System.Windows.Forms.ToolStripStatusLabel bytesReceived;
		private System.Windows.Forms.Button buttonSend;
		private System.Windows.Forms.Button buttonReceiveBrowse;
		private System.Windows.Forms.TextBox textFileReceiveName;
		private System.Windows.Forms.Button buttonReceive;
		private System.Windows.Forms.CheckBox checkEcho;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.Button buttonIOSet;
		private System.Windows.Forms.Button buttonDataSet;
		private System.IO.Ports.SerialPort serialPort1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.CheckBox checkSendN;
		private System.Windows.Forms.CheckBox checkSendR;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupSendFile;
		private System.Windows.Forms.TextBox textFileSendName;
		private System.Windows.Forms.Button buttonSendBrowse;
		private System.Windows.Forms.Button buttonStopSend;
		private System.Windows.Forms.Button buttonStopReceive;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox text;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.CheckBox checkExpectN;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.CheckBox checkExpectR;

		/// <summary>
		/// Receive handlers
		/// </summary>
		private SerialDataReceivedEventHandler displayHandler;
		private SerialDataReceivedEventHandler fileHandler;

		/// <summary>
		/// Output file stream
		/// </summary>
		private FileStream fsout;


		public TerminalModule()
		{
			// Required for designer support.
			InitializeComponent();
		}

		public void Initialize(string DeviceName)
		{
			// The parity selection is set before EvaluateDataSettings runs, since the parity
			// switch there accepts only indices 0 to 4 and reports any other index as an illegal
			// setting.
			this.DeviceName = DeviceName;

			domainParity.SelectedIndex = 0;
			devConn.Text				= "Disconnected";
			bytesSent.Text				= sent.ToString();
			bytesReceived.Text			= received.ToString();

			displayHandler				= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
			fileHandler					= new SerialDataReceivedEventHandler(serialPort1_DataReceived_File);
		
			// Fills baudrate, parity, dataBits and stopBits from the designer defaults (9600,
			// None, 8, One) so the port below is built with them.
			EvaluateDataSettings();
			
			try
			{
				// Replaces the port created in InitializeComponent.
				serialPort1				=	new SerialPort(DeviceName, baudrate, paritySettings, dataBits, stopBits);
				serialPort1.Handshake	=	Handshake.None;
				// One char a byte, so that received bytes above 127 keep their value.
				serialPort1.Encoding	=	System.Text.Encoding.GetEncoding(28591);
				// Disposed with the control, as the designer's port is.
				components.Add(serialPort1);
				// Mono implements neither DiscardNull nor ReceivedBytesThreshold; false is the default.
				try { serialPort1.DiscardNull	=	false; } catch(NotImplementedException) {}
			}
			catch(Exception)
			{
				MessageBox.Show("Error initializing device! Close the terminal window.", "Error");
				this.Enabled		=	false;
			}

			// Pushes the IO text boxes onto the new port and rewrites them with the values the
			// port accepted.
			buttonIOSet_Click(null, null);

			devName.Text				=	this.DeviceName;

			// File transfer and typing stay disabled until Connect succeeds.
			groupReceiveFile.Enabled	=	false;
			groupSendFile.Enabled		=	false;
			text.Enabled				=	false;
		}
	
		public void ShutDown()
		{

		}

		#region Actions
		/// <summary>
		/// Parses the five IO fields into locals and stores them only if every one parses, so a bad
		/// entry leaves all fields unchanged; an unchecked timeout box skips parsing and yields
		/// InfiniteTimeout. Empty or non-numeric text makes Convert.ToInt32 throw, which is
		/// reported and returns false.
		/// </summary>
		private bool EvaluateIOSettings()
		{
			// Check read timeout
			int	ReadTimeout;
			if(checkReadTimeout.Checked)
				try
				{
					ReadTimeout				=	Convert.ToInt32(textReadTimeout.Text);
				}
				catch(Exception)
				{
					MessageBox.Show("Illegal numeric format for read timeout", "Error");
					return false;
				}
			else
				ReadTimeout					=	SerialPort.InfiniteTimeout;

			// Check write timeout
			int	WriteTimeout;
			if(checkWriteTimeout.Checked)
				try
				{
					WriteTimeout			=	Convert.ToInt32(textWriteTimeout.Text);
				}
				catch(Exception)
				{
					MessageBox.Show("Illegal numeric format for write timeout", "Error");
					return false;
				}
			else
				WriteTimeout				=	SerialPort.InfiniteTimeout;
		
			// Check read buffer
			int ReadBuffer;
			try
			{
				ReadBuffer					=	Convert.ToInt32(textReadBuffer.Text);
			}
			catch(Exception)
			{
				MessageBox.Show("Illegal numeric format for read buffer", "Error");
				return false;
			}

			// Check write buffer
			int WriteBuffer;
			try
			{
				WriteBuffer					=	Convert.ToInt32(textWriteBuffer.Text);
			}
			catch(Exception)
			{
				MessageBox.Show("Illegal numeric format for write buffer", "Error");
				return false;
			}
	
			// Read latency
			int ReadLatency;
			try
			{
				ReadLatency					=	Convert.ToInt32(textReadLatency.Text);
			}
			catch(Exception)
			{
				MessageBox.Show("Illegal numeric format for read latency", "Error");
				return false;
			}
						
			// Successful parsing, set values
			readLatency						=	ReadLatency;
			readTimeout						=	ReadTimeout;
			writeTimeout					=	WriteTimeout;
			readBuffer						=	ReadBuffer;
			writeBuffer						=	WriteBuffer;

			return true;
		}

		/// <summary>
		/// Validates the data-settings controls into locals and copies them to the fields only when
		/// all checks pass. Stop-bit value 0, 1 or 2 maps to None, One or Two; parity index 0 to 4
		/// maps to None, Even, Odd, Mark, Space in the order the DomainUpDown lists them. The
		/// newline choice is read here too, so the Set button also updates sendR and sendN.
		/// </summary>
		private bool EvaluateDataSettings()
		{
			// Check baud rate
			int	baud;
			try
			{
				baud			= Convert.ToInt32(textBaud.Text);
			}
			catch(Exception)
			{
				MessageBox.Show("Illegal numeric format for baud rate", "Error");
				return false;
			}

			// Check data bits
			if(numericData.Value<5 || numericData.Value>8)
			{
				MessageBox.Show("Illegal data bit setting", "Error");
				return false;
			}
			int dataBits	= (int)numericData.Value;
			
			// Check stop bits
			int stopBits	= (int)numericStop.Value;
			StopBits	stopBits2;
			switch(stopBits)
			{
				case 0:
					stopBits2	= StopBits.None;
					break;
				case 1:
					stopBits2	= StopBits.One;
					break;
				case 2:
					stopBits2	= StopBits.Two;
					break;
				default:
					MessageBox.Show("Illegal stop bit setting", "Error");
					return false;
			}

			// Check parity
			Parity parity;
			switch(this.domainParity.SelectedIndex)
			{
				case 0:
					parity	=	Parity.None;
					break;
				case 1:
					parity	=	Parity.Even;
					break;
				case 2:
					parity	=	Parity.Odd;
					break;
				case 3:
					parity	=	Parity.Mark;
					break;
				case 4:
					parity	=	Parity.Space;
					break;
				default:
					MessageBox.Show("Illegal parity setting", "Error");
					return false;
			}

			// Successful parsing, set values
			baudrate		=	baud;
			this.dataBits	=	dataBits;
			this.stopBits	=	stopBits2;
			paritySettings	=	parity;

			sendN			=	this.checkSendN.Checked;
			sendR			=	this.checkSendR.Checked;

			return true;
		}

		/// <summary>
		/// Each port property is set in its own try so one rejected value does not stop the others;
		/// afterwards the controls are rewritten from the port, so a rejected value shows as the
		/// port's previous one. Example: typing "abc" as baud fails parsing and nothing is applied;
		/// typing a rate the port refuses shows the old rate again.
		/// </summary>
		private void ApplyDataSettings()
		{
			if(EvaluateDataSettings()==true)
			{
				try
				{
					serialPort1.BaudRate		= baudrate;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting baud rate.", "Error");
				}
				
				try
				{
					serialPort1.DataBits		= dataBits;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting data bit number.", "Error");
				}
				
				try
				{
					serialPort1.StopBits		= stopBits;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting stop bit number.", "Error");
				}
				
				try
				{
					serialPort1.Parity			= paritySettings;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting parity.", "Error");
				}


				// Update data
				baudrate					= serialPort1.BaudRate;
				this.textBaud.Text			= baudrate.ToString();
				dataBits					= serialPort1.DataBits;
				this.numericData.Value		= dataBits;
				stopBits					= serialPort1.StopBits;
				// A port value with no case here, such as OnePointFive, leaves numericStop as it
				// was.
				switch(stopBits)
				{
					case StopBits.None:
						this.numericStop.Value	= 0;
						break;
					case StopBits.One:
						this.numericStop.Value	= 1;
						break;
					case StopBits.Two:
						this.numericStop.Value	= 2;
						break;
				}

				paritySettings				= serialPort1.Parity;
				switch(paritySettings)
				{
					case Parity.None:
						this.domainParity.SelectedIndex	= 0;
						break;
					case Parity.Even:
						this.domainParity.SelectedIndex	= 1;
						break;
					case Parity.Odd:
						this.domainParity.SelectedIndex	= 2;
						break;
					case Parity.Mark:
						this.domainParity.SelectedIndex	= 3;
						break;
					case Parity.Space:
						this.domainParity.SelectedIndex	= 4;
						break;
				}
			}
		}

		/// <summary>
		/// Same pattern as ApplyDataSettings for buffer sizes, timeouts and the read threshold,
		/// then the port's values are written back into the fields and text boxes.
		/// </summary>
		private void ApplyIOSettings()
		{
			if(EvaluateIOSettings())
			{
				try
				{
					serialPort1.ReadBufferSize			=	readBuffer;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting read buffer size.", "Error");
				}

				try
				{
					serialPort1.WriteBufferSize			=	writeBuffer;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting write buffer size.", "Error");
				}
				
				try
				{
					serialPort1.ReadTimeout				=	readTimeout;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting read timeout.", "Error");
				}

				try
				{
					serialPort1.WriteTimeout			=	writeTimeout;
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting write timeout.", "Error");
				}

				try
				{
					serialPort1.ReceivedBytesThreshold	=	readLatency;
				}
				catch(NotImplementedException)
				{
					// Not on Mono: the typed value is kept.
				}
				catch(Exception)
				{
					MessageBox.Show("Error when setting read latency.", "Error");
				}
			
				readBuffer				=	serialPort1.ReadBufferSize;
				this.textReadBuffer.Text=	readBuffer.ToString();
				writeBuffer				=	serialPort1.WriteBufferSize;
				this.textWriteBuffer.Text=	writeBuffer.ToString();
				readTimeout				=	serialPort1.ReadTimeout;

				// An infinite timeout is shown as an unchecked box.
				if(readTimeout!=SerialPort.InfiniteTimeout)
				{
					this.checkReadTimeout.Checked=	true;
					this.textReadTimeout.Text	=	readTimeout.ToString();
				}
				else
				{
					this.checkReadTimeout.Checked	=	false;
				}

				writeTimeout			=	serialPort1.WriteTimeout;
				if(writeTimeout!=SerialPort.InfiniteTimeout)
				{
					this.checkWriteTimeout.Checked	=	true;
					this.textWriteTimeout.Text	=	writeTimeout.ToString();
				}
				else
				{
					this.checkWriteTimeout.Checked	=	false;
				}

				try { readLatency		=	serialPort1.ReceivedBytesThreshold; } catch(NotImplementedException) {}
				this.textReadLatency.Text	=	readLatency.ToString();

			}

		}

		/// <summary>
		/// Port open failure returns before any control changes; the display handler is attached
		/// only after a successful Open.
		/// </summary>
		private void Connect()
		{
			try
			{
				serialPort1.Open();
				serialPort1.DataReceived		+= displayHandler;
			}
			catch(Exception)
			{
				MessageBox.Show("Error opening device.", "Error");
				return;
			}

			// Puts the Connect button under the Disconnect button at the same spot, so Disconnect
			// becomes the visible one; AfterError reverses it.
			buttonConnect.SendToBack();

			devConn.Text				= "Connected";
			sent						= 0;
			received					= 0;
			// IO settings can only be edited while disconnected.
			groupIO.Enabled				= false;
			groupReceiveFile.Enabled	= true;
			groupSendFile.Enabled		= true;
			text.Enabled				= true;
		}

		/// <summary>
		/// Posting with BeginInvoke returns at once, so an error raised in the receive handler lets
		/// that handler finish before the UI thread closes the port.
		/// </summary>
		private void Disconnect()
		{
			// Errors are met on the port's event thread and on the send thread; the controls are
			// changed and the port is closed on the UI thread.
			if(InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(Disconnect));
				return;
			}

			// Handlers are detached and any file is closed before the port is closed.
			AfterError();

			try
			{
				serialPort1.Close();
			}
			catch(Exception)
			{
				MessageBox.Show("Error closing device.", "Error");
			}
		}

		delegate void AppendTextCallback(TextBox textbox, string text);

		private void AppendText(TextBox textbox, string text)
		{
			if (textbox.InvokeRequired)
			{
				AppendTextCallback d = new AppendTextCallback(AppendText);
				// BeginInvoke does not wait for the UI thread, so closing the port there cannot
				// wait on a receive handler that waits on the UI thread.
				textbox.BeginInvoke(d, new object[]{textbox, text});
			}
			else
			{
				textbox.AppendText(text);
			}
		}

		delegate void SendToBackCallback(Button button);

		/// <summary>
		/// Unlike AppendText this uses Invoke, so the calling thread waits until the UI thread has
		/// reordered the button.
		/// </summary>
		private void SendToBack(Button button)
		{
			if(button.InvokeRequired)
			{
				SendToBackCallback d = new SendToBackCallback(SendToBack);
				button.Invoke(d, new object[]{button});
			}
			else
			{
				button.SendToBack();
			}
		}

		/// <summary>
		/// Runs on the port's event thread. The count uses the raw length before newline expansion.
		/// Expansion happens only when one of sendR and sendN is off: with sendR on and sendN off,
		/// "a\rb" becomes "a\r\nb"; with both on the text is shown unchanged; with both off nothing
		/// matches and the text is also unchanged.
		/// </summary>
		private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			// Read the available data
			try
			{
				string s	= serialPort1.ReadExisting();
				received+=(ulong)s.Length;

				// Replace all \r, \n, or \r\n
				if(!sendN || !sendR)
				{
					char[] chars	=	new char[s.Length];
					s.CopyTo(0, chars, 0, s.Length);
					s				=	"";
					
					foreach(char c in chars)
					{
						if(sendR && c=='\r')
						{
							s	+=	"\r\n";
						}
						else if(sendN && c=='\n')
						{
							s	+=	"\r\n";
						}
						else
						{
							s	+=	c;
						}
					}
				}

				// The DataReceived event fires off the UI thread, so the text box is updated
				// through AppendText, which hands the text to the UI thread.
				AppendText(text, s);
			}
			catch(Exception)
			{
				// Any read or display failure ends the session through Disconnect.
				MessageBox.Show("Error reading from device.", "Error");	
				Disconnect();
			}
		}

		/// <summary>
		/// Same read, count and newline expansion as the display handler, but the result is written
		/// to fsout.
		/// </summary>
		private void serialPort1_DataReceived_File(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			try
			{
				// Read the available data
				string s	= serialPort1.ReadExisting();

				received+=(ulong)s.Length;
				char[] chars	=	new char[s.Length];
				s.CopyTo(0, chars, 0, s.Length);


				// Replace all \r, \n, or \r\n
				if(!sendN || !sendR)
				{
					s				=	"";
					
					foreach(char c in chars)
					{
						if(sendR && c=='\r')
						{
							s	+=	"\r\n";
						}
						else if(sendN && c=='\n')
						{
							s	+=	"\r\n";
						}
						else
						{
							s	+=	c;
						}
					}
				}


				// Write string to the output file
				byte[] bs =new byte[s.Length];
				for(int i=0; i<s.Length; i++)
				{
					bs[i]	=	(byte)s[i];
				}
				fsout.Write(bs, 0, bs.Length);
			}
			catch(Exception)
			{
				MessageBox.Show("Error reading from device.", "Error");	
				Disconnect();
			}
		}

		/// <summary>
		/// Called from the text box KeyPress on the UI thread. Enter arrives as '\r' and is sent as
		/// the chosen newline: \r, \n, \r\n, or nothing if both boxes are off. Each written
		/// character adds one to sent under sentLock, since the file thread updates the same
		/// counter.
		/// </summary>
		private void ProcessKeyPress(char c)
		{
			if(c=='\r')
			{
				if(sendR)
				{
					this.serialPort1.Write(new char[]{'\r'}, 0, 1);
					lock(sentLock) sent++;
				}
				if(sendN)
				{
					this.serialPort1.Write(new char[]{'\n'}, 0, 1);
					lock(sentLock) sent++;
				}
			}
			else
			{
				this.serialPort1.Write(new char[]{c}, 0, 1);
				lock(sentLock) sent++;
			}
		}

		/// <summary>
		/// Runs on FileSendThread. ReadLine strips the file's own line endings, and every line is
		/// re-sent followed by the chosen newline; with both boxes off lines are sent back to back.
		/// Example: line "abc" with \r\n adds 5 to sent.
		/// </summary>
		private void FileSendThreadProc()
		{
			try
			{
  				using(StreamReader sr=new StreamReader(textFileSendName.Text))
				{
					string line;
					string newLine	= "";
					if(sendR)
						newLine	+=	'\r';
					if(sendN)
						newLine +=	'\n';
					// The port refuses an empty NewLine, so with no newline chosen it is left as it is.
					if(newLine.Length > 0)
						serialPort1.NewLine	=	newLine;

					while((line = sr.ReadLine())!=null)
					{
						serialPort1.Write(line + newLine);
						lock(sentLock) sent	+=	(uint)(line.Length+newLine.Length);
					}
				}
			}
			catch(ThreadAbortException)
			{
				SendToBack(buttonStopSend);
				return;
			}
			catch(Exception)
			{
				// Any other failure, such as a missing file or a write timeout, is reported and
				// ends the connection.
				MessageBox.Show("Error sending file \"" + textFileSendName.Text + "\"!", "Error!");
				Disconnect();
				return;
			}

			// After a normal finish the Send button is visible again.
			SendToBack(buttonStopSend);
		}

		private void SendFile()
		{
			// A new thread per send; FileSendThread keeps the last one so StopSend and AfterError
			// can abort it.
			FileSendThread			=	new Thread(new ThreadStart(FileSendThreadProc));
			FileSendThread.Start();

			// The Stop button covers Send at the same position while the thread runs.
			buttonStopSend.BringToFront();
		}

		private void ReceiveFile()
		{

			try
			{
				// FileMode.Create truncates an existing file; FileShare.Read lets other programs
				// read it while data arrives.
				this.fsout = new FileStream(textFileReceiveName.Text, FileMode.Create, FileAccess.Write, FileShare.Read);
			}
			catch(Exception)
			{
				MessageBox.Show("Unable to open file \"" + textFileReceiveName.Text + "\"!", "Error!");
				return;
			}
            
			// Swapping handlers routes received data to the file instead of the text box until
			// StopReceive.
			serialPort1.DataReceived		-=	displayHandler;
			serialPort1.DataReceived		+=	fileHandler;

			buttonStopReceive.BringToFront();
		}

		private void StopSend()
		{
			// Aborting raises ThreadAbortException inside FileSendThreadProc, whose handler hides
			// the Stop button.
			FileSendThread.Abort();
		}

		private void StopReceive()
		{
			// Stop receiving and close the output file stream
			serialPort1.DataReceived		-=	fileHandler;
			if(fsout!=null)
				fsout.Close();

			// Display output resumes and the Receive button is visible again.
			serialPort1.DataReceived		+=	displayHandler;
			buttonStopReceive.SendToBack();
		}

		private void SendBrowse()
		{
			// A fresh dialog replaces the designer's each time; the chosen path only fills the
			// text box.
			openFileDialog1	=	new OpenFileDialog();
			DialogResult d	=	openFileDialog1.ShowDialog(this);

			if(d==DialogResult.OK)
			{
				textFileSendName.Text	=	openFileDialog1.FileName;
			}
		}

		private void ReceiveBrowse()
		{
			saveFileDialog1	=	new SaveFileDialog();
			DialogResult d	=	saveFileDialog1.ShowDialog(this);

			if(d==DialogResult.OK)
			{
				textFileReceiveName.Text	=	saveFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Runs on the UI thread from timer1; counters are read without sentLock.
		/// </summary>
		private void UpdateStatistics()
		{
			bytesSent.Text	=	sent.ToString();
			bytesReceived.Text=	received.ToString();
		}

		/// <summary>
		/// Resets the controls to the disconnected state and stops any transfer. Removing both
		/// handlers is fine whichever one is attached, since removing a delegate that is not
		/// subscribed does nothing.
		/// </summary>
		private void AfterError()
		{
			SendToBack(buttonDisconnect);
			devConn.Text				=	"Disconnected";
			groupIO.Enabled				=	true;
			groupReceiveFile.Enabled	=	false;
			groupSendFile.Enabled		=	false;
			// A send that failed ends on its own; aborting it here would cut this method short.
			if(FileSendThread != null && FileSendThread != Thread.CurrentThread)
			{
				FileSendThread.Abort();
			}
			serialPort1.DataReceived	-=	fileHandler;
			serialPort1.DataReceived	-=	displayHandler;

			if(fsout!=null)
				fsout.Close();

			SendToBack(buttonStopReceive);
			SendToBack(buttonStopSend);

			// Typing is disabled so no key reaches the closed port.
			text.Enabled				=	false;
		}
		#endregion

		#region Event handlers
		private void buttonDataSet_Click(object sender, System.EventArgs e)
		{
			ApplyDataSettings();
		}

		private void buttonIOSet_Click(object sender, System.EventArgs e)
		{
			ApplyIOSettings();
		}

		private void buttonConnect_Click(object sender, System.EventArgs e)
		{
			Connect();
		}

		private void buttonDisconnect_Click(object sender, System.EventArgs e)
		{
			Disconnect();
		}

		private void buttonSend_Click(object sender, System.EventArgs e)
		{
			SendFile();
		}

		private void buttonReceive_Click(object sender, System.EventArgs e)
		{
			ReceiveFile();
		}

		private void buttonReceiveBrowse_Click(object sender, System.EventArgs e)
		{
			ReceiveBrowse();
		}

		private void buttonSendBrowse_Click(object sender, System.EventArgs e)
		{
			SendBrowse();
		}

		private void buttonStopSend_Click(object sender, System.EventArgs e)
		{
			StopSend();
		}

		private void buttonStopReceive_Click(object sender, System.EventArgs e)
		{
			StopReceive();
		}

		/// <summary>
		/// Every key is sent first; with echo off, e.Handled keeps the typed character out of the
		/// text box, so only received data appears there.
		/// </summary>
		private void text_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			ProcessKeyPress(e.KeyChar);
			if(!checkEcho.Checked)
				e.Handled			=	true;
		}

		/// <summary>
		/// timer1 is enabled by the designer with no interval set, so it ticks at the Windows Forms
		/// default.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			UpdateStatistics();
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// Disposes the container's components, which include timer1 and the port added
					// in Initialize.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupSendFile = new System.Windows.Forms.GroupBox();
            this.textFileSendName = new System.Windows.Forms.TextBox();
            this.buttonSendBrowse = new System.Windows.Forms.Button();
            this.buttonSend = new System.Windows.Forms.Button();
            this.buttonStopSend = new System.Windows.Forms.Button();
            this.checkEcho = new System.Windows.Forms.CheckBox();
            this.groupReceiveFile = new System.Windows.Forms.GroupBox();
            this.textFileReceiveName = new System.Windows.Forms.TextBox();
            this.buttonReceive = new System.Windows.Forms.Button();
            this.buttonReceiveBrowse = new System.Windows.Forms.Button();
            this.buttonStopReceive = new System.Windows.Forms.Button();
            this.groupIO = new System.Windows.Forms.GroupBox();
            this.textWriteBuffer = new System.Windows.Forms.TextBox();
            this.textReadTimeout = new System.Windows.Forms.TextBox();
            this.textWriteTimeout = new System.Windows.Forms.TextBox();
            this.textReadLatency = new System.Windows.Forms.TextBox();
            this.textReadBuffer = new System.Windows.Forms.TextBox();
            this.buttonIOSet = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkReadTimeout = new System.Windows.Forms.CheckBox();
            this.checkWriteTimeout = new System.Windows.Forms.CheckBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.groupData = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkExpectN = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkExpectR = new System.Windows.Forms.CheckBox();
            this.checkSendN = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.checkSendR = new System.Windows.Forms.CheckBox();
            this.numericStop = new System.Windows.Forms.NumericUpDown();
            this.domainParity = new System.Windows.Forms.DomainUpDown();
            this.numericData = new System.Windows.Forms.NumericUpDown();
            this.textBaud = new System.Windows.Forms.TextBox();
            this.buttonDataSet = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonDisconnect = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.text = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.devName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.devConn = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bytesSent = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.bytesReceived = new System.Windows.Forms.ToolStripStatusLabel();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupSendFile.SuspendLayout();
            this.groupReceiveFile.SuspendLayout();
            this.groupIO.SuspendLayout();
            this.groupData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericData)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupSendFile);
            this.splitContainer1.Panel1.Controls.Add(this.checkEcho);
            this.splitContainer1.Panel1.Controls.Add(this.groupReceiveFile);
            this.splitContainer1.Panel1.Controls.Add(this.groupIO);
            this.splitContainer1.Panel1.Controls.Add(this.buttonConnect);
            this.splitContainer1.Panel1.Controls.Add(this.groupData);
            this.splitContainer1.Panel1.Controls.Add(this.buttonDisconnect);
            this.splitContainer1.Panel1MinSize = 150;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(705, 504);
            this.splitContainer1.SplitterDistance = 150;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupSendFile
            // 
            this.groupSendFile.Controls.Add(this.textFileSendName);
            this.groupSendFile.Controls.Add(this.buttonSendBrowse);
            this.groupSendFile.Controls.Add(this.buttonSend);
            this.groupSendFile.Controls.Add(this.buttonStopSend);
            this.groupSendFile.Location = new System.Drawing.Point(118, 105);
            this.groupSendFile.Name = "groupSendFile";
            this.groupSendFile.Size = new System.Drawing.Size(262, 42);
            this.groupSendFile.TabIndex = 6;
            this.groupSendFile.TabStop = false;
            this.groupSendFile.Text = "Send file";
            // 
            // textFileSendName
            // 
            this.textFileSendName.Location = new System.Drawing.Point(7, 13);
            this.textFileSendName.Name = "textFileSendName";
            this.textFileSendName.Size = new System.Drawing.Size(154, 20);
            this.textFileSendName.TabIndex = 3;
            // 
            // buttonSendBrowse
            // 
            this.buttonSendBrowse.Location = new System.Drawing.Point(167, 12);
            this.buttonSendBrowse.Name = "buttonSendBrowse";
            this.buttonSendBrowse.Size = new System.Drawing.Size(24, 23);
            this.buttonSendBrowse.TabIndex = 5;
            this.buttonSendBrowse.Text = "...";
            this.buttonSendBrowse.UseVisualStyleBackColor = true;
            this.buttonSendBrowse.Click += new System.EventHandler(this.buttonSendBrowse_Click);
            // 
            // buttonSend
            // 
            this.buttonSend.Location = new System.Drawing.Point(195, 12);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(60, 23);
            this.buttonSend.TabIndex = 6;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // buttonStopSend
            // 
            this.buttonStopSend.Location = new System.Drawing.Point(195, 12);
            this.buttonStopSend.Name = "buttonStopSend";
            this.buttonStopSend.Size = new System.Drawing.Size(60, 23);
            this.buttonStopSend.TabIndex = 16;
            this.buttonStopSend.Text = "Stop";
            this.buttonStopSend.UseVisualStyleBackColor = true;
            this.buttonStopSend.Click += new System.EventHandler(this.buttonStopSend_Click);
            // 
            // checkEcho
            // 
            this.checkEcho.AutoSize = true;
            this.checkEcho.Location = new System.Drawing.Point(653, 121);
            this.checkEcho.Name = "checkEcho";
            this.checkEcho.Size = new System.Drawing.Size(51, 17);
            this.checkEcho.TabIndex = 5;
            this.checkEcho.Text = "Echo";
            this.checkEcho.UseVisualStyleBackColor = true;
            // 
            // groupReceiveFile
            // 
            this.groupReceiveFile.Controls.Add(this.textFileReceiveName);
            this.groupReceiveFile.Controls.Add(this.buttonReceive);
            this.groupReceiveFile.Controls.Add(this.buttonReceiveBrowse);
            this.groupReceiveFile.Controls.Add(this.buttonStopReceive);
            this.groupReceiveFile.Location = new System.Drawing.Point(386, 105);
            this.groupReceiveFile.Name = "groupReceiveFile";
            this.groupReceiveFile.Size = new System.Drawing.Size(261, 42);
            this.groupReceiveFile.TabIndex = 3;
            this.groupReceiveFile.TabStop = false;
            this.groupReceiveFile.Text = "Receive file";
            // 
            // textFileReceiveName
            // 
            this.textFileReceiveName.Location = new System.Drawing.Point(7, 13);
            this.textFileReceiveName.Name = "textFileReceiveName";
            this.textFileReceiveName.Size = new System.Drawing.Size(153, 20);
            this.textFileReceiveName.TabIndex = 3;
            // 
            // buttonReceive
            // 
            this.buttonReceive.Location = new System.Drawing.Point(194, 12);
            this.buttonReceive.Name = "buttonReceive";
            this.buttonReceive.Size = new System.Drawing.Size(60, 23);
            this.buttonReceive.TabIndex = 7;
            this.buttonReceive.Text = "Receive";
            this.buttonReceive.UseVisualStyleBackColor = true;
            this.buttonReceive.Click += new System.EventHandler(this.buttonReceive_Click);
            // 
            // buttonReceiveBrowse
            // 
            this.buttonReceiveBrowse.Location = new System.Drawing.Point(166, 12);
            this.buttonReceiveBrowse.Name = "buttonReceiveBrowse";
            this.buttonReceiveBrowse.Size = new System.Drawing.Size(24, 23);
            this.buttonReceiveBrowse.TabIndex = 5;
            this.buttonReceiveBrowse.Text = "...";
            this.buttonReceiveBrowse.UseVisualStyleBackColor = true;
            this.buttonReceiveBrowse.Click += new System.EventHandler(this.buttonReceiveBrowse_Click);
            // 
            // buttonStopReceive
            // 
            this.buttonStopReceive.Location = new System.Drawing.Point(194, 12);
            this.buttonStopReceive.Name = "buttonStopReceive";
            this.buttonStopReceive.Size = new System.Drawing.Size(60, 23);
            this.buttonStopReceive.TabIndex = 17;
            this.buttonStopReceive.Text = "Stop";
            this.buttonStopReceive.UseVisualStyleBackColor = true;
            this.buttonStopReceive.Click += new System.EventHandler(this.buttonStopReceive_Click);
            // 
            // groupIO
            // 
            this.groupIO.Controls.Add(this.textWriteBuffer);
            this.groupIO.Controls.Add(this.textReadTimeout);
            this.groupIO.Controls.Add(this.textWriteTimeout);
            this.groupIO.Controls.Add(this.textReadLatency);
            this.groupIO.Controls.Add(this.textReadBuffer);
            this.groupIO.Controls.Add(this.buttonIOSet);
            this.groupIO.Controls.Add(this.label12);
            this.groupIO.Controls.Add(this.label8);
            this.groupIO.Controls.Add(this.label7);
            this.groupIO.Controls.Add(this.label13);
            this.groupIO.Controls.Add(this.label9);
            this.groupIO.Controls.Add(this.label10);
            this.groupIO.Controls.Add(this.label6);
            this.groupIO.Controls.Add(this.label5);
            this.groupIO.Controls.Add(this.checkReadTimeout);
            this.groupIO.Controls.Add(this.checkWriteTimeout);
            this.groupIO.Location = new System.Drawing.Point(386, 3);
            this.groupIO.Name = "groupIO";
            this.groupIO.Size = new System.Drawing.Size(316, 96);
            this.groupIO.TabIndex = 1;
            this.groupIO.TabStop = false;
            this.groupIO.Text = "IO settings";
            // 
            // textWriteBuffer
            // 
            this.textWriteBuffer.Location = new System.Drawing.Point(10, 68);
            this.textWriteBuffer.MaxLength = 5;
            this.textWriteBuffer.Name = "textWriteBuffer";
            this.textWriteBuffer.Size = new System.Drawing.Size(44, 20);
            this.textWriteBuffer.TabIndex = 6;
            this.textWriteBuffer.Text = "4096";
            // 
            // textReadTimeout
            // 
            this.textReadTimeout.Location = new System.Drawing.Point(236, 28);
            this.textReadTimeout.MaxLength = 5;
            this.textReadTimeout.Name = "textReadTimeout";
            this.textReadTimeout.Size = new System.Drawing.Size(44, 20);
            this.textReadTimeout.TabIndex = 15;
            this.textReadTimeout.Text = "500";
            // 
            // textWriteTimeout
            // 
            this.textWriteTimeout.Location = new System.Drawing.Point(236, 67);
            this.textWriteTimeout.MaxLength = 5;
            this.textWriteTimeout.Name = "textWriteTimeout";
            this.textWriteTimeout.Size = new System.Drawing.Size(44, 20);
            this.textWriteTimeout.TabIndex = 12;
            this.textWriteTimeout.Text = "500";
            // 
            // textReadLatency
            // 
            this.textReadLatency.Location = new System.Drawing.Point(103, 30);
            this.textReadLatency.MaxLength = 5;
            this.textReadLatency.Name = "textReadLatency";
            this.textReadLatency.Size = new System.Drawing.Size(44, 20);
            this.textReadLatency.TabIndex = 9;
            this.textReadLatency.Text = "1";
            // 
            // textReadBuffer
            // 
            this.textReadBuffer.Location = new System.Drawing.Point(10, 30);
            this.textReadBuffer.MaxLength = 5;
            this.textReadBuffer.Name = "textReadBuffer";
            this.textReadBuffer.Size = new System.Drawing.Size(44, 20);
            this.textReadBuffer.TabIndex = 3;
            this.textReadBuffer.Text = "4096";
            // 
            // buttonIOSet
            // 
            this.buttonIOSet.Location = new System.Drawing.Point(118, 65);
            this.buttonIOSet.Name = "buttonIOSet";
            this.buttonIOSet.Size = new System.Drawing.Size(75, 23);
            this.buttonIOSet.TabIndex = 20;
            this.buttonIOSet.Text = "Set";
            this.buttonIOSet.UseVisualStyleBackColor = true;
            this.buttonIOSet.Click += new System.EventHandler(this.buttonIOSet_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(283, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "msec";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Write buffer size:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "bytes";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(282, 72);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "msec";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(153, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "bytes";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(100, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Read threshold:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "bytes";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Read buffer size:";
            // 
            // checkReadTimeout
            // 
            this.checkReadTimeout.AutoSize = true;
            this.checkReadTimeout.Checked = true;
            this.checkReadTimeout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReadTimeout.Location = new System.Drawing.Point(217, 11);
            this.checkReadTimeout.Name = "checkReadTimeout";
            this.checkReadTimeout.Size = new System.Drawing.Size(92, 17);
            this.checkReadTimeout.TabIndex = 18;
            this.checkReadTimeout.Text = "Read timeout:";
            this.checkReadTimeout.UseVisualStyleBackColor = true;
            // 
            // checkWriteTimeout
            // 
            this.checkWriteTimeout.AutoSize = true;
            this.checkWriteTimeout.Checked = true;
            this.checkWriteTimeout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWriteTimeout.Location = new System.Drawing.Point(217, 51);
            this.checkWriteTimeout.Name = "checkWriteTimeout";
            this.checkWriteTimeout.Size = new System.Drawing.Size(91, 17);
            this.checkWriteTimeout.TabIndex = 19;
            this.checkWriteTimeout.Text = "Write timeout:";
            this.checkWriteTimeout.UseVisualStyleBackColor = true;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(12, 115);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(98, 23);
            this.buttonConnect.TabIndex = 4;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.radioButton2);
            this.groupData.Controls.Add(this.radioButton1);
            this.groupData.Controls.Add(this.groupBox1);
            this.groupData.Controls.Add(this.numericStop);
            this.groupData.Controls.Add(this.domainParity);
            this.groupData.Controls.Add(this.numericData);
            this.groupData.Controls.Add(this.textBaud);
            this.groupData.Controls.Add(this.buttonDataSet);
            this.groupData.Controls.Add(this.label4);
            this.groupData.Controls.Add(this.label3);
            this.groupData.Controls.Add(this.label2);
            this.groupData.Controls.Add(this.label1);
            this.groupData.Location = new System.Drawing.Point(3, 3);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(377, 96);
            this.groupData.TabIndex = 0;
            this.groupData.TabStop = false;
            this.groupData.Text = "Data settings";
            // 
            // checkSendN
            // 
            this.checkSendN.AutoSize = true;
            this.checkSendN.Checked = true;
            this.checkSendN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSendN.Location = new System.Drawing.Point(16, 57);
            this.checkSendN.Name = "checkSendN";
            this.checkSendN.Size = new System.Drawing.Size(37, 17);
            this.checkSendN.TabIndex = 14;
            this.checkSendN.Text = "\\n";
            this.checkSendN.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "Send:";
            // 
            // checkSendR
            // 
            this.checkSendR.AutoSize = true;
            this.checkSendR.Checked = true;
            this.checkSendR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSendR.Location = new System.Drawing.Point(16, 37);
            this.checkSendR.Name = "checkSendR";
            this.checkSendR.Size = new System.Drawing.Size(34, 17);
            this.checkSendR.TabIndex = 13;
            this.checkSendR.Text = "\\r";
            this.checkSendR.UseVisualStyleBackColor = true;
            // 
            // numericStop
            // 
            this.numericStop.Location = new System.Drawing.Point(82, 71);
            this.numericStop.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericStop.Name = "numericStop";
            this.numericStop.Size = new System.Drawing.Size(58, 20);
            this.numericStop.TabIndex = 7;
            this.numericStop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // domainParity
            // 
            this.domainParity.Items.Add("None");
            this.domainParity.Items.Add("Even");
            this.domainParity.Items.Add("Odd");
            this.domainParity.Items.Add("Mark");
            this.domainParity.Items.Add("Space");
            this.domainParity.Location = new System.Drawing.Point(82, 30);
            this.domainParity.Name = "domainParity";
            this.domainParity.Size = new System.Drawing.Size(58, 20);
            this.domainParity.TabIndex = 5;
            // 
            // numericData
            // 
            this.numericData.Location = new System.Drawing.Point(12, 71);
            this.numericData.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericData.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericData.Name = "numericData";
            this.numericData.Size = new System.Drawing.Size(53, 20);
            this.numericData.TabIndex = 3;
            this.numericData.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // textBaud
            // 
            this.textBaud.Location = new System.Drawing.Point(12, 30);
            this.textBaud.Name = "textBaud";
            this.textBaud.Size = new System.Drawing.Size(53, 20);
            this.textBaud.TabIndex = 1;
            this.textBaud.Text = "9600";
            // 
            // buttonDataSet
            // 
            this.buttonDataSet.Location = new System.Drawing.Point(295, 68);
            this.buttonDataSet.Name = "buttonDataSet";
            this.buttonDataSet.Size = new System.Drawing.Size(75, 23);
            this.buttonDataSet.TabIndex = 9;
            this.buttonDataSet.Text = "Set";
            this.buttonDataSet.UseVisualStyleBackColor = true;
            this.buttonDataSet.Click += new System.EventHandler(this.buttonDataSet_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Stop bits:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(82, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Parity:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Data bits:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Baud rate:";
            // 
            // buttonDisconnect
            // 
            this.buttonDisconnect.Location = new System.Drawing.Point(13, 115);
            this.buttonDisconnect.Name = "buttonDisconnect";
            this.buttonDisconnect.Size = new System.Drawing.Size(98, 23);
            this.buttonDisconnect.TabIndex = 2;
            this.buttonDisconnect.Text = "Disconnect";
            this.buttonDisconnect.UseVisualStyleBackColor = true;
            this.buttonDisconnect.Click += new System.EventHandler(this.buttonDisconnect_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.text);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(705, 328);
            this.panel1.TabIndex = 2;
            // 
            // text
            // 
            this.text.AcceptsReturn = true;
            this.text.AcceptsTab = true;
            this.text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text.Location = new System.Drawing.Point(0, 0);
            this.text.Multiline = true;
            this.text.Name = "text";
            this.text.Size = new System.Drawing.Size(705, 328);
            this.text.TabIndex = 2;
            this.text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_KeyPress);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.devName,
            this.toolStripStatusLabel2,
            this.devConn,
            this.toolStripStatusLabel3,
            this.bytesSent,
            this.toolStripStatusLabel4,
            this.bytesReceived});
            this.statusStrip1.Location = new System.Drawing.Point(0, 328);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(705, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(43, 17);
            this.toolStripStatusLabel1.Text = "Device:";
            // 
            // devName
            // 
            this.devName.Name = "devName";
            this.devName.Size = new System.Drawing.Size(190, 17);
            this.devName.Spring = true;
            this.devName.Text = "toolStripStatusLabel2";
            this.devName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(42, 17);
            this.toolStripStatusLabel2.Text = "Status:";
            // 
            // devConn
            // 
            this.devConn.Name = "devConn";
            this.devConn.Size = new System.Drawing.Size(109, 17);
            this.devConn.Text = "toolStripStatusLabel3";
            this.devConn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(33, 17);
            this.toolStripStatusLabel3.Text = "Sent:";
            // 
            // bytesSent
            // 
            this.bytesSent.Name = "bytesSent";
            this.bytesSent.Size = new System.Drawing.Size(109, 17);
            this.bytesSent.Text = "toolStripStatusLabel4";
            this.bytesSent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(55, 17);
            this.toolStripStatusLabel4.Text = "Received:";
            // 
            // bytesReceived
            // 
            this.bytesReceived.Name = "bytesReceived";
            this.bytesReceived.Size = new System.Drawing.Size(109, 17);
            this.bytesReceived.Text = "toolStripStatusLabel5";
            this.bytesReceived.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkExpectN);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.checkExpectR);
            this.groupBox1.Controls.Add(this.checkSendN);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.checkSendR);
            this.groupBox1.Location = new System.Drawing.Point(157, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(126, 80);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Newline character";
            // 
            // checkExpectN
            // 
            this.checkExpectN.AutoSize = true;
            this.checkExpectN.Checked = true;
            this.checkExpectN.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkExpectN.Location = new System.Drawing.Point(67, 57);
            this.checkExpectN.Name = "checkExpectN";
            this.checkExpectN.Size = new System.Drawing.Size(37, 17);
            this.checkExpectN.TabIndex = 17;
            this.checkExpectN.Text = "\\n";
            this.checkExpectN.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(69, 19);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Expect:";
            // 
            // checkExpectR
            // 
            this.checkExpectR.AutoSize = true;
            this.checkExpectR.Checked = true;
            this.checkExpectR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkExpectR.Location = new System.Drawing.Point(67, 37);
            this.checkExpectR.Name = "checkExpectR";
            this.checkExpectR.Size = new System.Drawing.Size(34, 17);
            this.checkExpectR.TabIndex = 16;
            this.checkExpectR.Text = "\\r";
            this.checkExpectR.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(304, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(54, 17);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.Text = "Binary";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(304, 47);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(46, 17);
            this.radioButton2.TabIndex = 12;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Text";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // TerminalModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "TerminalModule";
            this.Size = new System.Drawing.Size(705, 504);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupSendFile.ResumeLayout(false);
            this.groupSendFile.PerformLayout();
            this.groupReceiveFile.ResumeLayout(false);
            this.groupReceiveFile.PerformLayout();
            this.groupIO.ResumeLayout(false);
            this.groupIO.PerformLayout();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
