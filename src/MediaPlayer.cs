/*
 * Opens maximized over the primary screen with a Windows Media Player control filling it except
 * for a 60-pixel strip at the bottom. Nothing here loads media into the player.
 */
using System.Windows.Forms;

namespace Valtavia
{
    public partial class MediaPlayer : Form
    {
        private void setup()
        {
            this.WindowState = FormWindowState.Maximized;
            this.SetBounds(0, 0, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            AxWMPLib.AxWindowsMediaPlayer wmp = new AxWMPLib.AxWindowsMediaPlayer();
            wmp.SetBounds(0, 0, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height - 60);
            this.Controls.Add(wmp);
        }

        public MediaPlayer()
        {
            InitializeComponent();

            setup();

        }
    }
}
