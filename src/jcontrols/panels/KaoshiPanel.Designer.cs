using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cysanix.jcontrols.panels
{
    public class KaoshiPanel : UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int currentNum=1;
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
            this.titletab = new Cysanix.TitleTab();
            this.toolpanel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tippanel = new System.Windows.Forms.Panel();
            this.button2 = new Cysanix.jcontrols.panels.DaTiButton();
            this.button1 = new Cysanix.jcontrols.panels.DaTiButton();
            this.button3 = new Cysanix.jcontrols.panels.DaTiButton();
            this.button4 = new Cysanix.jcontrols.panels.DaTiButton();
            this.button5 = new Cysanix.jcontrols.panels.DaTiButton();
            this.button6 = new Cysanix.jcontrols.panels.DaTiButton();
            this.daTiPanel1 = new Cysanix.jcontrols.panels.DaTiPanel();
            this.toolpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titletab
            // 
            this.titletab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.titletab.Location = new System.Drawing.Point(0, 0);
            this.titletab.Name = "titletab";
            this.titletab.Size = new System.Drawing.Size(340, 40);
            this.titletab.TabIndex = 0;
            // 
            // toolpanel
            // 
            this.toolpanel.Controls.Add(this.label5);
            this.toolpanel.Controls.Add(this.textBox1);
            this.toolpanel.Controls.Add(this.label11);
            this.toolpanel.Controls.Add(this.label4);
            this.toolpanel.Controls.Add(this.label3);
            this.toolpanel.Controls.Add(this.label2);
            this.toolpanel.Location = new System.Drawing.Point(2, 350);
            this.toolpanel.Margin = new System.Windows.Forms.Padding(0);
            this.toolpanel.Name = "toolpanel";
            this.toolpanel.Size = new System.Drawing.Size(681, 40);
            this.toolpanel.TabIndex = 5;
            this.toolpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolpanel_Paint);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(508, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "题";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(447, 11);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(50, 21);
            this.textBox1.TabIndex = 11;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(348, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "共 1229 题转到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(216, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "正确率：0.00%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(112, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "答错：0题";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "答对：0题";
            // 
            // tippanel
            // 
            this.tippanel.AutoScroll = true;
            this.tippanel.Location = new System.Drawing.Point(2, 400);
            this.tippanel.Margin = new System.Windows.Forms.Padding(0);
            this.tippanel.Name = "tippanel";
            this.tippanel.Padding = new System.Windows.Forms.Padding(5);
            this.tippanel.Size = new System.Drawing.Size(302, 100);
            this.tippanel.TabIndex = 6;
            this.tippanel.Visible = false;
            this.tippanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolpanel_Paint);
            // 
            // button2
            // 
            this.button2.Bj = 1;
            this.button2.Location = new System.Drawing.Point(120, 307);
            this.button2.Margin = new System.Windows.Forms.Padding(0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 32);
            this.button2.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Bj = 1;
            this.button1.Location = new System.Drawing.Point(15, 307);
            this.button1.Margin = new System.Windows.Forms.Padding(0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 32);
            this.button1.TabIndex = 3;
            // 
            // button3
            // 
            this.button3.Bj = 2;
            this.button3.Location = new System.Drawing.Point(265, 307);
            this.button3.Margin = new System.Windows.Forms.Padding(0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 32);
            this.button3.TabIndex = 5;
            // 
            // button4
            // 
            this.button4.Bj = 2;
            this.button4.Location = new System.Drawing.Point(370, 307);
            this.button4.Margin = new System.Windows.Forms.Padding(0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 32);
            this.button4.TabIndex = 6;
            // 
            // button5
            // 
            this.button5.Bj = 2;
            this.button5.Location = new System.Drawing.Point(475, 307);
            this.button5.Margin = new System.Windows.Forms.Padding(0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 32);
            this.button5.TabIndex = 7;
            // 
            // button6
            // 
            this.button6.Bj = 2;
            this.button6.Location = new System.Drawing.Point(580, 307);
            this.button6.Margin = new System.Windows.Forms.Padding(0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 32);
            this.button6.TabIndex = 8;
            // 
            // daTiPanel1
            // 
            this.daTiPanel1.Location = new System.Drawing.Point(2, 40);
            this.daTiPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.daTiPanel1.Name = "daTiPanel1";
            this.daTiPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.daTiPanel1.Size = new System.Drawing.Size(647, 238);
            this.daTiPanel1.TabIndex = 2;
            // 
            // KaoshiPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tippanel);
            this.Controls.Add(this.toolpanel);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.daTiPanel1);
            this.Controls.Add(this.titletab);
            this.Name = "KaoshiPanel";
            this.Size = new System.Drawing.Size(701, 409);
            this.Load += new System.EventHandler(this.KaoshiPanel_Load);
            this.SizeChanged += new System.EventHandler(this.KaoshiPanel_SizeChanged);
            this.toolpanel.ResumeLayout(false);
            this.toolpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DaTiPanel daTiPanel1;
        private DaTiButton button1;
        private DaTiButton button2;
        private DaTiButton button3;
        private DaTiButton button4;
        private DaTiButton button5;
        private DaTiButton button6;
        private System.Windows.Forms.Panel toolpanel;
        private System.Windows.Forms.Panel tippanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1;
        private TitleTab titletab;
        private Cysanix.bean.CarBean bean;
        private int qcount;
        private List<int> qids;
        private Cysanix.bean.QuestionBean quest;
        private string mainpath;
        private string currentpath;
        private Cysanix.bean.CarBean parent;
        public KaoshiPanel()
        {
            InitializeComponent();
        }
        public KaoshiPanel(Cysanix.bean.CarBean bean)
        {
            InitializeComponent();
            this.bean = bean;
            this.qcount = int.Parse(this.bean.Count);
        }
        public void setData(Cysanix.bean.CarBean bean)
        {
            this.bean = bean;
            this.qcount = int.Parse(this.bean.Count);
            currentNum = 1;
            if (qids != null)
            {
                qids.Clear();
            }
            string logpath = Environment.CurrentDirectory + "\\logs\\";
            string[] codes = this.bean.Codes.Split('_');
            this.mainpath = logpath + codes[0] + "\\" + codes[1] + ".txt";
            if (!System.IO.Directory.Exists(logpath + codes[0] + "\\"))
            {
                System.IO.Directory.CreateDirectory(logpath + codes[0] + "\\");
            }
            this.currentpath = logpath + codes[0] + "\\" + this.bean.Codes + this.bean.Code + ".txt";
            this.titletab.clearTab();
            Cysanix.bean.CarBean pBean = new Cysanix.Utils.DataUtils().getCarList(this.bean.Codes, codes.Length + 1);
            int x = 0;
            titletab.setLabelText(pBean.parentList[pBean.parentList.Count - 1].Title);
            for (int i = 0; i < pBean.parentList.Count; i++)
            {
                DhLink link = new DhLink(pBean.parentList[i]);
                link.Size = new System.Drawing.Size(pBean.parentList[i].Title.Length * 19, 40);
                link.Location = new System.Drawing.Point(x, 7);
                this.titletab.addDh(link);
                x += link.Width+2;
                if (i+1 == pBean.parentList.Count)
                {
                    link = new DhLink(this.bean);
                    link.Size = new System.Drawing.Size(this.bean.Title.Length * 19, 40);
                    link.Location = new System.Drawing.Point(x, 7);
                    this.titletab.addDh(link);
                }
            }
            parent = pBean.parentList[0];
            this.reloadData();

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.go(0);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.go(-1);
            
        }
        private void KaoshiPanel_Load(object sender, EventArgs e)
        {
            this.titletab.Size = new Size(this.Width, 40);
            this.daTiPanel1.Size = new Size(this.Width - 2, 275);
            this.toolpanel.Size = new Size(this.Width - 2, 40);
            this.tippanel.Size = new Size(this.Width-6,180);
        }

        public void reloadData()
        {
            this.button1.setParams("上一题", 1, 1);
            this.button2.setParams("下一题", 2, 1);
            this.button3.setParams("本题解释", 3, 2);
            this.button4.setParams("重新答题", 4, 2);
            this.button5.setParams("展开答题卡,收起答题卡", 5, 2);
            this.button6.setParams("仿真考试", 6, 2);
            this.clearData();
            this.loadData();
        }

        private void KaoshiPanel_SizeChanged(object sender, EventArgs e)
        {
            this.titletab.Size = new Size(this.Width, 40);
            this.daTiPanel1.Size = new Size(this.Width - 2, 275);
            this.toolpanel.Size = new Size(this.Width - 2, 40);
            this.tippanel.Size = new Size(this.Width - 6, 180);
        }

        public void loadData()
        {
            if (!this.bean.Code.Equals("wdct"))
            {
                string values = this.bean.Qids.Replace("[", "").Replace("]", "");
                string[] indexs = values.Split(',');
                qids = new List<int>();
                for (int i = 0; i < indexs.Length/2; i++)
                {
                    int b,e;
                    b=int.Parse(indexs[i * 2]);
                    e=int.Parse(indexs[i * 2 + 1]);
                    for (int j = b; j < e+1; j++)
                    {
                        qids.Add(j);
                    }
                }
            }
            else
            {
                string[] indexs = null;
                if (System.IO.File.Exists(this.mainpath))
                {
                    string values = System.IO.File.ReadAllText(mainpath);
                    if (values != null && values.Trim().Length > 1)
                    {
                        values = ",0" + values + "0,";
                        values = values.Replace(",0,", "");
                        indexs = values.Split(',');
                    }
                }
                if (indexs == null || indexs.Length < 1)
                {
                    MessageBox.Show("无错题记录，请先做题..");
                    ((CysanixForm)ParentForm).changePanel(parent);
                    return;
                }
                qids = new List<int>();
                for (int i = 0; i < indexs.Length; i++)
                {
                    qids.Add(int.Parse(indexs[i]));
                }

            }
            label11.Text = "共 " + qids.Count + " 题转到";
            if (this.bean.Code.Equals("sjlx"))
            {
                qids = new Cysanix.Utils.DataUtils().randomList(this.qids); 
            }
            Cysanix.Utils.QuestDataUtils questdu = new Cysanix.Utils.QuestDataUtils(this.mainpath, this.currentpath);
            if (this.bean.Code.Equals("wdct"))
            {
                questdu.clearCookies();
            }
            string cookieQid = questdu.getCookieQid();
            if (cookieQid != null && cookieQid.Trim().Length > 0)
            {
                int qid = int.Parse(cookieQid);
                for (int i = 0; i < qids.Count; i++)
                {
                    if (qids[i] == qid)
                    {
                        currentNum = i+1;
                        break;
                    }
                }
                if (currentNum > 1)
                {
                    DialogResult dr=MessageBox.Show("是否继续上次答题？", "继续", MessageBoxButtons.OKCancel);
                    if (dr != DialogResult.OK)
                    {
                        currentNum = 1;
                        questdu.clearCookies();
                    }
                }
            }
            else{
                currentNum = 1;
            }
            this.go(currentNum);
            this.showResult();
        }
        private void showTip()
        {
            this.tippanel.Controls.Clear();
            Cysanix.Utils.QuestDataUtils questdu = new Cysanix.Utils.QuestDataUtils(this.mainpath, this.currentpath);
            Hashtable hash=questdu.getQuestsCookies();
            for (int i = 0; i < qids.Count; i++)
            {
                AnswerTab tab = new AnswerTab(i + 1);
                if (hash != null)
                {
                    object obj = hash[qids[i].ToString()];
                    string result = null;
                    if (obj != null)
                    {
                        result = obj.ToString();
                    }
                    if (result!=null&&result.Equals("0"))
                    {
                        tab.setColor(1);
                    }
                    else if (result != null && result.Trim().Length > 0 && !result.Equals("0"))
                    {
                        tab.setColor(-1);
                    }
                }
                tab.Location = new Point(4 * (i % 20 + 1) + (i % 20) * 30, 3 * (i / 20 + 1) + (i / 20) * 20);
                tab.Size = new Size(30, 20);
                this.tippanel.Controls.Add(tab);
            }

       }
        public void setTab(int num)
        {
            if (this.tippanel.Controls.Count > 0)
            {
                AnswerTab tab = (AnswerTab)this.tippanel.Controls[currentNum - 1];
                tab.setColor(num);
            }
        }

        public void clearData()
        {
            this.tippanel.Controls.Clear();
            this.tippanel.Visible = false;
        }
        public void go(int num)
        {
            if (num == 0 && currentNum < qids.Count)
            {
                currentNum++;
            }
            else if (num == -1 && currentNum > 1)
            {
                currentNum--;
            }
            else
            {
                if (num == -1 && currentNum < 2)
                {
                    return;
                }
                else if (num == 0 && currentNum > qids.Count - 1)
                {
                    return;
                }
                currentNum = num;
            }
            this.textBox1.Text = currentNum.ToString();
            int qid=qids[currentNum-1];
            this.quest = new Cysanix.Utils.DataUtils().getQuestion(qid);
            Cysanix.Utils.QuestDataUtils questdu=new Cysanix.Utils.QuestDataUtils(this.mainpath,this.currentpath);
            questdu.setCookieQid(qids[currentNum-1].ToString());
            this.daTiPanel1.setPath(this.mainpath,this.currentpath);
            this.daTiPanel1.setBean( currentNum,qids.Count,this.quest,false);
        }
        public void showResult()
        {
            Cysanix.Utils.QuestDataUtils questdu = new Cysanix.Utils.QuestDataUtils(this.mainpath, this.currentpath);
            int[] results=questdu.getQuestCounts();
            this.label2.Text = "答对：" + results[0] + "题";
            this.label3.Text = "答错：" + results[1] + "题";
            if (results[0] + results[1] > 0)
            {
                this.label4.Text = "正确率：" + (100 * results[0] / (results[0]+results[1])) + "%";
            }
            else
            {
                this.label4.Text = "正确率：0.00%";
            }
        }
        public void clickButton(int butid)
        {
            switch (butid)
            {
                case 1:
                    this.go(-1);
                    break;
                case 2:
                    this.go(0);
                    break;
                case 3:
                    System.Diagnostics.Process.Start("http://www.drivetest.example/tiku/" + this.quest.Kid + ".html");
                    break;
                case 4://重新作答
                    Cysanix.Utils.QuestDataUtils questdu = new Cysanix.Utils.QuestDataUtils(this.mainpath, this.currentpath);
                    questdu.clearCookies();
                    clearData();
                    reloadData();
                    break;
                case 5://答题卡
                    if (!tippanel.Visible)
                    {
                        if (this.tippanel.Controls.Count < 1)
                        {
                            showTip();
                        }
                        this.tippanel.Visible = true;
                    }
                    else
                    {
                        this.tippanel.Visible = false;
                    }
                    break;
                case 6://仿真考试
                    string[] codes = this.bean.Codes.Split('_');
                    if (codes != null && codes.Length > 1)
                    {
                        System.Diagnostics.Process.Start("http://www.drivetest.example/mnks/" + codes[1] + "/fzks/");
                    }
                    break;
                default:
                    break;
            }
        }

        private void toolpanel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, Color.LightGray, 0, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Dotted, Color.LightGray, 0, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Dotted);
        }
    }
}
