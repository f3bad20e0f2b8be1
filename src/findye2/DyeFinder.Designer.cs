namespace findye2 {
	partial class DyeFinder {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DyeFinder));
			this.tmr = new System.Windows.Forms.Timer(this.components);
			this.bgW = new System.ComponentModel.BackgroundWorker();
			this.quater_bg = new System.Windows.Forms.Panel();
			this.quater_area = new System.Windows.Forms.PictureBox();
			this.lbLoveButton = new System.Windows.Forms.Label();
			this.lbRangeButton = new System.Windows.Forms.Label();
			this.memory_bg = new System.Windows.Forms.Panel();
			this.memory_area = new System.Windows.Forms.PictureBox();
			this.lbClose = new System.Windows.Forms.Label();
			this.lv = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.clearAll = new System.Windows.Forms.Label();
			this.speed_bg = new System.Windows.Forms.Panel();
			this.speed_area = new System.Windows.Forms.PictureBox();
			this.lbSpeedButton = new System.Windows.Forms.Label();
			this.cb = new System.Windows.Forms.ComboBox();
			this.btDelay = new System.Windows.Forms.Label();
			this.btSelectAll = new System.Windows.Forms.Label();
			this.btRevert = new System.Windows.Forms.Label();
			this.lbColor6 = new findye2.hColor();
			this.lbColor5 = new findye2.hColor();
			this.lbColor4 = new findye2.hColor();
			this.lbColor3 = new findye2.hColor();
			this.lbColor2 = new findye2.hColor();
			this.lbColor1 = new findye2.hColor();
			this.quater_bg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.quater_area)).BeginInit();
			this.memory_bg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memory_area)).BeginInit();
			this.speed_bg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.speed_area)).BeginInit();
			this.SuspendLayout();
			// 
			// tmr
			// 
			this.tmr.Enabled = true;
			this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
			// 
			// bgW
			// 
			this.bgW.WorkerSupportsCancellation = true;
			this.bgW.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgW_DoWork);
			this.bgW.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgW_RunWorkerCompleted);
			// 
			// quater_bg
			// 
			this.quater_bg.BackColor = System.Drawing.Color.Gray;
			this.quater_bg.Controls.Add(this.quater_area);
			this.quater_bg.Cursor = System.Windows.Forms.Cursors.Hand;
			this.quater_bg.Location = new System.Drawing.Point(71, 85);
			this.quater_bg.Name = "quater_bg";
			this.quater_bg.Size = new System.Drawing.Size(463, 18);
			this.quater_bg.TabIndex = 0;
			this.quater_bg.Paint += new System.Windows.Forms.PaintEventHandler(this.quater_bg_Paint);
			this.quater_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.space_MouseDown);
			this.quater_bg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.space_MouseMove);
			// 
			// quater_area
			// 
			this.quater_area.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
			this.quater_area.Location = new System.Drawing.Point(0, -7);
			this.quater_area.Name = "quater_area";
			this.quater_area.Size = new System.Drawing.Size(270, 29);
			this.quater_area.TabIndex = 2;
			this.quater_area.TabStop = false;
			this.quater_area.SizeChanged += new System.EventHandler(this.sc_MouseCaptureChanged);
			this.quater_area.MouseDown += new System.Windows.Forms.MouseEventHandler(this.space_Click);
			this.quater_area.MouseMove += new System.Windows.Forms.MouseEventHandler(this.space_MouseClick);
			// 
			// lbLoveButton
			// 
			this.lbLoveButton.BackColor = System.Drawing.Color.Transparent;
			this.lbLoveButton.Font = new System.Drawing.Font("맑은 고딕", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbLoveButton.ForeColor = System.Drawing.Color.White;
			this.lbLoveButton.Location = new System.Drawing.Point(504, 78);
			this.lbLoveButton.Name = "lbLoveButton";
			this.lbLoveButton.Size = new System.Drawing.Size(94, 39);
			this.lbLoveButton.TabIndex = 1;
			this.lbLoveButton.Text = "00";
			this.lbLoveButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbRangeButton
			// 
			this.lbRangeButton.BackColor = System.Drawing.Color.Transparent;
			this.lbRangeButton.Font = new System.Drawing.Font("맑은 고딕", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbRangeButton.ForeColor = System.Drawing.Color.White;
			this.lbRangeButton.Location = new System.Drawing.Point(478, 131);
			this.lbRangeButton.Name = "lbRangeButton";
			this.lbRangeButton.Size = new System.Drawing.Size(118, 39);
			this.lbRangeButton.TabIndex = 3;
			this.lbRangeButton.Text = "00";
			this.lbRangeButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// memory_bg
			// 
			this.memory_bg.BackColor = System.Drawing.Color.Gray;
			this.memory_bg.Controls.Add(this.memory_area);
			this.memory_bg.Cursor = System.Windows.Forms.Cursors.Hand;
			this.memory_bg.Location = new System.Drawing.Point(71, 138);
			this.memory_bg.Name = "memory_bg";
			this.memory_bg.Size = new System.Drawing.Size(463, 18);
			this.memory_bg.TabIndex = 2;
			this.memory_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.memory_bg_MouseDown);
			this.memory_bg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.memory_bg_MouseMove);
			// 
			// memory_area
			// 
			this.memory_area.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(233)))), ((int)(((byte)(180)))));
			this.memory_area.Location = new System.Drawing.Point(0, -7);
			this.memory_area.Name = "memory_area";
			this.memory_area.Size = new System.Drawing.Size(69, 29);
			this.memory_area.TabIndex = 2;
			this.memory_area.TabStop = false;
			this.memory_area.SizeChanged += new System.EventHandler(this.memory_sc_MouseCaptureChanged);
			this.memory_area.MouseDown += new System.Windows.Forms.MouseEventHandler(this.memory_bg_MouseClick);
			this.memory_area.MouseMove += new System.Windows.Forms.MouseEventHandler(this.memory_bg_MouseCaptureChanged);
			// 
			// lbClose
			// 
			this.lbClose.AutoSize = true;
			this.lbClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbClose.Location = new System.Drawing.Point(595, 5);
			this.lbClose.Name = "lbClose";
			this.lbClose.Size = new System.Drawing.Size(13, 12);
			this.lbClose.TabIndex = 4;
			this.lbClose.Text = "X";
			this.lbClose.Click += new System.EventHandler(this.lbClose_Click);
			// 
			// lv
			// 
			this.lv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.lv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lv.CheckBoxes = true;
			this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.lv.FullRowSelect = true;
			this.lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lv.Location = new System.Drawing.Point(29, 303);
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(267, 215);
			this.lv.TabIndex = 5;
			this.lv.UseCompatibleStateImageBehavior = false;
			this.lv.View = System.Windows.Forms.View.Details;
			this.lv.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lv_ItemChecked);
			this.lv.SelectedIndexChanged += new System.EventHandler(this.btRevert_Click);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 245;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.Color.Gainsboro;
			this.label1.Location = new System.Drawing.Point(29, 525);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(256, 12);
			this.label1.TabIndex = 6;
			this.label1.Text = "< 더블 클릭, 엔터 : 해당 정보로 이동 >";
			// 
			// listView1
			// 
			this.listView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
			this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.listView1.ForeColor = System.Drawing.Color.White;
			this.listView1.FullRowSelect = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView1.Location = new System.Drawing.Point(321, 303);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(267, 111);
			this.listView1.TabIndex = 7;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			this.listView1.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
			this.listView1.Click += new System.EventHandler(this.lv_Click);
			this.listView1.DoubleClick += new System.EventHandler(this.lv_DoubleClick);
			this.listView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lv_KeyPress);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 245;
			// 
			// clearAll
			// 
			this.clearAll.AutoSize = true;
			this.clearAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.clearAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.clearAll.Location = new System.Drawing.Point(507, 515);
			this.clearAll.Name = "clearAll";
			this.clearAll.Padding = new System.Windows.Forms.Padding(5);
			this.clearAll.Size = new System.Drawing.Size(79, 22);
			this.clearAll.TabIndex = 14;
			this.clearAll.Text = "검색 비우기";
			this.clearAll.Click += new System.EventHandler(this.label1_Click);
			// 
			// speed_bg
			// 
			this.speed_bg.BackColor = System.Drawing.Color.Gray;
			this.speed_bg.Controls.Add(this.speed_area);
			this.speed_bg.Cursor = System.Windows.Forms.Cursors.Hand;
			this.speed_bg.Location = new System.Drawing.Point(71, 191);
			this.speed_bg.Name = "speed_bg";
			this.speed_bg.Size = new System.Drawing.Size(463, 18);
			this.speed_bg.TabIndex = 15;
			this.speed_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.speed_bg_MouseDown);
			this.speed_bg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.speed_bg_MouseMove);
			// 
			// speed_area
			// 
			this.speed_area.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.speed_area.Location = new System.Drawing.Point(0, -7);
			this.speed_area.Name = "speed_area";
			this.speed_area.Size = new System.Drawing.Size(163, 29);
			this.speed_area.TabIndex = 2;
			this.speed_area.TabStop = false;
			this.speed_area.SizeChanged += new System.EventHandler(this.speed_sc_MouseCaptureChanged);
			this.speed_area.MouseDown += new System.Windows.Forms.MouseEventHandler(this.speed_bg_MouseClick);
			this.speed_area.MouseMove += new System.Windows.Forms.MouseEventHandler(this.speed_bg_MouseCaptureChanged);
			// 
			// lbSpeedButton
			// 
			this.lbSpeedButton.BackColor = System.Drawing.Color.Transparent;
			this.lbSpeedButton.Font = new System.Drawing.Font("맑은 고딕", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbSpeedButton.ForeColor = System.Drawing.Color.White;
			this.lbSpeedButton.Location = new System.Drawing.Point(478, 184);
			this.lbSpeedButton.Name = "lbSpeedButton";
			this.lbSpeedButton.Size = new System.Drawing.Size(118, 39);
			this.lbSpeedButton.TabIndex = 16;
			this.lbSpeedButton.Text = "00";
			this.lbSpeedButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cb
			// 
			this.cb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cb.ForeColor = System.Drawing.Color.White;
			this.cb.FormattingEnabled = true;
			this.cb.Items.AddRange(new object[] {
            "일반",
            "역 맵",
            "사방",
            "흰색",
            "검은색",
            "난수맵"});
			this.cb.Location = new System.Drawing.Point(126, 241);
			this.cb.Name = "cb";
			this.cb.Size = new System.Drawing.Size(460, 20);
			this.cb.TabIndex = 17;
			// 
			// btDelay
			// 
			this.btDelay.AutoSize = true;
			this.btDelay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btDelay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btDelay.Location = new System.Drawing.Point(319, 515);
			this.btDelay.Name = "btDelay";
			this.btDelay.Padding = new System.Windows.Forms.Padding(5);
			this.btDelay.Size = new System.Drawing.Size(159, 22);
			this.btDelay.TabIndex = 18;
			this.btDelay.Text = "<클릭 간 지연: 6 ms";
			this.btDelay.Click += new System.EventHandler(this.btDelay_Click);
			// 
			// btSelectAll
			// 
			this.btSelectAll.AutoSize = true;
			this.btSelectAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btSelectAll.Location = new System.Drawing.Point(229, 275);
			this.btSelectAll.Name = "btSelectAll";
			this.btSelectAll.Padding = new System.Windows.Forms.Padding(5);
			this.btSelectAll.Size = new System.Drawing.Size(67, 22);
			this.btSelectAll.TabIndex = 19;
			this.btSelectAll.Text = "모두 선택";
			this.btSelectAll.Click += new System.EventHandler(this.btSelectAll_Click);
			// 
			// btRevert
			// 
			this.btRevert.AutoSize = true;
			this.btRevert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.btRevert.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRevert.Location = new System.Drawing.Point(156, 275);
			this.btRevert.Name = "btRevert";
			this.btRevert.Padding = new System.Windows.Forms.Padding(5);
			this.btRevert.Size = new System.Drawing.Size(67, 22);
			this.btRevert.TabIndex = 20;
			this.btRevert.Text = "선택해제";
			this.btRevert.Click += new System.EventHandler(this.clearAll_Click);
			// 
			// lbColor6
			// 
			this.lbColor6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lbColor6.Location = new System.Drawing.Point(503, 466);
			this.lbColor6.Name = "lbColor6";
			this.lbColor6.Size = new System.Drawing.Size(85, 40);
			this.lbColor6.TabIndex = 13;
			// 
			// lbColor5
			// 
			this.lbColor5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lbColor5.Location = new System.Drawing.Point(412, 466);
			this.lbColor5.Name = "lbColor5";
			this.lbColor5.Size = new System.Drawing.Size(85, 40);
			this.lbColor5.TabIndex = 12;
			// 
			// lbColor4
			// 
			this.lbColor4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lbColor4.Location = new System.Drawing.Point(321, 466);
			this.lbColor4.Name = "lbColor4";
			this.lbColor4.Size = new System.Drawing.Size(85, 40);
			this.lbColor4.TabIndex = 11;
			// 
			// lbColor3
			// 
			this.lbColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lbColor3.Location = new System.Drawing.Point(503, 420);
			this.lbColor3.Name = "lbColor3";
			this.lbColor3.Size = new System.Drawing.Size(85, 40);
			this.lbColor3.TabIndex = 10;
			// 
			// lbColor2
			// 
			this.lbColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lbColor2.Location = new System.Drawing.Point(412, 420);
			this.lbColor2.Name = "lbColor2";
			this.lbColor2.Size = new System.Drawing.Size(85, 40);
			this.lbColor2.TabIndex = 9;
			// 
			// lbColor1
			// 
			this.lbColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.lbColor1.Location = new System.Drawing.Point(321, 420);
			this.lbColor1.Name = "lbColor1";
			this.lbColor1.Size = new System.Drawing.Size(85, 40);
			this.lbColor1.TabIndex = 8;
			// 
			// DyeFinder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AutoTrade.Support.Resources2.dye_back;
			this.ClientSize = new System.Drawing.Size(609, 558);
			this.Controls.Add(this.btRevert);
			this.Controls.Add(this.btSelectAll);
			this.Controls.Add(this.btDelay);
			this.Controls.Add(this.cb);
			this.Controls.Add(this.speed_bg);
			this.Controls.Add(this.lbSpeedButton);
			this.Controls.Add(this.clearAll);
			this.Controls.Add(this.lbColor6);
			this.Controls.Add(this.lbColor5);
			this.Controls.Add(this.lbColor4);
			this.Controls.Add(this.lbColor3);
			this.Controls.Add(this.lbColor2);
			this.Controls.Add(this.lbColor1);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lv);
			this.Controls.Add(this.lbClose);
			this.Controls.Add(this.memory_bg);
			this.Controls.Add(this.quater_bg);
			this.Controls.Add(this.lbRangeButton);
			this.Controls.Add(this.lbLoveButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DyeFinder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "XXX 염색";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DyeFinder_FormClosing);
			this.Load += new System.EventHandler(this.DyeFinder_Load);
			this.quater_bg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.quater_area)).EndInit();
			this.memory_bg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.memory_area)).EndInit();
			this.speed_bg.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.speed_area)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Timer tmr;
		private System.ComponentModel.BackgroundWorker bgW;
		private System.Windows.Forms.Panel quater_bg;
		private System.Windows.Forms.Label lbLoveButton;
		private System.Windows.Forms.PictureBox quater_area;
		private System.Windows.Forms.Label lbRangeButton;
		private System.Windows.Forms.Panel memory_bg;
		private System.Windows.Forms.PictureBox memory_area;
		private System.Windows.Forms.Label lbClose;
		private System.Windows.Forms.ListView lv;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private hColor lbColor1;
		private hColor lbColor2;
		private hColor lbColor3;
		private hColor lbColor4;
		private hColor lbColor5;
		private hColor lbColor6;
		private System.Windows.Forms.Label clearAll;
		private System.Windows.Forms.Panel speed_bg;
		private System.Windows.Forms.PictureBox speed_area;
		private System.Windows.Forms.Label lbSpeedButton;
		private System.Windows.Forms.ComboBox cb;
		private System.Windows.Forms.Label btDelay;
		private System.Windows.Forms.Label btSelectAll;
		private System.Windows.Forms.Label btRevert;
	}
}
