using System;
using System.Drawing;
using System.Windows.Forms;
using Cysanix.jcontrols;

namespace Cysanix
{
    /// <summary>
    /// The 40-px title strip: a title at its left, then tabs or breadcrumb links. A tab click
    /// marks the tab and hands its index and code to the ITabClick that holds the strip.
    /// </summary>
    public class TitleTab : UserControl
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
            this.label1 = new System.Windows.Forms.Label();
            this.tabpanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(15, 10, 15, 0);
            this.label1.TabIndex = 0;
            // 
            // tabpanel
            // 
            this.tabpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabpanel.Name = "tabpanel";
            this.tabpanel.TabIndex = 1;
            // 
            // TitleTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            this.Controls.Add(this.tabpanel);
            this.Controls.Add(this.label1);
            this.Name = "TitleTab";
            this.Size = new System.Drawing.Size(340, 40);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel tabpanel;

        public TitleTab()
        {
            InitializeComponent();
        }

        public void setLabelText(string text)
        {
            label1.Text = text;
        }

        /// <summary>
        /// Tabs stack from the left in the reverse order of adding, so the last added stands first.
        /// </summary>
        public void addTab(string title, string code, int index)
        {
            Label tab = new Label();
            tab.Name = "title_tab";
            tab.Text = title;
            tab.Tag = code;
            tab.TabIndex = index;
            tab.Dock = DockStyle.Left;
            tab.Size = new Size(title.Length * 16 + 30, 40);
            tab.TextAlign = ContentAlignment.MiddleCenter;
            tab.Font = new Font("微软雅黑", 10F);
            tab.Cursor = Cursors.Hand;
            tab.Click += new EventHandler(this.tab_Click);
            this.tabpanel.Controls.Add(tab);
        }

        public void setTabHover(int index)
        {
            foreach (Control c in this.tabpanel.Controls)
            {
                if (c.Name.Equals("title_tab"))
                {
                    c.BackColor = c.TabIndex == index ? Color.White : Color.Transparent;
                    c.ForeColor = c.TabIndex == index ? Color.FromArgb(58, 130, 213) : Color.FromArgb(76, 76, 76);
                }
            }
        }

        public void addDh(DhLink link)
        {
            this.tabpanel.Controls.Add(link);
        }

        public void clearTab()
        {
            this.tabpanel.Controls.Clear();
        }

        private void tab_Click(object sender, EventArgs e)
        {
            Control tab = (Control)sender;
            this.setTabHover(tab.TabIndex);
            ((ITabClick)this.Parent).tabClick(tab.TabIndex, (string)tab.Tag);
        }
    }
}
