namespace GUI.VirtualGraph
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using CableInterface.Serial;

	/// <summary>
	/// Draws CLK, RST, DO and DI as four traces in a panel, beside the form's line labels. The
	/// zoom bar sets the width of a sample ("+" at its left end), the position bar scrolls back
	/// through what was taken and follows the newest at its right end, and the grid check box
	/// draws a line at each rising edge of CLK.
	/// </summary>
	public class VirtualGraph : Graph
	{
		/// <summary>
		/// Vertical centre of each trace in the panel, in line order.
		/// </summary>
		private static readonly int[] traceY = { 24, 55, 87, 121 };
		private const int swing = 6;

		private Panel panel;
		private HScrollBar zoom;
		private HScrollBar pos;
		private CheckBox grid;
		private List<bit[]> samples = new List<bit[]>();
		private volatile bool enabled = true;

		public VirtualGraph(Panel panel, HScrollBar zoom, HScrollBar pos, CheckBox grid)
		{
			this.panel = panel;
			this.zoom = zoom;
			this.pos = pos;
			this.grid = grid;
			pos.Value = pos.Maximum - pos.LargeChange + 1;
			panel.Paint += new PaintEventHandler(panel_Paint);
			zoom.ValueChanged += new EventHandler(view_Changed);
			pos.ValueChanged += new EventHandler(view_Changed);
			grid.CheckedChanged += new EventHandler(view_Changed);
			panel.Invalidate();
		}

		public override void enable()
		{
			enabled = true;
		}

		public override void disable()
		{
			enabled = false;
		}

		public override void shutDown()
		{
			enabled = false;
			panel.Paint -= new PaintEventHandler(panel_Paint);
			zoom.ValueChanged -= new EventHandler(view_Changed);
			pos.ValueChanged -= new EventHandler(view_Changed);
			grid.CheckedChanged -= new EventHandler(view_Changed);
			invalidate();
		}

		public override void takeSamples(Sample[] taken)
		{
			if (!enabled)
				return;
			lock (samples)
			{
				foreach (Sample s in taken)
					samples.Add(s.levels);
			}
			invalidate();
		}

		private void invalidate()
		{
			try
			{
				if (panel.IsHandleCreated)
					panel.BeginInvoke(new MethodInvoker(panel.Invalidate));
			}
			catch (InvalidOperationException)
			{
				// The window is gone.
			}
		}

		private void view_Changed(object sender, EventArgs e)
		{
			panel.Invalidate();
		}

		/// <summary>
		/// The samples in view, the newest at the right.
		/// </summary>
		private bit[][] visibleSamples(float width)
		{
			lock (samples)
			{
				int last = pos.Maximum - pos.LargeChange + 1;
				int end = (pos.Value >= last) ? samples.Count : (int)((long)samples.Count * pos.Value / last);
				int start = Math.Max(0, end - (int)(panel.Width / width) - 1);
				return samples.GetRange(start, end - start).ToArray();
			}
		}

		private void panel_Paint(object sender, PaintEventArgs e)
		{
			float width = (zoom.Maximum + zoom.Minimum - zoom.Value) / 10f;
			bit[][] shown = visibleSamples(width);
			float x0 = Math.Min(0, panel.Width - shown.Length * width);
			Graphics g = e.Graphics;

			if (grid.Checked)
			{
				for (int i = 1; i < shown.Length; i++)
				{
					if (shown[i - 1][(int)line.CLK] == bit.Logic0 && shown[i][(int)line.CLK] == bit.Logic1)
						g.DrawLine(Pens.LightGray, x0 + i * width, 0, x0 + i * width, panel.Height);
				}
			}
			for (int l = 0; l < traceY.Length; l++)
			{
				for (int i = 0; i < shown.Length; i++)
				{
					float x = x0 + i * width;
					int y = traceY[l] + ((shown[i][l] == bit.Logic1) ? -swing : swing);
					g.DrawLine(Pens.Black, x, y, x + width, y);
					if (i > 0 && shown[i - 1][l] != shown[i][l])
						g.DrawLine(Pens.Black, x, traceY[l] - swing, x, traceY[l] + swing);
				}
			}
		}
	}
}
