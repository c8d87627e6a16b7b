using System;
using System.Drawing;
using System.Windows.Forms;
using Cysanix.Utils;
using System.Diagnostics;

namespace Cysanix
{
    public partial class TitleMenu : UserControl
    {
        public TitleMenu()
        {
            InitializeComponent();
        }

        private void title_menu_MouseHover(object sender, EventArgs e)
        {
            // The 56-px image sits in a 28-px control, so shifting it left by 28 shows its right
            // half while hovered.
            title_menu.Location = new Point(-28, 0);
        }

        private void title_menu_MouseLeave(object sender, EventArgs e)
        {
            title_menu.Location = new Point(0, 0);
        }

        private void title_menu_Click(object sender, EventArgs e)
        {
            int x1, x2;
            // These are screen coordinates built from the parent form's position, so ParentForm
            // must be set; the menu opens 30 px lower.
            x1 = this.ParentForm.Location.X + this.Location.X;
            x2 = this.ParentForm.Location.Y + this.Location.Y + 30;
            if (cmsFriendList.Visible)
            {
                cmsFriendList.Hide();
            }
            cmsFriendList.Show(new Point(x1, x2));
        }

        private void siteView_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.drivetest.example/");
        }

        private void aboutView_Click(object sender, EventArgs e)
        {
            form.AboutUs aboutus = new form.AboutUs();
            aboutus.TopLevel = true;
            aboutus.ShowDialog();
        }
    }
}
