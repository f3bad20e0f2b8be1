using System.Windows.Forms;
using System.Drawing;
using AutoTrade.Support;
namespace findye2
{
    public class AmpleColor : UserControl
    {
        public System.Windows.Forms.Label vItem1;
        public System.Windows.Forms.Label lItem1;
        public System.Windows.Forms.PictureBox pItem1;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AmpleColor()
        {
            this.InitializeComponent();
        }

        public void Error404()
        {
            lItem1.Text = "";
            pItem1.BackColor = Color.Transparent;
            vItem1.Text = EmbeddedResources.GetString(1);
        }

        private void pItem1_Click(object sender, System.EventArgs e)
        {
        }

        private void vItem1_Click(object sender, System.EventArgs e)
        {
        }

        private void lItem1_Click(object sender, System.EventArgs e)
        {
        }

        private void AmpleColor_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.vItem1 = new System.Windows.Forms.Label();
            this.lItem1 = new System.Windows.Forms.Label();
            this.pItem1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // vItem1
            // 
            this.vItem1.BackColor = System.Drawing.Color.Transparent;
            this.vItem1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.vItem1.Location = new System.Drawing.Point(8, 23);
            this.vItem1.Name = "vItem1";
            this.vItem1.Size = new System.Drawing.Size(100, 15);
            this.vItem1.TabIndex = 14;
            this.vItem1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vItem1.Click += new System.EventHandler(this.vItem1_Click);
            // 
            // lItem1
            // 
            this.lItem1.BackColor = System.Drawing.Color.Transparent;
            this.lItem1.ForeColor = System.Drawing.Color.White;
            this.lItem1.Location = new System.Drawing.Point(8, 1);
            this.lItem1.Name = "lItem1";
            this.lItem1.Size = new System.Drawing.Size(100, 23);
            this.lItem1.TabIndex = 13;
            this.lItem1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lItem1.Click += new System.EventHandler(this.lItem1_Click);
            // 
            // pItem1
            // 
            this.pItem1.BackColor = System.Drawing.Color.White;
            this.pItem1.BackgroundImageLayout = ImageLayout.None;
            this.pItem1.Location = new System.Drawing.Point(110, 0);
            this.pItem1.Name = "pItem1";
            this.pItem1.Size = new System.Drawing.Size(14, 40);
            this.pItem1.TabIndex = 12;
            this.pItem1.TabStop = false;
            this.pItem1.Click += new System.EventHandler(this.pItem1_Click);
            // 
            // AmpleColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.Controls.Add(this.vItem1);
            this.Controls.Add(this.lItem1);
            this.Controls.Add(this.pItem1);
            this.Name = "AmpleColor";
            this.Size = new System.Drawing.Size(124, 40);
            this.Load += new System.EventHandler(this.AmpleColor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pItem1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
