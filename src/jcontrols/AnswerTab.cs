using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cysanix.jcontrols
{
    /// <summary>
    /// One cell of the answer card: the question's number, green once answered right
    /// (setColor(1)), red once wrong (setColor(-1)).
    /// </summary>
    public class AnswerTab : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AnswerTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label1);
            this.Name = "AnswerTab";
            this.Size = new System.Drawing.Size(30, 20);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;

        public AnswerTab(int num)
        {
            InitializeComponent();
            this.label1.Text = num.ToString();
        }

        public void setColor(int num)
        {
            this.BackColor = num == 1 ? Color.FromArgb(0, 192, 0) : Color.Red;
            this.label1.ForeColor = Color.White;
        }
    }
}
