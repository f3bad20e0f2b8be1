using System.Drawing;
using System.Windows.Forms;

namespace findye2
{
	/// <summary>
	/// A colour typed in as R, G and B, each 0 to 255.
	/// </summary>
	public class RGBInput : UserControl
	{
		public NumericUpDown numRed;

		public NumericUpDown numGreen;

		public NumericUpDown numBlue;

		public RGBInput()
		{
			base.SuspendLayout();
			this.numRed = this.AddChannel("R", 2);
			this.numGreen = this.AddChannel("G", 26);
			this.numBlue = this.AddChannel("B", 50);
			base.Name = "RGBInput";
			base.Size = new Size(129, 74);
			base.ResumeLayout(false);
		}

		private NumericUpDown AddChannel(string name, int top)
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Location = new Point(3, top + 4);
			label.Text = name;
			NumericUpDown number = new NumericUpDown();
			number.Location = new Point(24, top);
			number.Maximum = 255;
			number.Name = "num" + name;
			number.Size = new Size(100, 21);
			base.Controls.Add(label);
			base.Controls.Add(number);
			return number;
		}
	}
}
