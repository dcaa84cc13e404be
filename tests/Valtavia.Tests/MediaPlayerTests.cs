/*
 * Checks that a shown MediaPlayer window holds exactly one media player control, as wide as the
 * primary screen and 60 pixels shorter than it.
 */
using System.Windows.Forms;
using Xunit;

namespace Valtavia.Tests
{
    public class MediaPlayerTests
    {
        [Fact]
        public void opensFullScreenWithThePlayerAboveASixtyPixelStrip()
        {
            MediaPlayer window = new MediaPlayer();
            window.Show();
            AxWMPLib.AxWindowsMediaPlayer player = window.Controls.OfType<AxWMPLib.AxWindowsMediaPlayer>().Single();
            Assert.Equal(Screen.PrimaryScreen.Bounds.Height - 60, player.Height);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width, player.Width);
            window.Close();
        }
    }
}
