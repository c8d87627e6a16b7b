namespace Cysanix
{
    partial class CysanixForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.titleMenu1 = new Cysanix.TitleMenu();
            this.kaoshiPanel1 = new Cysanix.jcontrols.panels.KaoshiPanel();
            this.titleTab1 = new Cysanix.TitleTab();
            this.homepanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // titleMenu1
            // 
            this.titleMenu1.Location = new System.Drawing.Point(670, 8);
            this.titleMenu1.Margin = new System.Windows.Forms.Padding(0);
            this.titleMenu1.Name = "titleMenu1";
            this.titleMenu1.Size = new System.Drawing.Size(28, 25);
            this.titleMenu1.TabIndex = 0;
            // 
            // kaoshiPanel1
            // 
            this.kaoshiPanel1.BackColor = System.Drawing.Color.White;
            this.kaoshiPanel1.Location = new System.Drawing.Point(0, 0);
            this.kaoshiPanel1.Name = "kaoshiPanel1";
            this.kaoshiPanel1.Size = new System.Drawing.Size(704, 581);
            this.kaoshiPanel1.TabIndex = 1;
            this.kaoshiPanel1.Visible = false;
            // 
            // titleTab1
            // 
            this.titleTab1.Location = new System.Drawing.Point(0, 0);
            this.titleTab1.Name = "titleTab1";
            this.titleTab1.Size = new System.Drawing.Size(704, 40);
            this.titleTab1.TabIndex = 2;
            // 
            // homepanel
            // 
            this.homepanel.AutoScroll = true;
            this.homepanel.Location = new System.Drawing.Point(0, 40);
            this.homepanel.Name = "homepanel";
            this.homepanel.Size = new System.Drawing.Size(704, 230);
            this.homepanel.TabIndex = 3;
            // 
            // CysanixForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(704, 581);
            this.Controls.Add(this.titleMenu1);
            this.Controls.Add(this.kaoshiPanel1);
            this.Controls.Add(this.titleTab1);
            this.Controls.Add(this.homepanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CysanixForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cysanix";
            this.Load += new System.EventHandler(this.CysanixForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private TitleMenu titleMenu1;
        private Cysanix.jcontrols.panels.KaoshiPanel kaoshiPanel1;
        private TitleTab titleTab1;
        private System.Windows.Forms.Panel homepanel;
    }
}
