using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cysanix.jcontrols.panels
{
    public class SelectButton : UserControl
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
            this.touM1 = new Cysanix.jcontrols.TouM();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.label1.Location = new System.Drawing.Point(8, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "A";
            // 
            // touM1
            // 
            this.touM1.Alpha = 0;
            this.touM1.Location = new System.Drawing.Point(0, 0);
            this.touM1.Margin = new System.Windows.Forms.Padding(0);
            this.touM1.Name = "touM1";
            this.touM1.Size = new System.Drawing.Size(30, 30);
            this.touM1.TabIndex = 1;
            this.touM1.TransparentBG = true;
            this.touM1.Click += new System.EventHandler(this.touM1_Click);
            this.touM1.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // SelectButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.touM1);
            this.Controls.Add(this.label1);
            this.Name = "SelectButton";
            this.Size = new System.Drawing.Size(30, 30);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SelectButton_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TouM touM1;
        private bool butselect = false;
        private int buttype = 1;
        public SelectButton()
        {
            InitializeComponent();
        }

        public void setParams(string text,int buttype)
        {
            label1.Text = text;
            this.buttype = buttype;
        }

        public int Buttype
        {
            get { return buttype; }
            set { buttype = value; }
        }

        public bool Butselect
        {
            get { return butselect; }
            set { butselect = value; }
        }

        private void SelectButton_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid);
        }

        private void touM1_Click(object sender, EventArgs e)
        {
            if (buttype<3)
            {
                if (!butselect)
                {
                    switchColor(2);
                    butselect = true;
                    ((DaTiPanel)(this.Parent.Parent)).submitAnswer();
                }
            }
            else
            {
                if (!butselect)
                {
                    switchColor(2);
                    butselect = true;
                }
                else
                {
                    switchColor(1);
                    butselect = false;
                }
            }
        }

        private void switchColor(int num)
        {
            switch (num)
            {
                case 1: this.BackColor = Color.Transparent;
                    break;
                case 2: this.BackColor = Color.FromArgb(184, 186, 187);
                    break;
            }
        }
    }
}
