namespace GUI
{
	using System.Windows.Forms;
	using CableInterface.Serial;
	using bitfirst = Serial.bitfirst;
	using parity = Serial.parity;

	public enum Mode
	{
		DODI,
		USRT
	}

	public enum Interaction
	{
		Interactive,
		UseFile
	}

	public enum ProcessState
	{
		Idle,
		Busy
	}

	/// <summary>
	/// Edges and bit orders of the DO-DI mode.
	/// </summary>
	public class DODISettingsResults
	{
		public edge DOedge;
		public edge DIedge;
		public bitfirst DOBitFirst;
		public bitfirst DIBitFirst;

		/// <summary>
		/// Sets what the DO-DI controls show at start.
		/// </summary>
		public virtual void reset()
		{
			DOedge = edge.Rising;
			DIedge = edge.Falling;
			DOBitFirst = bitfirst.MSB;
			DIBitFirst = bitfirst.MSB;
		}
	}

	/// <summary>
	/// Settings of the USRT mode: the DO-DI ones and the character format.
	/// </summary>
	public class SPISettingsResults : DODISettingsResults
	{
		public int dataBitNum;
		public parity dataParity;
		public bool FrameCheck;

		/// <summary>
		/// Sets what the USRT controls show at start.
		/// </summary>
		public override void reset()
		{
			base.reset();
			dataBitNum = 4;
			dataParity = parity.None;
			FrameCheck = false;
		}
	}

	public delegate void FormLaunchedDelegate(Form form);

	/// <summary>
	/// A control panel window, handed the list of connected cables.
	/// </summary>
	public interface IControlPanel
	{
		void RefreshList(CableInterface.Cable.Cable[] newList);
		void Highlight();
		void ShutDown();
		event FormLaunchedDelegate FormLaunched;
	}
}
