namespace GUI
{
	using CableInterface.Serial;

	/// <summary>
	/// A view of the serial lines, fed with the samples taken from the cable.
	/// </summary>
	public abstract class Graph
	{
		public abstract void enable();
		public abstract void disable();
		/// <summary>
		/// Releases the view; it takes no samples afterwards.
		/// </summary>
		public abstract void shutDown();
		/// <summary>
		/// Takes new samples; called from the poll thread. A disabled graph drops them.
		/// </summary>
		public abstract void takeSamples(Sample[] samples);
	}
}
