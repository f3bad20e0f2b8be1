using System.Drawing;
using System.Windows.Forms;

namespace findye2
{
	/// <summary>
	/// One colour: its swatch, and its R, G, B below it.
	/// </summary>
	public class hColor : UserControl
	{
		public PictureBox pColor;

		public Label lbRGB;

		public hColor()
		{
			this.pColor = new PictureBox();
			this.lbRGB = new Label();
			base.SuspendLayout();
			this.pColor.Location = new Point(0, 0);
			this.pColor.Name = "pColor";
			this.pColor.Size = new Size(85, 22);
			this.lbRGB.ForeColor = Color.White;
			this.lbRGB.Location = new Point(0, 22);
			this.lbRGB.Name = "lbRGB";
			this.lbRGB.Size = new Size(85, 18);
			this.lbRGB.TextAlign = ContentAlignment.MiddleCenter;
			base.Controls.Add(this.pColor);
			base.Controls.Add(this.lbRGB);
			base.Name = "hColor";
			base.Size = new Size(85, 40);
			base.ResumeLayout(false);
		}
	}
}
