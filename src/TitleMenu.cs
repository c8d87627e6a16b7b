/*
 * Acts as a title-bar menu button: its picture shifts on hover, and a click opens a context menu
 * whose items open a web page or a modal about dialog.
 */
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
            // The 56-pixel picture sits in a 28-pixel control, so a shift of 28 left shows its
            // other half.
            title_menu.Location = new Point(-28, 0);
        }

        private void title_menu_MouseLeave(object sender, EventArgs e)
        {
            title_menu.Location = new Point(0, 0);
        }

        private void title_menu_Click(object sender, EventArgs e)
        {
            int x, y;
            // Adds this control's location to the form's screen location; the extra 30 opens the
            // menu lower.
            x = this.ParentForm.Location.X + this.Location.X;
            y = this.ParentForm.Location.Y + this.Location.Y + 30;
            if (cmsMainMenu.Visible)
            {
                cmsMainMenu.Hide();
            }
            cmsMainMenu.Show(new Point(x, y));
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
