/*
 * Checks the episode picker opened by double-clicking a show's card: seasons and episodes must be
 * listed in numeric order, play and details must complain until a choice is made, and details open
 * a form for the chosen episode. Values are captured into locals inside the popup handler and
 * asserted after it returns.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Valtavia.Tests
{
    public class TvPopupTests
    {
        public TvPopupTests()
        {
            Media.reset();
        }

        [Fact]
        public void listsSeasonsAndEpisodesInNumberOrderAndPlaysOrDetailsTheChoice()
        {
            // Files are created out of order with two-digit numbers, so a plain text sort would
            // put Season10 before Season2 and Episode10 before Episode2; notes.txt must not appear
            // as an episode.
            foreach (string episode in new[] { "Season 2/Signal Lost S02E10.mkv", "Season 2/Signal Lost S02E02.mkv", "Season 2/Signal Lost S02E01.mkv",
                "Season 2/notes.txt", "Season 10/Signal Lost S10E01.mkv" })
            {
                Media.file("Tv/Signal Lost/" + episode);
            }
            Media.details("Tv/Signal Lost/Season 2/Details/Signal Lost S02E02.txt", "Static", "2012", "Mystery", "Kit Harlow");
            Card show = Ui.shows(new Main()).getCardByName("Signal Lost");
            List<object> seasons = null, episodes = null;
            List<string> said = null;
            string title = null;
            Ui.answer(() => Ui.doubleClick(Ui.find<PictureBox>(show, "image")), inside: popup =>
            {
                ListBox seasonList = Ui.find<ListBox>(popup, "seasons"), episodeList = Ui.find<ListBox>(popup, "episodes");
                // With nothing selected, play is expected to answer "Empty Season"; with a season
                // but no episode, "Empty Episode".
                said = Ui.answer(() => Ui.click(Ui.find<Button>(popup, "btn_play")));
                seasons = seasonList.Items.Cast<object>().ToList();
                seasonList.SelectedItem = "Season2";
                episodes = episodeList.Items.Cast<object>().ToList();
                said.AddRange(Ui.answer(() => Ui.click(Ui.find<Button>(popup, "btn_play"))));
                episodeList.SelectedItem = "Episode10";
                Ui.click(Ui.find<Button>(popup, "btn_play"));
                // Episode10 has no details file, so details reports it missing, while Episode2's
                // file gives the title Static.
                said.AddRange(Ui.answer(() => Ui.click(Ui.find<Button>(popup, "btn_details"))));
                episodeList.SelectedItem = "Episode2";
                Ui.answer(() => Ui.click(Ui.find<Button>(popup, "btn_details")), inside: form => title = Ui.find<Label>(form, "title").Text);
            });
            Assert.Equal(new[] { "Season2", "Season10" }, seasons);
            Assert.Equal(new[] { "Episode1", "Episode2", "Episode10" }, episodes);
            Assert.Equal(new[] { "Empty Season", "Empty Episode", "The detail file does not exist" }, said);
            Assert.Equal(new[] { Path.Combine(Media.path, "Tv", "Signal Lost", "Season 2", "Signal Lost S02E10.mkv") }, Media.playedPaths(1));
            Assert.Equal("Static", title);
        }
    }
}
