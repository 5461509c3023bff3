namespace GUI
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using CableInterface.Serial;
	using bitfirst = Serial.bitfirst;

	/// <summary>
	/// Where Serial.sendDo takes its words from.
	/// </summary>
	public interface IDataSource
	{
		/// <summary>
		/// The words to send and their width in bits; null when there is nothing to send.
		/// </summary>
		int[] getWords(out int bitSize);
		bitfirst getBitFirst();
		/// <summary>
		/// Shows the words after sendDo has changed them.
		/// </summary>
		void showWords(int[] words);
	}

	/// <summary>
	/// Where Serial.readDiInfinite puts what it reads. The put methods are called from the poll
	/// thread.
	/// </summary>
	public interface IDataDestination
	{
		bitfirst getBitFirst();
		/// <summary>
		/// Prepares for a read; false when it cannot start.
		/// </summary>
		bool open();
		/// <summary>
		/// A DI bit, in character mode.
		/// </summary>
		void putBit(bit b);
		/// <summary>
		/// A received character of bitNum bits, with its error text or "".
		/// </summary>
		void putWord(int word, int bitNum, string error);
		/// <summary>
		/// Finishes the read.
		/// </summary>
		void close();
	}

	/// <summary>
	/// A field of binary digits: what is typed is the word, and its digits the word's width.
	/// </summary>
	public class guiInteractiveSource : UserControl, IDataSource
	{
		private TextBox textBits = new TextBox();
		private bitfirst order = bitfirst.MSB;

		public guiInteractiveSource()
		{
			textBits.Dock = DockStyle.Top;
			textBits.Font = new Font(FontFamily.GenericMonospace, 8.25F);
			textBits.KeyPress += new KeyPressEventHandler(textBits_KeyPress);
			Controls.Add(textBits);
		}

		/// <summary>
		/// The most digits the field takes.
		/// </summary>
		public int MaxLength
		{
			get { return textBits.MaxLength; }
			set { textBits.MaxLength = value; }
		}

		public void setBitFirst(bitfirst order)
		{
			this.order = order;
		}

		public bitfirst getBitFirst()
		{
			return order;
		}

		public int[] getWords(out int bitSize)
		{
			bitSize = textBits.Text.Length;
			if (bitSize == 0)
				return null;
			int word = 0;
			foreach (char c in textBits.Text)
				word = (word << 1) | ((c == '1') ? 1 : 0);
			return new int[] { word };
		}

		public void showWords(int[] words)
		{
			textBits.Text = Convert.ToString(words[0], 2).PadLeft(textBits.Text.Length, '0');
		}

		private void textBits_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '0' && e.KeyChar != '1' && !Char.IsControl(e.KeyChar))
				e.Handled = true;
		}
	}

	/// <summary>
	/// Shows what DI brings: in character mode the last 16 bits as a shift register, in
	/// synchronous mode the last character and its error.
	/// </summary>
	public class guiInteractiveDestination : UserControl, IDataDestination
	{
		private TextBox textBits = new TextBox();
		private Label labelError = new Label();
		private bitfirst order = bitfirst.MSB;

		public guiInteractiveDestination()
		{
			textBits.Dock = DockStyle.Top;
			textBits.Font = new Font(FontFamily.GenericMonospace, 8.25F);
			textBits.ReadOnly = true;
			labelError.Dock = DockStyle.Bottom;
			labelError.ForeColor = Color.Red;
			Controls.Add(textBits);
			Controls.Add(labelError);
		}

		public void setBitFirst(bitfirst order)
		{
			this.order = order;
		}

		public bitfirst getBitFirst()
		{
			return order;
		}

		public bool open()
		{
			return true;
		}

		/// <summary>
		/// The new bit enters at the right for MSB first, at the left for LSB first.
		/// </summary>
		public void putBit(bit b)
		{
			string digit = (b == bit.Logic1) ? "1" : "0";
			onUI(delegate
			{
				string s = (order == bitfirst.MSB) ? textBits.Text + digit : digit + textBits.Text;
				if (s.Length > 16)
					s = (order == bitfirst.MSB) ? s.Substring(s.Length - 16) : s.Substring(0, 16);
				textBits.Text = s;
				labelError.Text = "";
			});
		}

		public void putWord(int word, int bitNum, string error)
		{
			onUI(delegate
			{
				textBits.Text = Convert.ToString(word, 2).PadLeft(bitNum, '0');
				labelError.Text = error;
			});
		}

		public void close()
		{
		}

		private void onUI(MethodInvoker m)
		{
			try
			{
				if (IsHandleCreated)
					BeginInvoke(m);
				else
					m();
			}
			catch (InvalidOperationException)
			{
				// The window is gone.
			}
		}
	}

	/// <summary>
	/// A file name with a browse button and the width of the file's words: a word is one byte up
	/// to 8 bits, else two bytes, low byte first.
	/// </summary>
	public abstract class guiFileWidget : UserControl
	{
		public NumericUpDown numericBitSize = new NumericUpDown();
		protected TextBox textFileName = new TextBox();
		protected bitfirst order = bitfirst.MSB;
		private Button buttonBrowse = new Button();

		protected guiFileWidget()
		{
			Label labelFile = new Label();
			labelFile.Text = "File:";
			labelFile.SetBounds(0, 4, 40, 16);
			textFileName.SetBounds(40, 0, 272, 20);
			buttonBrowse.Text = "...";
			buttonBrowse.SetBounds(320, 0, 32, 20);
			buttonBrowse.Click += new EventHandler(buttonBrowse_Click);
			Label labelBitSize = new Label();
			labelBitSize.Text = "Bit size:";
			labelBitSize.SetBounds(0, 28, 56, 16);
			numericBitSize.SetBounds(56, 24, 48, 20);
			numericBitSize.Minimum = 1;
			numericBitSize.Maximum = 16;
			numericBitSize.Value = 8;
			Controls.AddRange(new Control[] { labelFile, textFileName, buttonBrowse, labelBitSize, numericBitSize });
		}

		public void setBitFirst(bitfirst order)
		{
			this.order = order;
		}

		public bitfirst getBitFirst()
		{
			return order;
		}

		protected abstract FileDialog newDialog();

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			FileDialog dialog = newDialog();
			if (dialog.ShowDialog(this) == DialogResult.OK)
				textFileName.Text = dialog.FileName;
		}
	}

	/// <summary>
	/// Sends the words of a file.
	/// </summary>
	public class guiFileSource : guiFileWidget, IDataSource
	{
		protected override FileDialog newDialog()
		{
			return new OpenFileDialog();
		}

		public int[] getWords(out int bitSize)
		{
			bitSize = (int)numericBitSize.Value;
			byte[] data;
			try
			{
				data = File.ReadAllBytes(textFileName.Text);
			}
			catch (Exception)
			{
				MessageBox.Show("Unable to read file \"" + textFileName.Text + "\"!", "Error!");
				return null;
			}
			int size = (bitSize <= 8) ? 1 : 2;
			int[] words = new int[(data.Length + size - 1) / size];
			for (int i = 0; i < data.Length; i++)
				words[i / size] |= data[i] << (8 * (i % size));
			for (int i = 0; i < words.Length; i++)
				words[i] &= (1 << bitSize) - 1;
			return words;
		}

		public void showWords(int[] words)
		{
		}
	}

	/// <summary>
	/// Writes what is read to a file, created when the read starts and closed when it is
	/// finished. Character bits are packed into words of the bit size.
	/// </summary>
	public class guiFileDestination : guiFileWidget, IDataDestination
	{
		private FileStream file;
		private int width;
		private int word;
		private int bits;

		protected override FileDialog newDialog()
		{
			return new SaveFileDialog();
		}

		public bool open()
		{
			try
			{
				file = new FileStream(textFileName.Text, FileMode.Create, FileAccess.Write);
			}
			catch (Exception)
			{
				MessageBox.Show("Unable to create file \"" + textFileName.Text + "\"!", "Error!");
				return false;
			}
			width = (int)numericBitSize.Value;
			word = 0;
			bits = 0;
			numericBitSize.Enabled = false;
			return true;
		}

		public void putBit(bit b)
		{
			int v = (b == bit.Logic1) ? 1 : 0;
			if (order == bitfirst.MSB)
				word = (word << 1) | v;
			else
				word |= v << bits;
			if (++bits == width)
			{
				putWord(word, width, "");
				word = 0;
				bits = 0;
			}
		}

		public void putWord(int word, int bitNum, string error)
		{
			file.WriteByte((byte)word);
			if (width > 8)
				file.WriteByte((byte)(word >> 8));
		}

		public void close()
		{
			file.Close();
			numericBitSize.Enabled = true;
		}
	}
}
