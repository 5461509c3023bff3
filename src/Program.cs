namespace GUI
{
	using System;
	using System.Windows.Forms;

	static class Program
	{
		/// <summary>
		/// Opens the control panel with the connected cables. Given a serial device name, opens
		/// a terminal on that device instead.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length == 1)
			{
				TerminalModule terminal = new TerminalModule();
				Form form = new Form();
				form.Text = "Terminal - " + args[0];
				form.ClientSize = terminal.Size;
				terminal.Dock = DockStyle.Fill;
				form.Controls.Add(terminal);
				terminal.Initialize(args[0]);
				Application.Run(form);
				return;
			}
			SimpleGUI gui = new SimpleGUI(new DeviceDatabase.JTAGDeviceDatabase());
			((IControlPanel)gui).RefreshList(CableInterface.Cable.Cable.getCables());
			Application.Run(gui);
		}
	}
}
