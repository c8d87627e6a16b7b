/*
 * Drives the main window through xUnit facts, reaching private event handlers and fields by
 * reflection so that each test acts as clicks and link presses would. Each test builds and shows a
 * new form in its own temporary working directory. Helpers find controls by name, answer the shown
 * question and pump the message loop until the question's picture has loaded. Test parallelization
 * is disabled because every test changes the process-wide current directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Cysanix.bean;
using Cysanix.jcontrols;
using Cysanix.jcontrols.panels;
using Cysanix.Utils;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cysanix.Tests
{
    /// <summary>
    /// Runs the main window against the stand-in content server, each test in a fresh working
    /// directory, since the answers are kept under logs\ there.
    /// </summary>
    public class CysanixTests : IDisposable
    {
        private CysanixForm form;
        private KaoshiPanel kaoshi;

        public CysanixTests()
        {
            // The GUID-named directory starts empty, so no answers carry over between tests;
            // changing the process-wide current directory is also why tests must not run at once.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            form = new CysanixForm();
            // The form is shown so that child controls report Visible as true; a child of a form
            // that was never shown reports false.
            form.Show();
            // The cast throws if no direct child has this name or it is another type.
            kaoshi = (KaoshiPanel)form.Controls["kaoshiPanel1"];
        }

        public void Dispose()
        {
            // Only the form is released; the temporary directory stays on disk.
            form.Dispose();
        }

        private static void raise(Control c, string method, EventArgs e)
        {
            // Looks up a non-public instance method such as OnClick by name and calls it with the
            // one EventArgs. A missing method makes GetMethod return null and the call fail.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        private static Control find(Control parent, string name)
        {
            // Searches all descendants and takes the first match; no match throws
            // IndexOutOfRangeException.
            return parent.Controls.Find(name, true)[0];
        }

        private static CarBean practice(string codes, string code)
        {
            // Loads level 3 under the given parent codes and picks the child with this code, or
            // null if there is none, for example practice("xc_km1", "sxlx").
            return new DataUtils().getCarList(codes, 3).BeanList.Find(b => b.Code == code);
        }

        private List<int> qids()
        {
            // Reads the panel's private list of question ids in the order they are shown.
            return (List<int>)typeof(KaoshiPanel).GetField("qids", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kaoshi);
        }

        private Control dati
        {
            get { return kaoshi.Controls["daTiPanel1"]; }
        }

        private string text(string name)
        {
            return find(kaoshi, name).Text;
        }

        /// <summary>
        /// Answers the shown question as clicks on its option buttons do, then 提交 where it has one.
        /// </summary>
        private void answer(string digits)
        {
            // Digits are 1-based option numbers: "134" clicks buttons[0], buttons[2] and
            // buttons[3]. The click goes to each button's inner touM1 child, and a digit past the
            // last option throws.
            Control[] buttons = dati.Controls.Find("answer_select", true);
            foreach (char d in digits)
            {
                raise(buttons[d - '1'].Controls["touM1"], "OnClick", EventArgs.Empty);
            }
            Control[] submit = dati.Controls.Find("subbut", true);
            // When no subbut is found, the option clicks alone count as the answer.
            if (submit.Length > 0)
            {
                raise(submit[0].Controls["label1"], "OnClick", EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs a step that may show a question, and waits for its picture: Mono's PictureBox
        /// throws when a new picture is asked for before the last one came.
        /// </summary>
        private void show(Action step)
        {
            bool loaded = false;
            PictureBox picture = (PictureBox)find(dati, "pictureBox1");
            AsyncCompletedEventHandler done = delegate { loaded = true; };
            // The handler is attached before the step so that a load finishing during the step is
            // still seen.
            picture.LoadCompleted += done;
            step();
            // At most 500 rounds of 10 ms, about five seconds; it stops early once panel2 is
            // hidden, meaning the new question has no picture.
            for (int i = 0; i < 500 && find(dati, "panel2").Visible && !loaded; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Detached so a later step's wait does not reuse this flag.
            picture.LoadCompleted -= done;
        }

        private void open(string codes, string code)
        {
            show(() => form.changePanel(practice(codes, code)));
        }

        private void go(int num)
        {
            // As the tests use it, 0 moves to the next question and -1 to the previous one.
            show(() => kaoshi.go(num));
        }

        private void clickButton(int butid)
        {
            // Button 4 restarts the practice: the tests see 1/5 again, zeroed counts and, in
            // random mode, a new order.
            show(() => kaoshi.clickButton(butid));
        }

        private Control[] homeLinks()
        {
            // Counts only DhLink controls that are direct children of homepanel.
            return form.Controls["homepanel"].Controls.OfType<DhLink>().ToArray();
        }

        [Fact]
        public void browseListsChildrenAndParents()
        {
            DataUtils d = new DataUtils();
            Assert.Equal(new[] { "xc", "hc" }, d.getCarList(null, 1).BeanList.Select(b => b.Code));
            CarBean car = d.getCarList("xc", 2);
            Assert.Equal(new[] { "km1", "km4" }, car.BeanList.Select(b => b.Code));
            Assert.Equal(new[] { "xc" }, car.ParentList.Select(b => b.Code));
            CarBean subject = d.getCarList("xc_km1", 3);
            Assert.Equal(new[] { "sxlx", "sjlx", "wdct" }, subject.BeanList.Select(b => b.Code));
            Assert.Equal(new[] { "xc", "km1" }, subject.ParentList.Select(b => b.Code));
            // The question ids arrive as one bracketed string, and the third subject has none.
            Assert.Equal("[1,3,10,11]", subject.BeanList[0].Qids);
            Assert.Null(subject.BeanList[2].Qids);
        }

        [Fact]
        public void mainWindowSwitchesBetweenHomeAndPractice()
        {
            Assert.Equal(2, find(form, "titleTab1").Controls.Find("title_tab", true).Length);
            // Six links before a vehicle is chosen; after returning from a truck subject only
            // three remain.
            Assert.Equal(6, homeLinks().Length);

            open("hc_km1", "sxlx");
            Assert.True(kaoshi.Visible);
            Assert.Equal(3, kaoshi.Controls.Find("DhLink", true).Length);

            // the breadcrumb's subject link leads back to the home of the truck
            Control link = kaoshi.Controls.Find("DhLink", true)[1].Controls["linkLabel1"];
            // LinkLabelLinkClickedEventArgs needs a Link, so the label's first link is passed.
            raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(((LinkLabel)link).Links[0]));
            Assert.False(kaoshi.Visible);
            Assert.Equal(3, homeLinks().Length);

            // The tab with TabIndex 0 brings back the full six-link home.
            raise(find(form, "titleTab1").Controls.Find("title_tab", true).Single(t => t.TabIndex == 0), "OnClick", EventArgs.Empty);
            Assert.Equal(6, homeLinks().Length);
        }

        [Fact]
        public void practiseRecordsMarksAndCountsAnswers()
        {
            open("xc_km1", "sxlx");
            Assert.StartsWith("1/5", dati.Controls["label1"].Text);

            answer("2");
            Assert.Equal("你选 B 错了,正确答案是 A", text("ans_err"));
            Assert.Equal("答错：1题", text("label3"));

            go(0);
            Assert.StartsWith("2/5", dati.Controls["label1"].Text);
            answer("2");
            go(0);
            // Question 1 wrong, 2 and 3 right gives 2 of 3; 66.6 percent is shown as 66%.
            answer("134");
            Assert.Equal("答对：2题", text("label2"));
            Assert.Equal("正确率：66%", text("label4"));

            go(-1);
            Assert.StartsWith("2/5", dati.Controls["label1"].Text);
            // Going back shows question 2 with its earlier success mark kept.
            Assert.True(find(dati, "ans_suc").Visible);

            Control card = find(kaoshi, "button5").Controls["label1"];
            raise(card, "OnClick", EventArgs.Empty);
            Assert.Equal("收起答题卡", card.Text);
            Control[] cells = find(kaoshi, "tippanel").Controls.OfType<AnswerTab>().ToArray();
            Assert.Equal(5, cells.Length);
            // Cell 0 was answered wrong, cell 1 right, and cell 3 was never answered.
            Assert.Equal(System.Drawing.Color.Red, cells[0].BackColor);
            Assert.Equal(System.Drawing.Color.FromArgb(0, 192, 0), cells[1].BackColor);
            Assert.Equal(System.Drawing.Color.White, cells[3].BackColor);

            clickButton(4);
            Assert.StartsWith("1/5", dati.Controls["label1"].Text);
            Assert.Equal("答对：0题", text("label2"));
            // After a restart the rate shows two decimals, unlike the 66% above.
            Assert.Equal("正确率：0.00%", text("label4"));
            Assert.True(find(dati, "answer_panel").Visible);
        }

        [Fact]
        public void randomPractiseShufflesTheRangesIds()
        {
            open("xc_km1", "sjlx");
            int[] ids = { 1, 2, 3, 10, 11 };
            // Sorting first checks that the same five ids are present, whatever their order.
            Assert.Equal(ids, qids().OrderBy(i => i));
            bool shuffled = !qids().SequenceEqual(ids);
            // A shuffle may give the original order by chance, so up to ten restarts are tried.
            for (int i = 0; i < 10 && !shuffled; i++)
            {
                clickButton(4);
                shuffled = !qids().SequenceEqual(ids);
            }
            Assert.True(shuffled);
        }

        [Fact]
        public void wrongQuestionsHoldWhatIsAnsweredWrong()
        {
            open("xc_km1", "sxlx");
            answer("2");
            clickButton(4);
            answer("2");
            go(0);
            // Question 1 is answered wrong twice, with a restart between, and question 2 is
            // answered wrong once.
            answer("1");

            open("xc_km1", "wdct");
            // Question 1 appears once even though it was answered wrong twice.
            Assert.Equal(new[] { 1, 2 }, qids());
            answer("1");
            clickButton(4);
            // Answering question 1 correctly here and restarting removes it from the wrong list.
            Assert.Equal(new[] { 2 }, qids());
        }

        [Fact]
        public void questionPicturesShowWithTheirZoomIcon()
        {
            open("xc_km1", "sxlx");
            Assert.True(find(dati, "panel2").Visible);
            Assert.Equal("http://www.cysanix.example/img/q1.png", ((PictureBox)find(dati, "pictureBox1")).ImageLocation);
            // Question 1 has a picture but no zoom icon, question 2 has both, and question 3 has
            // no picture panel.
            Assert.False(find(dati, "pictureBox2").Visible);
            go(0);
            Assert.True(find(dati, "pictureBox2").Visible);
            go(0);
            Assert.False(find(dati, "panel2").Visible);
        }

        [Fact]
        public void newsTabShowsOnlyItsList()
        {
            NewsPanel news = form.Controls.OfType<NewsPanel>().Single();
            Control[] panels = news.Controls.Find("news_panel", false);
            Control[] tabs = news.Controls.Find("title_tab", true);
            Assert.Equal(2, panels.Length);
            Assert.Equal(2, tabs.Length);
            Control first = panels.Single(p => p.TabIndex == 0);
            Control second = panels.Single(p => p.TabIndex == 1);
            Assert.Equal(3, first.Controls.Count);
            // The third list item's link text is exactly 25 characters long.
            Assert.Equal(25, first.Controls[2].Controls["linkLabel1"].Text.Length);

            raise(tabs.Single(t => t.TabIndex == 1), "OnClick", EventArgs.Empty);
            Assert.True(second.Visible);
            Assert.False(first.Visible);
        }

        [Fact]
        public void mainMenuHoverShowsTheImagesOtherHalf()
        {
            PictureBox menu = form.Controls.OfType<TitleMenu>().Single().title_menu;
            raise(menu, "OnMouseHover", EventArgs.Empty);
            // Hovering moves the picture 28 pixels left, and leaving moves it back to 0.
            Assert.Equal(-28, menu.Left);
            raise(menu, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(0, menu.Left);
        }
    }
}
