using System.Drawing;
using System.Windows.Forms;

namespace findye2
{
	/// <summary>
	/// Asks for the click delay; with OK, SelectedSpeed is the one chosen.
	/// </summary>
	public class frmSpeedSetting : Form
	{
		private NumericUpDown numSpeed;

		private Button btnOK;

		private Button btnCancel;

		public frmSpeedSetting(int speed)
		{
			this.InitializeComponent();
			this.numSpeed.Value = speed;
		}

		public decimal SelectedSpeed
		{
			get { return this.numSpeed.Value; }
		}

		private void InitializeComponent()
		{
			this.numSpeed = new NumericUpDown();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			base.SuspendLayout();
			this.numSpeed.Location = new Point(12, 12);
			this.numSpeed.Maximum = 100;
			this.numSpeed.Minimum = 1;
			this.numSpeed.Name = "numSpeed";
			this.numSpeed.Size = new Size(156, 21);
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(12, 42);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "확인";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(93, 42);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.Text = "취소";
			base.AcceptButton = this.btnOK;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(180, 77);
			base.Controls.Add(this.numSpeed);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.btnCancel);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmSpeedSetting";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "클릭 간 지연";
			base.ResumeLayout(false);
		}
	}
}
