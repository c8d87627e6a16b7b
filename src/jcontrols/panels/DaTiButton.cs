using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cysanix.jcontrols.panels
{
    /// <summary>
    /// The practice's buttons. Bj 1 is the look of a main action, 2 the plain one. A caption with a
    /// comma has two states, swapped at each click. A click hands the id on: 7 to the DaTiPanel
    /// around the answer panel, the others to the KaoshiPanel.
    /// </summary>
    public class DaTiButton : UserControl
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
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 32);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // DaTiButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DaTiButton";
            this.Size = new System.Drawing.Size(90, 32);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private int bj = 1;
        private int butid;
        private string[] texts = { "" };
        private int textindex = 0;

        public DaTiButton()
        {
            InitializeComponent();
        }

        public int Bj
        {
            get { return bj; }
            set
            {
                bj = value;
                this.BackColor = bj == 1 ? Color.FromArgb(58, 130, 213) : Color.FromArgb(235, 235, 235);
                this.label1.ForeColor = bj == 1 ? Color.White : Color.FromArgb(76, 76, 76);
            }
        }

        public void setParams(string text, int butid, int bj)
        {
            this.texts = text.Split(',');
            this.textindex = 0;
            this.label1.Text = texts[0];
            this.butid = butid;
            this.Bj = bj;
        }

        private void label1_Click(object sender, EventArgs e)
        {
            textindex = (textindex + 1) % texts.Length;
            label1.Text = texts[textindex];
            if (butid == 7)
            {
                ((DaTiPanel)(this.Parent.Parent)).submitAnswer();
            }
            else
            {
                ((KaoshiPanel)this.Parent).clickButton(butid);
            }
        }
    }
}
