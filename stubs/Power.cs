// Stand-in for the cable's driver library: the power supply lines of a simulated cable.
namespace CableInterface.Power
{
	/// <summary>
	/// State of a power supply line.
	/// </summary>
	public enum PowerLineState
	{
		TurnOff,
		ON
	}

	/// <summary>
	/// The power supply of a cable.
	/// </summary>
	public class PowerInterface
	{
		private PowerLineState[] lines = { PowerLineState.TurnOff, PowerLineState.TurnOff };

		/// <summary>
		/// A copy of the line states.
		/// </summary>
		public PowerLineState[] GetPower()
		{
			return (PowerLineState[])lines.Clone();
		}

		public void SetPower(PowerLineState[] state)
		{
			lines = (PowerLineState[])state.Clone();
		}
	}
}
