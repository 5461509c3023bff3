using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CableInterface.Serial;
using GUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ControlPanel.Tests
{
	/// <summary>
	/// Drives the windows as a user does: finds their controls, clicks, waits for the poll
	/// thread, and answers message boxes.
	/// </summary>
	static class UI
	{
		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static void Click(object owner, string name)
		{
			Get<Button>(owner, name).PerformClick();
			Pump(60);
		}

		/// <summary>
		/// Raises a handler that has no PerformClick, as a link label's.
		/// </summary>
		public static void Raise(object owner, string handler)
		{
			owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, null });
			Pump(60);
		}

		/// <summary>
		/// Runs the message loop for ms milliseconds.
		/// </summary>
		public static void Pump(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			do
			{
				Application.DoEvents();
				Thread.Sleep(5);
			} while (DateTime.Now < end);
		}

		/// <summary>
		/// Runs the action, closing each message box that it shows; returns their texts.
		/// </summary>
		public static string Answer(Action action)
		{
			string texts = "";
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (f.GetType().Name == "MessageBoxForm")
					{
						texts += Get<string>(f, "msgbox_text") + "\n";
						f.Close();
						break;
					}
				}
			};
			timer.Start();
			try
			{
				action();
				Pump(150);
			}
			finally
			{
				timer.Dispose();
			}
			return texts;
		}
	}

	/// <summary>
	/// The control panel, shown with the stand-in's cables and the first one opened.
	/// </summary>
	sealed class Window : IDisposable
	{
		public readonly CableInterface.Cable.Cable[] Cables = CableInterface.Cable.Cable.getCables();
		public readonly SimpleGUI Gui = new SimpleGUI(new DeviceDatabase.JTAGDeviceDatabase());

		public Window(bool open = true)
		{
			((IControlPanel)Gui).RefreshList(Cables);
			Gui.Show();
			UI.Pump(50);
			if (open)
				UI.Click(Gui, "buttonOpen");
		}

		public T Get<T>(string name)
		{
			return UI.Get<T>(Gui, name);
		}

		public void Click(string name)
		{
			UI.Click(Gui, name);
		}

		/// <summary>
		/// The text of a data widget's field.
		/// </summary>
		public string Field(string widget)
		{
			return UI.Get<TextBox>(Get<object>(widget), "textBits").Text;
		}

		public void Type(string widget, string text)
		{
			UI.Get<TextBox>(Get<object>(widget), "textBits").Text = text;
		}

		public void SetFile(string widget, string path)
		{
			UI.Get<TextBox>(Get<object>(widget), "textFileName").Text = path;
		}

		/// <summary>
		/// What the graph has taken so far.
		/// </summary>
		public List<bit[]> Samples
		{
			get { return UI.Get<List<bit[]>>(Gui.theGraph, "samples"); }
		}

		/// <summary>
		/// The rising edges of CLK in the graph from sample index from on.
		/// </summary>
		public int ClkCycles(int from)
		{
			List<bit[]> s = Samples;
			int n = 0;
			for (int i = Math.Max(from, 1); i < s.Count; i++)
				if (s[i - 1][(int)line.CLK] == bit.Logic0 && s[i][(int)line.CLK] == bit.Logic1)
					n++;
			return n;
		}

		public void Dispose()
		{
			if (Get<object>("activeCable") != null)
				Click("buttonOpen");
			Gui.Dispose();
		}
	}
}
