using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Cysanix.bean;
using Cysanix.jcontrols;
using Cysanix.jcontrols.panels;
using Cysanix.Utils;

namespace Cysanix
{
    /// <summary>
    /// The main window: the car-type tabs, the chosen car type's subjects and practices, and the
    /// news; a practice opens in the KaoshiPanel over them.
    /// </summary>
    public partial class CysanixForm : Form, ITabClick
    {
        private List<CarBean> carList;
        private NewsPanel newsPanel1;

        public CysanixForm()
        {
            InitializeComponent();
        }

        private void CysanixForm_Load(object sender, EventArgs e)
        {
            // Mono scales the window to its font but not the user controls in it, so they take
            // the client area's size here.
            this.titleTab1.Width = this.ClientSize.Width;
            this.kaoshiPanel1.Size = this.ClientSize;
            this.titleTab1.setLabelText("驾照类型");
            carList = new DataUtils().getCarList(null, 1).BeanList;
            for (int i = carList.Count - 1; i > -1; i--)
            {
                this.titleTab1.addTab(carList[i].Title, carList[i].Code, i);
            }
            this.changePanel(carList[0]);
            // NewsPanel builds its panels in its Load, which runs once it is added here, and its
            // SizeChanged reads them, so it is sized after.
            newsPanel1 = new NewsPanel();
            newsPanel1.Location = new Point(0, this.homepanel.Bottom);
            this.Controls.Add(newsPanel1);
            newsPanel1.Size = new Size(this.ClientSize.Width, this.ClientSize.Height - this.homepanel.Bottom);
        }

        /// <summary>
        /// Lists the car type's subjects, each with a link to each of its practices.
        /// </summary>
        public int tabClick(int tabindex, string code)
        {
            this.homepanel.Controls.Clear();
            DataUtils d = new DataUtils();
            List<CarBean> subjects = d.getCarList(code, 2).BeanList;
            for (int i = 0; i < subjects.Count; i++)
            {
                Label title = new Label();
                title.Text = subjects[i].Title;
                title.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                title.Location = new Point(20, 20 + i * 50);
                title.Size = new Size(120, 30);
                this.homepanel.Controls.Add(title);
                List<CarBean> practices = d.getCarList(code + "_" + subjects[i].Code, 3).BeanList;
                for (int j = 0; j < practices.Count; j++)
                {
                    DhLink link = new DhLink(practices[j]);
                    link.Location = new Point(150 + j * 110, 20 + i * 50);
                    link.Size = new Size(100, 30);
                    this.homepanel.Controls.Add(link);
                }
            }
            return 1;
        }

        /// <summary>
        /// Opens a practice in the KaoshiPanel, or for any other node the home of its car type.
        /// </summary>
        public void changePanel(CarBean bean)
        {
            if (bean.Qids != null || bean.Code.Equals("wdct"))
            {
                // Shown before setData, so that a changePanel back from its loadData wins.
                this.kaoshiPanel1.Visible = true;
                this.kaoshiPanel1.setData(bean);
                return;
            }
            this.kaoshiPanel1.Visible = false;
            string car = String.IsNullOrEmpty(bean.Codes) ? bean.Code : bean.Codes.Split('_')[0];
            for (int i = 0; i < carList.Count; i++)
            {
                if (carList[i].Code.Equals(car))
                {
                    this.titleTab1.setTabHover(i);
                    this.tabClick(i, car);
                }
            }
        }
    }
}
