// Stand-in for the cable's driver library: the serial lines CLK, RST, DO and DI of a simulated
// cable whose DI line is wired back to DO, as on a loopback board.
namespace CableInterface.Serial
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Threading;

	public enum line
	{
		CLK,
		RST,
		DO,
		DI
	}

	public enum bit
	{
		Logic0,
		Logic1
	}

	public enum edge
	{
		Rising,
		Falling
	}

	/// <summary>
	/// The clock edge of each line: [1] is the edge DO changes on, [4] the edge DI is sampled on.
	/// </summary>
	public class SyncConfig
	{
		public edge[] lines;
	}

	/// <summary>
	/// A frequency range of the clock, with the sync configs it allows.
	/// </summary>
	public class FreqDomain
	{
		public string name;
		public int low;
		public int high;
		public SyncConfig[] configs;

		public override string ToString()
		{
			return name;
		}
	}

	public class Specifications
	{
		public FreqDomain[] domains;
	}

	/// <summary>
	/// The four line levels, indexed by line, at a clock edge or a level change. Strobe marks
	/// the sample on the DI edge, whose DI level is a received bit.
	/// </summary>
	public struct Sample
	{
		public bit[] levels;
		public bool strobe;
	}

	/// <summary>
	/// The serial lines of a simulated cable. Clock cycles and shifts are done at once; only
	/// the free-running clock keeps to the set frequency.
	/// </summary>
	public class SerialInterface
	{
		private readonly object sync = new object();
		private Specifications specs;
		private bit[] levels = new bit[4];
		private int domain = 0;
		private int freqHigh = 10;
		private int freqLow = 10;
		private int syncConfig = 0;
		private List<Sample> samples = new List<Sample>();
		private Thread clockThread;
		private volatile bool clockRunning;
		private bool closed;

		public SerialInterface()
		{
			specs = new Specifications();
			specs.domains = new FreqDomain[]
			{
				newDomain("low", 1, 1000, new SyncConfig[] { newConfig(edge.Rising, edge.Falling),
					newConfig(edge.Falling, edge.Rising), newConfig(edge.Rising, edge.Rising),
					newConfig(edge.Falling, edge.Falling) }),
				newDomain("high", 1001, 10000, new SyncConfig[] { newConfig(edge.Rising, edge.Falling),
					newConfig(edge.Falling, edge.Rising) })
			};
		}

		private static FreqDomain newDomain(string name, int low, int high, SyncConfig[] configs)
		{
			FreqDomain d = new FreqDomain();
			d.name = name;
			d.low = low;
			d.high = high;
			d.configs = configs;
			return d;
		}

		private static SyncConfig newConfig(edge doEdge, edge diEdge)
		{
			SyncConfig c = new SyncConfig();
			c.lines = new edge[] { edge.Rising, doEdge, edge.Rising, edge.Rising, diEdge };
			return c;
		}

		private void check()
		{
			if (closed)
				throw new InvalidOperationException("The cable has been closed.");
		}

		public Specifications getSpecifications()
		{
			check();
			return specs;
		}

		/// <summary>
		/// Sets the clock: f1 for its high half period, f2 for its low one. A sync config that
		/// the new domain lacks falls back to config 0.
		/// </summary>
		public void setFrequency(int domain, int f1, int f2)
		{
			lock (sync)
			{
				check();
				FreqDomain d = specs.domains[domain];
				if (f1 < d.low || f1 > d.high || f2 < d.low || f2 > d.high)
					throw new ArgumentOutOfRangeException("f1", "Frequency out of the domain's range.");
				this.domain = domain;
				freqHigh = f1;
				freqLow = f2;
				if (syncConfig >= d.configs.Length)
					syncConfig = 0;
			}
		}

		public int getSyncConfig()
		{
			check();
			return syncConfig;
		}

		public void setSyncConfig(int n)
		{
			lock (sync)
			{
				check();
				if (n < 0 || n >= specs.domains[domain].configs.Length)
					throw new ArgumentOutOfRangeException("n", "No such sync config.");
				syncConfig = n;
			}
		}

		/// <summary>
		/// Drives a line to a level.
		/// </summary>
		public void setLine(line l, bit b)
		{
			lock (sync)
			{
				check();
				setLevel(l, b);
				record();
			}
		}

		/// <summary>
		/// n clock cycles, DO held.
		/// </summary>
		public void clock(int n)
		{
			lock (sync)
			{
				check();
				for (int i = 0; i < n; i++)
				{
					clockEdge(null);
					clockEdge(null);
				}
			}
		}

		/// <summary>
		/// Shifts the bits out on DO, one clock cycle a bit.
		/// </summary>
		public void shiftOut(bit[] bits)
		{
			lock (sync)
			{
				check();
				foreach (bit b in bits)
				{
					clockEdge(b);
					clockEdge(b);
				}
			}
		}

		public void startClock()
		{
			check();
			if (clockRunning)
				return;
			clockRunning = true;
			clockThread = new Thread(new ThreadStart(clockProc));
			clockThread.IsBackground = true;
			clockThread.Start();
		}

		public void stopClock()
		{
			check();
			halt();
		}

		/// <summary>
		/// The samples taken since the last call.
		/// </summary>
		public Sample[] readSamples()
		{
			lock (sync)
			{
				check();
				Sample[] taken = samples.ToArray();
				samples.Clear();
				return taken;
			}
		}

		public void close()
		{
			check();
			halt();
			closed = true;
		}

		private void halt()
		{
			clockRunning = false;
			if (clockThread != null && clockThread != Thread.CurrentThread)
				clockThread.Join();
			clockThread = null;
		}

		private void clockProc()
		{
			Stopwatch watch = Stopwatch.StartNew();
			double due = 0;
			while (clockRunning)
			{
				lock (sync)
				{
					while (clockRunning && due <= watch.Elapsed.TotalMilliseconds)
					{
						due += 500.0 / (levels[(int)line.CLK] == bit.Logic1 ? freqLow : freqHigh);
						clockEdge(null);
					}
				}
				Thread.Sleep(2);
			}
		}

		/// <summary>
		/// Toggles CLK. On the DO edge DO takes the bit, if one is given; on the DI edge the
		/// sample taken at the edge, before DO changes, is marked as the one DI is read from.
		/// </summary>
		private void clockEdge(bit? data)
		{
			edge e = levels[(int)line.CLK] == bit.Logic0 ? edge.Rising : edge.Falling;
			setLevel(line.CLK, e == edge.Rising ? bit.Logic1 : bit.Logic0);
			record();
			int atEdge = samples.Count - 1;
			edge[] cfg = specs.domains[domain].configs[syncConfig].lines;
			if (data.HasValue && cfg[1] == e && levels[(int)line.DO] != data.Value)
			{
				setLevel(line.DO, data.Value);
				record();
			}
			if (cfg[4] == e)
			{
				Sample s = samples[atEdge];
				s.strobe = true;
				samples[atEdge] = s;
			}
		}

		private void setLevel(line l, bit b)
		{
			levels[(int)l] = b;
			// DI is wired to DO.
			levels[(int)line.DI] = levels[(int)line.DO];
		}

		private void record()
		{
			Sample s;
			s.levels = (bit[])levels.Clone();
			s.strobe = false;
			samples.Add(s);
		}
	}
}
