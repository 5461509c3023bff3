// Stand-in for the cable's driver library: the list of connected cables and what each offers.
// Two simulated cables are connected; the second has no power supply.
namespace CableInterface.Cable
{
	using CableInterface.Serial;
	using CableInterface.Power;
	using CableInterface.JTAG;
	using DeviceDatabase;

	/// <summary>
	/// Whether a function of the cable can be used.
	/// </summary>
	public enum CableModeStatus
	{
		Available,
		NotAvailable
	}

	/// <summary>
	/// A connected (simulated) cable.
	/// </summary>
	public class Cable
	{
		private string description;
		private bool hasPower;
		private PowerInterface power = new PowerInterface();

		private Cable(string description, bool hasPower)
		{
			this.description = description;
			this.hasPower = hasPower;
		}

		/// <summary>
		/// The cables connected to the system.
		/// </summary>
		public static Cable[] getCables()
		{
			return new Cable[] { new Cable("Simulated cable 1", true), new Cable("Simulated cable 2 (no power)", false) };
		}

		public string getDescription()
		{
			return description;
		}

		/// <summary>
		/// Status of the functions: [0] serial, [1] JTAG, [5] power.
		/// </summary>
		public CableModeStatus[] getCableStatus()
		{
			CableModeStatus[] cs = new CableModeStatus[6];
			for (int i = 0; i < cs.Length; i++)
				cs[i] = CableModeStatus.NotAvailable;
			cs[0] = CableModeStatus.Available;
			cs[1] = CableModeStatus.Available;
			if (hasPower)
				cs[5] = CableModeStatus.Available;
			return cs;
		}

		/// <summary>
		/// Opens the serial lines; each call opens them anew.
		/// </summary>
		public SerialInterface getSerialInterface()
		{
			return new SerialInterface();
		}

		public PowerInterface getPowerInterface()
		{
			return power;
		}

		public IJTAG getJtagInterface(JTAGDeviceDatabase devDB)
		{
			return new SimulatedJTAG();
		}
	}
}
