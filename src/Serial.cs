namespace Serial
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using CableInterface.Serial;
	using GUI;

	/// <summary>
	/// What sendDo does to each word after a repetition.
	/// </summary>
	public enum action
	{
		NOP,
		Inc,
		Dec,
		Shl,
		Shr,
		Rol,
		Ror,
		Rnd
	}

	/// <summary>
	/// Character: plain bits (DO-DI). Synchronous: framed characters (USRT).
	/// </summary>
	public enum serialMode
	{
		Character,
		Synchronous
	}

	public enum parity
	{
		None,
		Odd,
		Even
	}

	public enum bitfirst
	{
		MSB,
		LSB
	}

	/// <summary>
	/// The serial session of an opened cable. A poll thread takes the cable's samples, hands
	/// them to the graph and the DI bits to the current read. A cable call that throws is
	/// reported through Error, on the thread that built the session when it has a message loop.
	/// </summary>
	public class Serial
	{
		private delegate void CableCall();

		private SerialInterface si;
		private Graph graph;
		private SynchronizationContext context;
		private Thread pollThread;
		private volatile bool running = true;
		private volatile bool failed = false;
		private readonly object sync = new object();
		private Random random = new Random();

		// The current read
		private IDataDestination destination = null;
		private bool taking = false;
		private serialMode readMode;
		private int readBitNum;
		private bool readFrameCheck;
		private parity readParity;
		private bitfirst readOrder;
		/// <summary>
		/// Bits of the frame being received, from its start bit on.
		/// </summary>
		private List<bit> frame = new List<bit>();

		public event errorProcDelegate Error;

		public Serial(SerialInterface si, Graph graph)
		{
			this.si = si;
			this.graph = graph;
			context = SynchronizationContext.Current;
			pollThread = new Thread(new ThreadStart(pollProc));
			pollThread.IsBackground = true;
			pollThread.Start();
		}

		#region Cable calls

		private void attempt(CableCall call)
		{
			try
			{
				call();
			}
			catch (Exception ex)
			{
				report(ex);
			}
		}

		/// <summary>
		/// Raises Error for the first failure only: the session is dead after it.
		/// </summary>
		private void report(Exception ex)
		{
			if (failed)
				return;
			failed = true;
			if (context != null)
				context.Post(delegate { raise(ex); }, null);
			else
				raise(ex);
		}

		private void raise(Exception ex)
		{
			if (Error != null)
				Error(ex);
		}

		public Specifications getSpecifications()
		{
			Specifications specs = null;
			attempt(() => specs = si.getSpecifications());
			return specs;
		}

		public int getSyncConfig()
		{
			int n = 0;
			attempt(() => n = si.getSyncConfig());
			return n;
		}

		public void setSyncConfig(int n)
		{
			attempt(() => si.setSyncConfig(n));
		}

		public void setFreq(int domain, int f1, int f2)
		{
			attempt(() => si.setFrequency(domain, f1, f2));
		}

		public void startClock()
		{
			attempt(() => si.startClock());
		}

		public void stopClock()
		{
			attempt(() => si.stopClock());
		}

		/// <summary>
		/// n clock cycles.
		/// </summary>
		public void pulseClk(int n)
		{
			attempt(() => si.clock(n));
		}

		/// <summary>
		/// Drives the line to the level.
		/// </summary>
		public void sendBit(line l, bit b)
		{
			attempt(() => si.setLine(l, b));
		}

		/// <summary>
		/// Drives the line low; for CLK the free-running clock is stopped first.
		/// </summary>
		public void clear(line l)
		{
			attempt(delegate
			{
				if (l == line.CLK)
					si.stopClock();
				si.setLine(l, bit.Logic0);
			});
		}

		/// <summary>
		/// RST high for n clock cycles, then low.
		/// </summary>
		public void pulseRst(int n)
		{
			attempt(delegate
			{
				si.setLine(line.RST, bit.Logic1);
				si.clock(n);
				si.setLine(line.RST, bit.Logic0);
			});
		}

		/// <summary>
		/// Clock stopped, domain 0 at 10 Hz, sync config 0, CLK, RST and DO low.
		/// </summary>
		public void reset()
		{
			attempt(delegate
			{
				si.stopClock();
				si.setFrequency(0, 10, 10);
				si.setSyncConfig(0);
				si.setLine(line.CLK, bit.Logic0);
				si.setLine(line.RST, bit.Logic0);
				si.setLine(line.DO, bit.Logic0);
			});
		}

		/// <summary>
		/// Ends the read and the poll thread, then closes the cable's serial lines. It may be
		/// called again, and from the poll thread.
		/// </summary>
		public void shutDown()
		{
			lock (sync)
			{
				if (!running)
					return;
				running = false;
				endRead();
			}
			if (Thread.CurrentThread != pollThread)
				pollThread.Join();
			attempt(() => si.close());
		}

		#endregion

		#region Sending

		/// <summary>
		/// Sends every word of the source count times, with gap clock cycles (DO held) between
		/// the repetitions. Character: each word as its bits. Synchronous: a frame a word, of a
		/// start bit 0, bitNum data bits, a parity bit unless None, and a stop bit 1. After each
		/// repetition fn changes the words within their width and the source shows them.
		/// </summary>
		public void sendDo(IDataSource source, serialMode mode, int count, int gap, int bitNum, parity par, action fn)
		{
			int width;
			int[] words = source.getWords(out width);
			if (words == null || words.Length == 0)
				return;
			bitfirst order = source.getBitFirst();
			for (int r = 0; r < count; r++)
			{
				List<bit> bits = new List<bit>();
				foreach (int word in words)
				{
					if (mode == serialMode.Character)
						addBits(bits, word, width, order);
					else
						addFrame(bits, word, bitNum, par, order);
				}
				attempt(() => si.shiftOut(bits.ToArray()));
				for (int i = 0; i < words.Length; i++)
					words[i] = apply(fn, words[i], width);
				source.showWords(words);
				if (r < count - 1 && gap > 0)
					attempt(() => si.clock(gap));
			}
		}

		private static void addBits(List<bit> bits, int word, int width, bitfirst order)
		{
			for (int i = 0; i < width; i++)
			{
				int n = (order == bitfirst.MSB) ? width - 1 - i : i;
				bits.Add(((word >> n) & 1) == 1 ? bit.Logic1 : bit.Logic0);
			}
		}

		private static void addFrame(List<bit> bits, int word, int bitNum, parity par, bitfirst order)
		{
			bits.Add(bit.Logic0);
			addBits(bits, word, bitNum, order);
			if (par != parity.None)
			{
				int ones = 0;
				for (int i = 0; i < bitNum; i++)
					ones += (word >> i) & 1;
				// The parity bit makes the count of ones odd (Odd) or even (Even).
				bits.Add(((ones % 2 == 0) == (par == parity.Odd)) ? bit.Logic1 : bit.Logic0);
			}
			bits.Add(bit.Logic1);
		}

		private int apply(action fn, int word, int width)
		{
			int mask = (1 << width) - 1;
			switch (fn)
			{
				case action.Inc: return (word + 1) & mask;
				case action.Dec: return (word - 1) & mask;
				case action.Shl: return (word << 1) & mask;
				case action.Shr: return word >> 1;
				case action.Rol: return ((word << 1) | (word >> (width - 1))) & mask;
				case action.Ror: return (word >> 1) | ((word & 1) << (width - 1));
				case action.Rnd: return random.Next(mask + 1);
				default: return word;
			}
		}

		#endregion

		#region Reading

		/// <summary>
		/// Ends the current read, then reads DI into the destination until stopped. Character:
		/// every DI bit. Synchronous: framed words, with "Parity error", or "Frame error" when
		/// frameCheck is set and the stop bit is 0.
		/// </summary>
		public void readDiInfinite(IDataDestination destination, serialMode mode, int bitNum, bool frameCheck, parity par)
		{
			lock (sync)
			{
				poll();
				endRead();
			}
			if (!destination.open())
				return;
			lock (sync)
			{
				this.destination = destination;
				readMode = mode;
				readBitNum = bitNum;
				readFrameCheck = frameCheck;
				readParity = par;
				readOrder = destination.getBitFirst();
				frame.Clear();
				taking = true;
			}
		}

		/// <summary>
		/// The read takes no more bits.
		/// </summary>
		public void stopDiInfinite()
		{
			lock (sync)
			{
				poll();
				taking = false;
			}
		}

		/// <summary>
		/// Finishes the destination and drops the read, once the bits being handed over are in.
		/// </summary>
		public void stopReadTask()
		{
			lock (sync)
			{
				endRead();
			}
		}

		private void endRead()
		{
			if (destination != null)
				destination.close();
			destination = null;
			taking = false;
		}

		private void pollProc()
		{
			while (running && !failed)
			{
				lock (sync)
				{
					if (running)
						poll();
				}
				Thread.Sleep(5);
			}
		}

		/// <summary>
		/// Takes the new samples; called under the lock.
		/// </summary>
		private void poll()
		{
			Sample[] samples = null;
			attempt(() => samples = si.readSamples());
			if (samples == null || samples.Length == 0)
				return;
			graph.takeSamples(samples);
			if (!taking)
				return;
			foreach (Sample s in samples)
			{
				if (s.strobe)
					take(s.levels[(int)line.DI]);
			}
		}

		private void take(bit b)
		{
			if (readMode == serialMode.Character)
			{
				destination.putBit(b);
				return;
			}
			// Waits for the start bit 0.
			if (frame.Count == 0 && b == bit.Logic1)
				return;
			frame.Add(b);
			int length = readBitNum + ((readParity == parity.None) ? 2 : 3);
			if (frame.Count < length)
				return;

			int word = 0;
			int ones = 0;
			for (int i = 0; i < readBitNum; i++)
			{
				if (frame[1 + i] == bit.Logic1)
				{
					ones++;
					word |= 1 << ((readOrder == bitfirst.MSB) ? readBitNum - 1 - i : i);
				}
			}
			string error = "";
			if (readParity != parity.None)
			{
				if (frame[1 + readBitNum] == bit.Logic1)
					ones++;
				if ((ones % 2 == 1) != (readParity == parity.Odd))
					error = "Parity error";
			}
			if (error == "" && readFrameCheck && frame[length - 1] == bit.Logic0)
				error = "Frame error";
			frame.Clear();
			destination.putWord(word, readBitNum, error);
		}

		#endregion
	}
}

namespace GUI
{
	using System;

	/// <summary>
	/// Handles an error of the serial session.
	/// </summary>
	public delegate void errorProcDelegate(Exception ex);
}
