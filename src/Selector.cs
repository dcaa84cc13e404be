/*
 * Lets the user switch the host window between two views: each button shows its Header's parent's
 * control at index 1 or 2 and hides the other. stack and unstack move the buttons into a narrow
 * vertical layout or a wide side-by-side one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valtavia
{
    public partial class Selector : UserControl
    {
        public Selector()
        {
            InitializeComponent();
        }
        public void stack()
        {
            Width = 360;
            movies.Location = new Point(15, 0);
            tv.Location = new Point(15, 72);
        }
        public void unstack() {
            Width=720;
            movies.Location = new Point(20, 20);
            tv.Location = new Point(360, 20);
        }
        private void movies_Click(object sender, EventArgs e)
        {
            // The cast throws unless this control sits directly inside a Header.
            Header header = (Header)Parent;
            header.Parent.Controls[1].Visible = true;
            header.Parent.Controls[2].Visible = false;
        }

        private void tv_Click(object sender, EventArgs e)
        {
            Header header = (Header)Parent;
            header.Parent.Controls[1].Visible = false;
            header.Parent.Controls[2].Visible = true;
        }
    }
}
