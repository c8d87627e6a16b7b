/*
 * Shows one exam question as a Windows Forms panel and records the user's answer, and also shows a
 * tabbed list of news links. DaTiPanel is given two paths through setPath and then a question
 * through setBean, which calls dataQuest. dataQuest reads saved answers through QuestDataUtils and
 * then either builds option buttons or, for a question already answered, shows the result row. An
 * answer is a string of the 1-based positions of the chosen options: getValues builds it,
 * getAnswerTitle turns it into letters, and submitAnswer saves it, or saves "0" when it equals the
 * bean's V. NewsPanel builds one scrolling link panel per news group and switches between them
 * when its TitleTab reports a tab click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cysanix.bean;
using Cysanix.Utils;
using Cysanix.jcontrols;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace Cysanix.jcontrols.panels
{
    public class DaTiPanel : UserControl
    {
        private QuestionBean bean;
        private bool display = true;
        /// <summary>
        /// Current and total question numbers, shown as an "n/total" prefix on the title.
        /// </summary>
        private int currentNum;
        private int totalNum;
        /// <summary>
        /// Both paths go to QuestDataUtils to read and save answers.
        /// </summary>
        private string mainpath;
        private string currentpath;

        public DaTiPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before setBean, because dataQuest passes these paths to QuestDataUtils.
        /// </summary>
        public void setPath(String mainpath,String currentpath)
        {
            this.mainpath = mainpath;
            this.currentpath = currentpath;
        }

        /// <summary>
        /// Stores the question but builds no option controls; only setBean runs dataQuest.
        /// </summary>
        public DaTiPanel(int num, int totalNum, QuestionBean bean, bool display)
        {
            InitializeComponent();
            this.bean = bean;
            this.display = display;
            this.currentNum = num;
            this.totalNum = totalNum;
        }
        /// <summary>
        /// Replaces the question and rebuilds its controls at once through dataQuest.
        /// </summary>
        public void setBean(int num, int totalNum,  QuestionBean bean, bool display)
        {
            this.bean = bean;
            this.display = display;
            this.currentNum = num;
            this.totalNum = totalNum;

            this.dataQuest();
        }

        /// <summary>
        /// Caps the title width so the AutoSize label wraps long titles. The option column is made
        /// 250 pixels narrower than the panel, which leaves room for the picture panel on the
        /// right.
        /// </summary>
        private void DaTiPanel_Load(object sender, EventArgs e)
        {
            label1.MaximumSize = new System.Drawing.Size(this.Width - 10, 0);
            label1.Location = new System.Drawing.Point(58, 10);
            this.panel1.Size = new System.Drawing.Size(this.Width - 250, 0);
        }

        /// <summary>
        /// Repeats the Load sizing on every resize; a width of 593 gives a 583 title cap and a
        /// 343-wide option column.
        /// </summary>
        private void DaTiPanel_SizeChanged(object sender, EventArgs e)
        {
            label1.MaximumSize = new System.Drawing.Size(this.Width - 10, 0);
            label1.Location = new System.Drawing.Point(58, 10);
            this.panel1.Size = new System.Drawing.Size(this.Width - 250, 0);
        }


        //解析数据
        private void dataQuest()
        {
            // Empty means unanswered. A stored "0" marks a correct answer, so it is replaced by
            // the correct value V for display. Any other stored value is the wrong selection
            // itself.
            String selectAnswer = "";
            Hashtable answers = new QuestDataUtils(mainpath,currentpath).getQuestsCookies();
            if (answers != null)
            {
                if (answers.ContainsKey(this.bean.Id.ToString()))
                {
                    if (answers[this.bean.Id.ToString()].Equals("0"))
                    {
                        selectAnswer = this.bean.V;
                    }
                    else
                    {
                        selectAnswer = answers[this.bean.Id.ToString()].ToString();
                    }
                }
            }


            // Old option labels and answer controls are cleared so setBean can be called again on
            // the same panel.
            this.panel1.SuspendLayout();
            this.panel1.Controls.Clear();
            this.answer_panel.Controls.Clear();

            this.label1.Text =  this.currentNum.ToString() + "/" + this.totalNum.ToString() + "  " + this.bean.Title;
             
            //根据类型设置
            List<String[]> answers_list;
            // Type 1 gets a fixed two-choice list. Other types list only those of options A to D
            // that are non-null and not blank.
            if (bean.Type == 1)
            {
                answers_list = new List<String[]>();
                answers_list.Add(new String[] { "A", "正确" });
                answers_list.Add(new String[] { "B", "错误" });
            }
            else
            {
                answers_list = new List<String[]>();
                if (this.bean.A != null && !this.bean.A.Trim().Equals(""))
                {
                    answers_list.Add(new String[] { "A", this.bean.A });
                }
                if (this.bean.B != null && !this.bean.B.Trim().Equals(""))
                {
                    answers_list.Add(new String[] { "B", this.bean.B });
                }
                if (this.bean.C != null && !this.bean.C.Trim().Equals(""))
                {
                    answers_list.Add(new String[] { "C", this.bean.C });
                }
                if (this.bean.D != null && !this.bean.D.Trim().Equals(""))
                {
                    answers_list.Add(new String[] { "D", this.bean.D });
                }

            }

            // Option texts stack 28 pixels apart from y = 28, so four options sit at 28, 56, 84
            // and 112.
            Label[] labels = new Label[answers_list.Count];
            for (int i = 0; i < answers_list.Count; i++)
            {
                labels[i] = new Label();
                labels[i].TabIndex = i + 1;
                labels[i].Text = answers_list[i][0] + "、" + answers_list[i][1];
                labels[i].Location = new Point(15, (i + 1) * 28);
                labels[i].Size = new System.Drawing.Size(panel1.Width, 28);
                labels[i].Font = new System.Drawing.Font("宋体", 10F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)134));
                labels[i].ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
                panel1.Controls.Add(labels[i]);
            
            }

          

            // Unanswered: hide the result row and build a type label plus one SelectButton per
            // option.
            if (selectAnswer == null || selectAnswer.Length < 1)
            {

                answer_panel1.Visible = false;
                answer_panel.Visible = true;


                SelectButton[] butAnswers = new SelectButton[answers_list.Count];
                Label questtype = new Label();
                questtype.Location = new System.Drawing.Point(15, 10);
                questtype.AutoSize = true;

                questtype.Name = "questtype";
                // Any type other than 1 or 2 gets the multiple-choice label.
                questtype.Text = (bean.Type == 1 ? "判断题" : bean.Type == 2 ? "单选题" : "多选题") + "：";
                questtype.Font = new Font("宋体", 10.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)76));
                this.answer_panel.Controls.Add(questtype);

                for (int i = 0; i < answers_list.Count; i++)
                {
                    butAnswers[i] = new SelectButton();

                    butAnswers[i].TabIndex = i + 1;
                    // getValues finds option buttons by this name and reads TabIndex as the
                    // 1-based option position, so both must stay in step.
                    butAnswers[i].Name = "answer_select";
                    butAnswers[i].setParams(answers_list[i][0], this.bean.Type);

                    // Buttons sit 40 pixels apart from x = 100, so four options land at 100, 140,
                    // 180 and 220.
                    butAnswers[i].Location = new System.Drawing.Point(60+ 40*(i+1), 3);
                    this.answer_panel.Controls.Add(butAnswers[i]);

                }
                // Only type 3 gets a submit button, placed 15 pixels past the slot after the last
                // option; with four options it sits at 75 + 40 * 5 = 275.
                if (bean.Type == 3)
                {
                    DaTiButton subbut = new DaTiButton();
                   
                    subbut.setParams("提交", 7, 2);
                 
                    subbut.Location = new Point(75 + 40 * (answers_list.Count + 1), 3);
                    subbut.Margin = new Padding(0);
                    
                    subbut.Name = "subbut";
                    subbut.Size = new Size(90, 32);
                    subbut.TabIndex = 7;


                    this.answer_panel.Controls.Add(subbut);
                    
                }
            }
            else {

                // Already answered: show the saved outcome instead of buttons.
                showAnswerTip(selectAnswer);
            }
           

            answers_list.Clear();
            this.panel1.ResumeLayout(false);
            // Qimg1 alone shows the picture and hides the second picture box; Qimg1 with Qimg
            // shows both boxes. Without Qimg1 the picture panel is hidden even when Qimg is set.
            if (bean.Qimg1.Length > 0 && bean.Qimg.Length == 0)
            {
                this.panel2.Visible = true;
                pictureBox1.ImageLocation = "http://www.cysanix.example" + bean.Qimg1;
                pictureBox2.Visible = false;

            }
            else if (bean.Qimg1.Length > 0 && bean.Qimg.Length > 0)
            {
                this.panel2.Visible = true;
                pictureBox1.ImageLocation = "http://www.cysanix.example" + bean.Qimg1;
                pictureBox2.Visible = true;
            }
            else {

                this.panel2.Visible = false;
            }


        }

        /// <summary>
        /// Marks the current selection and saves "0" for a correct answer, or the selection itself
        /// for a wrong one. It then updates the parent's tab and result.
        /// </summary>
        public void submitAnswer()
        {
            String selectValues = getValues();

            // Multiple choice needs at least two selected positions, such as "13"; a single digit
            // is rejected before anything is saved or shown.
            if (this.bean.Type == 3 && selectValues.Length < 2) {

                MessageBox.Show("多选题最少选两项");
                return;
            }
            showAnswerTip(selectValues);
            // The "0" saved for a correct answer is what dataQuest later turns back into V.
            new QuestDataUtils(mainpath, currentpath).setAskQuests(this.bean.Id.ToString(), selectValues.Equals(bean.V) ? "0" : selectValues);
            ((KaoshiPanel)this.Parent).setTab(selectValues.Equals(this.bean.V)?1:-1);
            ((KaoshiPanel)this.Parent).showResult();
        }


        /// <summary>
        /// Swaps the button row for the result row. On a match it shows the success text and a link
        /// asking why that choice. Otherwise it names both the chosen and the correct letters; for
        /// example, vs "2" against V "13" reads B and AC.
        /// </summary>
        private void showAnswerTip(String vs)
        {
            this.answer_panel.Visible = false;
            answer_panel1.Visible = true;
            if (vs.Equals(this.bean.V))
            {
                ans_suc.Visible = true;
                ans_err.Visible = false;
                ans_ask.Visible = true;

                ans_ask.Text = "为什么选 " + getAnswerTitle(vs) + "？";
            }
            else {
                ans_suc.Visible = false;
                ans_err.Visible = true;
                ans_err.Text = "你选 " + getAnswerTitle(vs) + " 错了,正确答案是 " + getAnswerTitle(this.bean.V);
                ans_ask.Visible = true;

                ans_ask.Text = "为什么选 " + getAnswerTitle(this.bean.V) + "？";
            }

        }

        /// <summary>
        /// Maps each digit to a letter, 1 to A through 4 to D, and skips other digits, so "24"
        /// gives "BD". A non-digit character makes int.Parse throw.
        /// </summary>
        private String getAnswerTitle(String vs) {
            String answerTitle = "";
            for (int i = 0; i < vs.Length; i++)
            {
                int av = int.Parse(vs.Substring(i, 1));
                switch (av)
                {
                    case 1: answerTitle += "A"; break;
                    case 2: answerTitle += "B"; break;
                    case 3: answerTitle += "C"; break;
                    case 4: answerTitle += "D"; break;
                }
            }
            return answerTitle;
        }

        /// <summary>
        /// 获取选择的值
        /// </summary>
        /// <returns></returns>
        public String getValues()
        {
            // Joins the TabIndex of each selected option button in control order. The type label
            // and submit button are skipped by name. Picking A and C yields "13"; picking nothing
            // yields an empty string.
            String result = "";

            for (int i = 0; i < this.answer_panel.Controls.Count; i++)
            {
                
                if (this.answer_panel.Controls[i].Name.Equals("answer_select")&&((SelectButton)this.answer_panel.Controls[i]).Butselect)
                {

                    result += this.answer_panel.Controls[i].TabIndex;
                }
            }
            return result;
        }
      

        /// <summary>
        /// Draws a 1-pixel light gray border around the whole client area.
        /// </summary>
        private void DaTiPanel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.LightGray, 1, ButtonBorderStyle.Solid,
               Color.LightGray, 1, ButtonBorderStyle.Solid, Color.LightGray, 1, ButtonBorderStyle.Solid,
               Color.LightGray, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Opens the page for the bean's Kid on the site through Process.Start.
        /// </summary>
        private void ans_ask_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.cysanix.example/tiku/" +this.bean.Kid + ".html");
        }

        /// <summary>
        /// Both picture boxes use this handler. It opens Qimg when both image fields are set and
        /// Qimg1 when only Qimg1 is; otherwise it opens the site root.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            String url = "http://www.cysanix.example";
            if (bean.Qimg1.Length > 0 && bean.Qimg.Length == 0)
            {
                url = "http://www.cysanix.example" + bean.Qimg1;

            }
            else if (bean.Qimg1.Length > 0 && bean.Qimg.Length > 0)
            {
                url = "http://www.cysanix.example" + bean.Qimg;
                
            }
            Process.Start(url);


        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the title is docked at the top, the options on the left and the picture
        /// panel on the right. Two 50-pixel rows are docked at the bottom, and dataQuest leaves
        /// only one of them visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaTiPanel));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.answer_panel = new System.Windows.Forms.Panel();
            this.answer_panel1 = new System.Windows.Forms.Panel();
            this.ans_ask = new System.Windows.Forms.Label();
            this.ans_err = new System.Windows.Forms.Label();
            this.ans_suc = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.answer_panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.MaximumSize = new System.Drawing.Size(500, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 8, 0, 3);
            this.label1.Size = new System.Drawing.Size(10, 27);
            this.label1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(5, 32);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(30, 3, 3, 10);
            this.panel1.Size = new System.Drawing.Size(332, 112);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(333, 32);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 20, 10, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(255, 112);
            this.panel2.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(105, 44);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(45, 45);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(3, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(249, 121);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // answer_panel
            // 
            this.answer_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.answer_panel.Location = new System.Drawing.Point(5, 144);
            this.answer_panel.Name = "answer_panel";
            this.answer_panel.Size = new System.Drawing.Size(583, 50);
            this.answer_panel.TabIndex = 0;
            // 
            // answer_panel1
            // 
            this.answer_panel1.Controls.Add(this.ans_ask);
            this.answer_panel1.Controls.Add(this.ans_err);
            this.answer_panel1.Controls.Add(this.ans_suc);
            this.answer_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.answer_panel1.Location = new System.Drawing.Point(5, 194);
            this.answer_panel1.Name = "answer_panel1";
            this.answer_panel1.Size = new System.Drawing.Size(583, 50);
            this.answer_panel1.TabIndex = 0;
            // 
            // ans_ask
            // 
            this.ans_ask.AutoSize = true;
            this.ans_ask.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ans_ask.Dock = System.Windows.Forms.DockStyle.Left;
            this.ans_ask.Font = new System.Drawing.Font("宋体", 10F);
            this.ans_ask.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ans_ask.Location = new System.Drawing.Point(327, 0);
            this.ans_ask.Name = "ans_ask";
            this.ans_ask.Padding = new System.Windows.Forms.Padding(20, 15, 0, 0);
            this.ans_ask.Size = new System.Drawing.Size(97, 29);
            this.ans_ask.TabIndex = 1;
            this.ans_ask.Text = "为什么选A?";
            this.ans_ask.Click += new System.EventHandler(this.ans_ask_Click);
            // 
            // ans_err
            // 
            this.ans_err.AutoSize = true;
            this.ans_err.Dock = System.Windows.Forms.DockStyle.Left;
            this.ans_err.Font = new System.Drawing.Font("宋体", 10F);
            this.ans_err.ForeColor = System.Drawing.Color.Red;
            this.ans_err.Location = new System.Drawing.Point(139, 0);
            this.ans_err.Name = "ans_err";
            this.ans_err.Padding = new System.Windows.Forms.Padding(20, 15, 0, 0);
            this.ans_err.Size = new System.Drawing.Size(188, 29);
            this.ans_err.TabIndex = 2;
            this.ans_err.Text = "您答错了！标准答案是：B";
            // 
            // ans_suc
            // 
            this.ans_suc.AutoSize = true;
            this.ans_suc.Dock = System.Windows.Forms.DockStyle.Left;
            this.ans_suc.Font = new System.Drawing.Font("宋体", 10F);
            this.ans_suc.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.ans_suc.Location = new System.Drawing.Point(0, 0);
            this.ans_suc.Name = "ans_suc";
            this.ans_suc.Padding = new System.Windows.Forms.Padding(20, 15, 0, 0);
            this.ans_suc.Size = new System.Drawing.Size(139, 29);
            this.ans_suc.TabIndex = 0;
            this.ans_suc.Text = "恭喜你，答对了！";
            // 
            // DaTiPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.answer_panel);
            this.Controls.Add(this.answer_panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DaTiPanel";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(593, 249);
            this.Load += new System.EventHandler(this.DaTiPanel_Load);
            this.SizeChanged += new System.EventHandler(this.DaTiPanel_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DaTiPanel_Paint);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.answer_panel1.ResumeLayout(false);
            this.answer_panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Holds the type label, the option buttons and the submit button while a question is
        /// unanswered.
        /// </summary>
        private System.Windows.Forms.Panel answer_panel;
        /// <summary>
        /// Holds the result labels once an answer is shown.
        /// </summary>
        private System.Windows.Forms.Panel answer_panel1;
        private System.Windows.Forms.Label ans_suc;
        private System.Windows.Forms.Label ans_ask;
        private System.Windows.Forms.Label ans_err;
    }
    /// <summary>
    /// News view with a TitleTab strip on top and one link panel per news group, only one of them
    /// visible at a time; as ITabClick it receives the tab clicks that switch panels.
    /// </summary>
    public class NewsPanel : UserControl, ITabClick
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Empty until Load runs, so a resize before Load touches no panels.
        /// </summary>
        Panel[] panels = new Panel[0];

        private TitleTab titleTab1;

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
            this.titleTab1 = new TitleTab();
            this.SuspendLayout();
            // 
            // titleTab1
            // 
            this.titleTab1.Location = new System.Drawing.Point(0, 0);
            this.titleTab1.Name = "titleTab1";
            this.titleTab1.TabIndex = 1;
            // 
            // NewsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.titleTab1);
            this.Name = "NewsPanel";
            this.Load += new System.EventHandler(this.NewsPanel_Load);
            this.SizeChanged += new System.EventHandler(this.NewsPanel_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NewsPanel_Paint);
            this.ResumeLayout(false);
        }

        public NewsPanel()
        {
            InitializeComponent();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Keeps the tab strip 40 high across the full width. Each news panel is kept 10 narrower
        /// and 50 shorter than the control.
        /// </summary>
        private void NewsPanel_SizeChanged(object sender, EventArgs e)
        {
            this.titleTab1.Size = new Size(this.Width, 40);
            for (int i = 0; i < this.panels.Length; i++)
            {
                this.panels[i].Size = new Size(this.Width - 10, this.Height - 50);
            }
        }


        private void NewsPanel_Load(object sender, EventArgs e)
        {

            this.titleTab1.setLabelText("资讯");
            DataUtils d = new DataUtils();

            List<NewsBean> list = d.getNewsList();
            panels = new Panel[list.Count];
            // Groups are added from last to first and each panel is brought to front. Tab i and
            // panels[i] share index i, and only group 0 starts visible.
            for (int i = list.Count - 1; i > -1; i--)
            {
                this.titleTab1.addTab(list[i].Title, "", i);
                panels[i] = new Panel();
                panels[i].Location = new Point(10, 50);
                for (int j = 0; j < list[i].NewsList.Count; j++)
                {

                    NewsBean news = list[i].NewsList[j];
                    String title = news.Title;
                    // Titles longer than 30 characters are cut to their first 25; a 31-character
                    // title keeps 25, while a 30-character one stays whole.
                    title = title.Length > 30 ? title.Substring(0, 25) : title;
                    LinkList linkList = new LinkList(j + 1, title, news.Url);
                    // Links stack 45 pixels apart from y = 10 and are numbered from 1.
                    linkList.Location = new Point(0, 10 + j * 45);
                    linkList.Size = new Size(650, 45);
                    this.panels[i].Controls.Add(linkList);
                }
                panels[i].TabIndex = i;
                panels[i].Name = "news_panel";
                panels[i].Visible = i == 0;
                panels[i].AutoScroll = true;
                this.Controls.Add(panels[i]);
                panels[i].BringToFront();
            }
            // Highlights tab 0 to match the panel left visible above.
            this.titleTab1.setTabHover(0);

        }

        private void NewsPanel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.LightGray, 0, ButtonBorderStyle.Solid,
                Color.LightGray, 0, ButtonBorderStyle.Solid, Color.LightGray, 0, ButtonBorderStyle.Solid,
                Color.LightGray, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Shows only the news panel whose TabIndex equals tabindex, the same index given to addTab
        /// in Load, and returns 1.
        /// </summary>
        public int tabClick(int tabindex, string code)
        {
            foreach (Control c in this.Controls)
            {
                if (c.Name.Equals("news_panel"))
                {
                    if (c.TabIndex == tabindex)
                    {
                        c.Visible = true;
                    }
                    else
                    {
                        c.Visible = false;
                    }
                }

            }
            return 1;
        }
    }


}
