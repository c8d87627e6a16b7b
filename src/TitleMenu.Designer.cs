namespace Cysanix
{
    partial class TitleMenu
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleMenu));
            this.title_menu = new System.Windows.Forms.PictureBox();
            this.cmsMainMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.siteView = new System.Windows.Forms.ToolStripMenuItem();
            this.newView = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutView = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.title_menu)).BeginInit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmsMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // title_menu
            // 
            this.title_menu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("title_menu.BackgroundImage")));
            this.title_menu.Location = new System.Drawing.Point(0, 0);
            this.title_menu.Margin = new System.Windows.Forms.Padding(0);
            this.title_menu.Name = "title_menu";
            this.title_menu.Size = new System.Drawing.Size(56, 25);
            this.title_menu.TabIndex = 1;
            this.title_menu.TabStop = false;
            this.title_menu.MouseLeave += new System.EventHandler(this.title_menu_MouseLeave);
            this.title_menu.MouseHover += new System.EventHandler(this.title_menu_MouseHover);
            this.title_menu.Click += new System.EventHandler(this.title_menu_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.SetToolTip(this.title_menu, "主菜单");
            // 
            // cmsMainMenu
            // 
            this.cmsMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newView,
            this.siteView,
            this.aboutView});
            this.cmsMainMenu.Name = "cmsMainMenu";
            this.cmsMainMenu.Size = new System.Drawing.Size(100, 80);
            // 
            // newView
            // 
            this.newView.Name = "soft_new";
            this.newView.Size = new System.Drawing.Size(100, 28);
            this.newView.Text = "检查更新";
            this.newView.Font = new System.Drawing.Font("微软雅黑", 9.0f);
            this.newView.Click += new System.EventHandler(this.siteView_Click);
            // 
            // siteView
            // 
            this.siteView.Name = "site_url";
            this.siteView.Size = new System.Drawing.Size(100, 28);
            this.siteView.Text = "驾考一百分网";
            this.siteView.Font = new System.Drawing.Font("微软雅黑", 9.0f);
            this.siteView.Click += new System.EventHandler(this.siteView_Click);
            // 
            // aboutView
            // 
            this.aboutView.Name = "about_us";
            this.aboutView.Size = new System.Drawing.Size(100, 28);
            this.aboutView.Text = "关于我们";
            this.aboutView.Font = new System.Drawing.Font("微软雅黑", 9.0f);
            this.aboutView.Click += new System.EventHandler(this.aboutView_Click);
            // 
            // TitleMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.title_menu);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TitleMenu";
            this.Size = new System.Drawing.Size(28, 25);
            ((System.ComponentModel.ISupportInitialize)(this.title_menu)).EndInit();
            this.cmsMainMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox title_menu;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip cmsMainMenu;
        private System.Windows.Forms.ToolStripMenuItem newView;
        private System.Windows.Forms.ToolStripMenuItem siteView;
        private System.Windows.Forms.ToolStripMenuItem aboutView;
    }
}
