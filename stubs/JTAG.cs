// Stand-in for the cable's driver library: the JTAG port and its device database, which the
// control panel only opens and shuts down.
namespace CableInterface.JTAG
{
	public interface IJTAG
	{
		void ShutDown();
	}

	internal class SimulatedJTAG : IJTAG
	{
		public void ShutDown()
		{
		}
	}
}

namespace DeviceDatabase
{
	public class JTAGDeviceDatabase
	{
	}
}
