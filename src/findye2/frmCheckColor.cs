/*
 * Shows three screen colors in a small borderless window, each as a swatch plus its R, G and B
 * values, and refreshes them whenever the Insert hotkey fires. The hotkey is registered in the
 * constructor and released when the form closes. Because the form has no border, dragging anywhere
 * on it with the left mouse button moves the window; downPoint holds the drag state across the
 * mouse handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AutoTrade.Support;

namespace findye2
{
	public class frmCheckColor : Form
	{
		public frmCheckColor()
		{
			this.InitializeComponent();
			// Insert with no modifier is registered before the handler is attached, so the form
			// listens for the hotkey from construction on.
			this.hotKeyHook.RegisterHotKey(findye2.ModifierKeys.None, Keys.Insert);
			this.hotKeyHook.KeyPressed += this.HotKeyHook_KeyPressed;
		}

		private void HotKeyHook_KeyPressed(object sender, KeyPressedEventArgs e)
		{
			// GetColors must return at least three entries, since indexes 0 to 2 are read; each
			// number is joined with the GetString(670) separator.
			Color[] colors = NativeMethods.GetColors();
			this.colorView1.pColor.BackColor = colors[0];
			this.colorView1.lbRGB.Text = colors[0].R + EmbeddedResources.GetString(670) + colors[0].G + EmbeddedResources.GetString(670) + colors[0].B;
			this.colorView2.pColor.BackColor = colors[1];
			this.colorView2.lbRGB.Text = colors[1].R + EmbeddedResources.GetString(670) + colors[1].G + EmbeddedResources.GetString(670) + colors[1].B;
			this.colorView3.pColor.BackColor = colors[2];
			this.colorView3.lbRGB.Text = colors[2].R + EmbeddedResources.GetString(670) + colors[2].G + EmbeddedResources.GetString(670) + colors[2].B;
		}

		private void frmCheckColor_Load(object sender, EventArgs e)
		{
			this.colorView1.lbRGB.ForeColor = Color.Black;
			this.colorView2.lbRGB.ForeColor = Color.Black;
			this.colorView3.lbRGB.ForeColor = Color.Black;
		}

		private void lblClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void chkTopMost_CheckedChanged(object sender, EventArgs e)
		{
			base.TopMost = this.chkTopMost.Checked;
		}

		protected override void OnLoad(EventArgs e)
		{
			// InitializeComponent sets the border style to None, so the drag handlers are always
			// attached here, before the base Load event runs.
			if (this.FormBorderStyle == FormBorderStyle.None)
			{
				base.MouseDown += this.Form_MouseDown;
				base.MouseMove += this.Form_MouseMove;
				base.MouseUp += this.Form_MouseUp;
			}
			base.OnLoad(e);
		}

		private void Form_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			this.downPoint = new Point(e.X, e.Y);
		}

		private void Form_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.downPoint == Point.Empty)
			{
				return;
			}
			// The form moves by the cursor's offset from the press point: with Left 100 and a
			// press at X 20, moving to X 30 gives Left 110.
			Point location = new Point(base.Left + e.X - this.downPoint.X, base.Top + e.Y - this.downPoint.Y);
			base.Location = location;
		}

		private void Form_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			// Resetting to Point.Empty makes MouseMove ignore further moves until the next left
			// press.
			this.downPoint = Point.Empty;
		}

		private void frmCheckColor_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.hotKeyHook.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCheckColor));
			this.colorView1 = new hColor();
			this.colorView2 = new hColor();
			this.colorView3 = new hColor();
			this.chkTopMost = new CheckBox();
			this.lblHint = new Label();
			this.lblClose = new Label();
			this.pnlColors = new Panel();
			this.pnlColors.SuspendLayout();
			base.SuspendLayout();
			this.colorView1.Location = new Point(7, 7);
			this.colorView1.Name = EmbeddedResources.GetString(673);
			this.colorView1.Size = new Size(85, 40);
			this.colorView1.TabIndex = 0;
			this.colorView2.Location = new Point(106, 7);
			this.colorView2.Name = EmbeddedResources.GetString(688);
			this.colorView2.Size = new Size(85, 40);
			this.colorView2.TabIndex = 1;
			this.colorView3.Location = new Point(197, 7);
			this.colorView3.Name = EmbeddedResources.GetString(703);
			this.colorView3.Size = new Size(85, 40);
			this.colorView3.TabIndex = 2;
			this.chkTopMost.AutoSize = true;
			this.chkTopMost.ForeColor = Color.White;
			this.chkTopMost.Location = new Point(12, 108);
			this.chkTopMost.Name = EmbeddedResources.GetString(718);
			this.chkTopMost.Size = new Size(92, 16);
			this.chkTopMost.TabIndex = 3;
			this.chkTopMost.Text = EmbeddedResources.GetString(731);
			this.chkTopMost.UseVisualStyleBackColor = true;
			this.chkTopMost.CheckedChanged += this.chkTopMost_CheckedChanged;
			this.lblHint.AutoSize = true;
			this.lblHint.ForeColor = Color.WhiteSmoke;
			this.lblHint.Location = new Point(10, 87);
			this.lblHint.Name = EmbeddedResources.GetString(227);
			this.lblHint.Size = new Size(273, 12);
			this.lblHint.TabIndex = 4;
			this.lblHint.Text = EmbeddedResources.GetString(746);
			this.lblClose.AutoSize = true;
			this.lblClose.Cursor = Cursors.Hand;
			this.lblClose.ForeColor = Color.White;
			this.lblClose.Location = new Point(292, 8);
			this.lblClose.Name = EmbeddedResources.GetString(444);
			this.lblClose.Size = new Size(13, 12);
			this.lblClose.TabIndex = 5;
			this.lblClose.Text = EmbeddedResources.GetString(571);
			this.lblClose.Click += this.lblClose_Click;
			this.pnlColors.BackColor = Color.WhiteSmoke;
			this.pnlColors.Controls.Add(this.colorView1);
			this.pnlColors.Controls.Add(this.colorView2);
			this.pnlColors.Controls.Add(this.colorView3);
			this.pnlColors.Location = new Point(12, 26);
			this.pnlColors.Name = EmbeddedResources.GetString(431);
			this.pnlColors.Size = new Size(294, 55);
			this.pnlColors.TabIndex = 6;
			this.AutoScaleDimensions = new SizeF(7f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(64, 64, 64);
			base.ClientSize = new Size(314, 134);
			base.Controls.Add(this.pnlColors);
			base.Controls.Add(this.lblClose);
			base.Controls.Add(this.lblHint);
			base.Controls.Add(this.chkTopMost);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)resources.GetObject(EmbeddedResources.GetString(574));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = EmbeddedResources.GetString(805);
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = EmbeddedResources.GetString(832);
			base.FormClosing += this.frmCheckColor_FormClosing;
			base.Load += this.frmCheckColor_Load;
			this.pnlColors.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private KeyboardHook hotKeyHook = new KeyboardHook();

		private hColor colorView1;

		private hColor colorView2;

		private hColor colorView3;

		private CheckBox chkTopMost;

		private Label lblHint;

		private Label lblClose;

		private Panel pnlColors;

		public Point downPoint = Point.Empty;

		private System.ComponentModel.IContainer components = null;
	}
}
