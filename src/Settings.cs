/*
 * Toggles a light and dark theme and opens a settings window. A click on the dark-mode label flips
 * the shared flag in GlobalVariables through turnOnDarkMode. That method stores the flag,
 * recolours every Card title in each Deck beside the Header, then sets this control's and the
 * window's background and the label's caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Valtavia
{
    public partial class Settings : UserControl
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void darkMode_Click(object sender, EventArgs e)
        {
            turnOnDarkMode(!GlobalVariables.getDark());
        }

        private void settingsPopup_Click(object sender, EventArgs e)
        {
            new SettingsPopup().Show();
        }
        public void swapTextColour(bool light)
        {
            //Forcefully change all label foreground colours to white/black for each card
            foreach (Control c in ((Header)Parent).Parent.Controls)
            {
                // This is an exact type match, so subclasses of Deck are skipped.
                if (c.GetType() == typeof(Deck))
                {
                    // Every child of a Deck is cast to Card, so any other control type there
                    // throws InvalidCastException.
                    foreach (Card card in c.Controls)
                    {
                        // turnOnDarkMode passes the inverse of its dark flag: black titles on light,
                        // white on gray.
                        if (light) { card.title.ForeColor = Color.FromName("Black"); }
                        else { card.title.ForeColor = Color.FromName("White"); }
                    }
                }
            }
        }
        public void turnOnDarkMode(bool dark)
        {
            GlobalVariables.setDark(dark);
            swapTextColour(!dark);
            Header header = (Header)Parent;

            // The label names the mode a click would switch to, so it reads "Light" while dark is
            // on.
            if (!dark)
            {
                darkMode.Text = "Dark";
                this.BackColor = Color.FromName("Control");
                header.Parent.BackColor = Color.FromName("Control");
            }
            else
            {
                darkMode.Text = "Light";
                this.BackColor = Color.FromName("Gray");
                header.Parent.BackColor = Color.FromName("Gray");
            }
        }
    }
}
