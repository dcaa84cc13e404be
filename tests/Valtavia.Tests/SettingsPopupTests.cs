/*
 * Drives the settings window end to end and judges it by the text in its log box and by the JSON
 * details files written under Media.path. The open helper seeds init.txt with a key and opens the
 * window through the main form's settings label. The run helper must come after open, because it
 * looks up its controls on the popup that open stored. Log lines are compared after blanks are
 * dropped and the rest sorted, so the order in which lookups finish does not matter.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace Valtavia.Tests
{
    /// <summary>
    /// Runs against the OMDb stand-in (stubs/omdb) as .ci/run starts it, which accepts the key
    /// valtavia-local.
    /// </summary>
    public class SettingsPopupTests : IDisposable
    {
        /// <summary>
        /// Set only by open; it stays null in a test that never opens the window, which is why
        /// Dispose uses ?. before Close.
        /// </summary>
        SettingsPopup popup;

        public SettingsPopupTests()
        {
            // xUnit builds a new instance for each test, so this reset runs before every test in
            // the class.
            Media.reset();
        }

        public void Dispose()
        {
            popup?.Close();
        }

        /// <summary>Opens the settings window as the "Settings" label does, with key saved.</summary>
        void open(string key)
        {
            // Lines are written as "Name: value"; once the key box changes, the first test expects
            // the first line rewritten as "key:" and the key, with no space.
            Media.file("init.txt", "Key: " + key + "\nIntro: false\nDark: true\nHideMovies: false\n");
            Ui.click(Ui.find<Label>(new Main(), "settingsPopup"));
            // The popup is picked from Application.OpenForms rather than returned by the click;
            // Last takes the final SettingsPopup there, where Single would throw if two were open.
            popup = Application.OpenForms.OfType<SettingsPopup>().Last();
        }

        /// <summary>Ticks the errors and duplicates options, presses button and returns the log once it ends with last.</summary>
        string[] run(string button, string last)
        {
            // Both options are ticked for every run, so each expected log below is the output with
            // errors and duplicates enabled.
            Ui.find<CheckBox>(popup, "cb_errors").Checked = true;
            Ui.find<CheckBox>(popup, "cb_duplicates").Checked = true;
            TextBox log = Ui.find<TextBox>(popup, "txt_log");
            Ui.click(Ui.find<Button>(popup, button));
            Ui.until(() => log.Text.Contains(last));
            // The remaining lines are sorted with the default string comparer, so expected arrays
            // are written in sorted order, e.g. "Added details [Tides & Seasons]" before "Details
            // file already exists [Iron Valley]".
            return log.Lines.Where(line => line != "").OrderBy(line => line).ToArray();
        }

        static Details read(string name)
        {
            // Paths are passed relative to Media.path with forward slashes; File.ReadAllText
            // throws if the file was never written, which fails the test here.
            return JsonConvert.DeserializeObject<Details>(File.ReadAllText(Path.Combine(Media.path, name)));
        }

        [Fact]
        public void showsVersionKeyAndStatusAndSavesTheKeyAsTyped()
        {
            open("valtavia-local");
            Assert.Equal("Version: 0.1 Beta", popup.Text);
            Assert.Equal("valtavia-local", Ui.find<TextBox>(popup, "txt_api_key").Text);
            Assert.Equal("Connected!", Ui.find<Label>(popup, "web_status").Text);

            // Only Text is set, with no save button pressed, so the file and the global key are
            // expected to change as soon as the box does.
            Ui.find<TextBox>(popup, "txt_api_key").Text = "typed-key";
            Assert.Equal("key:typed-key", File.ReadAllLines(Path.Combine(Media.path, "init.txt"))[0]);
            Assert.Equal("typed-key", GlobalVariables.getOmdbKey());
        }

        [Fact]
        public void getDetailsWritesMovieAndShowDetailsAndLogsSkipsAndMisses()
        {
            Media.file("Movies/Night Harbor.mkv");
            // Unknown Film has no extension, yet its name is still expected to be looked up and
            // logged as not found.
            Media.file("Movies/Unknown Film");
            Media.file("Movies/Salt & Ash.mkv");
            Media.file("Movies/Iron Valley.mkv");
            // Iron Valley already has a details file, so it is expected in the log as an existing
            // file, not as added.
            Media.details("Movies/Details/Iron Valley.txt", "Iron Valley", "1987", "Western", "Ben Ostrow");
            Media.file("Tv/Signal Lost/Season 1/Signal Lost S01E01.mkv");
            // Both show folders are empty, so the show name is expected to come from the folder;
            // the ampersand titles check that names with & are looked up and saved as file names
            // intact.
            Directory.CreateDirectory(Path.Combine(Media.path, "Tv", "Nowhere Show"));
            Directory.CreateDirectory(Path.Combine(Media.path, "Tv", "Tides & Seasons"));
            open("valtavia-local");
            // Nowhere Show's line is the one waited for, and a missing show is expected to be
            // logged with the movie message.
            Assert.Equal(new[] { "Added details [Night Harbor]", "Added details [Salt & Ash]", "Added details [Signal Lost]", "Added details [Tides & Seasons]",
                "Details file already exists [Iron Valley]",
                "Movie not found! [Nowhere Show]", "Movie not found! [Unknown Film]" }, run("btn_details", "[Nowhere Show]"));
            Assert.Equal("7.5", read("Movies/Details/Night Harbor.txt").ImdbRating);
            // Show details are expected in a file named after the show inside its own folder,
            // movie details under Movies/Details.
            Assert.Equal("Mystery, Sci-Fi", read("Tv/Signal Lost/Signal Lost.txt").Genre);
            Assert.Equal("Salt & Ash", read("Movies/Details/Salt & Ash.txt").Title);
            Assert.Equal("Documentary", read("Tv/Tides & Seasons/Tides & Seasons.txt").Genre);
            Assert.False(File.Exists(Path.Combine(Media.path, "Movies", "Details", "Unknown Film.txt")));
        }

        [Fact]
        public void getDetailsLogsARefusedKeyAnUnreachableServerAndAsksForAMissingKey()
        {
            Media.file("Movies/Night Harbor.mkv");
            // A key the server refuses must log a failure and leave no details file.
            open("wrong-key");
            Assert.Equal(new[] { "API request failed [Night Harbor]" }, run("btn_details", "[Night Harbor]"));
            Assert.False(File.Exists(Path.Combine(Media.path, "Movies", "Details", "Night Harbor.txt")));

            // Requests through a proxy on a closed port get no answer, as when the network drops.
            Media.file("Tv/Signal Lost/Season 1/Signal Lost S01E01.mkv");
            // The key is corrected before the proxy is set, so the second pair of failures can
            // come only from the network; Night Harbor fails again because the first run wrote no
            // details for it.
            Ui.find<TextBox>(popup, "txt_api_key").Text = "valtavia-local";
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:9");
            try
            {
                Assert.Equal(new[] { "API request failed [Night Harbor]", "API request failed [Signal Lost]" }, run("btn_details", "[Signal Lost]"));
            }
            finally
            {
                // Environment variables are process wide, so clearing it in finally keeps a failed
                // assertion from leaving later tests on the dead proxy.
                Environment.SetEnvironmentVariable("http_proxy", null);
            }

            // With an empty key the click is expected to produce just this one message.
            Ui.find<TextBox>(popup, "txt_api_key").Text = "";
            Assert.Equal(new[] { "Please generate an api key before trying to get details" },
                Ui.answer(() => Ui.click(Ui.find<Button>(popup, "btn_details"))));
        }

        [Fact]
        public void getEpisodeDetailsWritesADetailsFileForEachEpisode()
        {
            foreach (string episode in new[] { "Season 1/Signal Lost S01E01.mkv", "Season 1/Signal Lost S01E02.mkv", "Season 2/Signal Lost S02E02.mkv", "Season 3/Signal Lost S03E01.mkv" })
            {
                // S01E02 already has details, S03E01 has no match on the server, and the Tides &
                // Seasons episode checks the ampersand in episode lookups.
                Media.file("Tv/Signal Lost/" + episode);
            }
            // Episode details go into a Details folder inside each season folder, unlike show
            // details, which sit in the show folder.
            Media.details("Tv/Signal Lost/Season 1/Details/Signal Lost S01E02.txt", "Static", "2012", "Mystery", "June Park");
            Media.file("Tv/Tides & Seasons/Season 1/Tides & Seasons S01E01.mkv");
            open("valtavia-local");
            // The duplicate wording here is "Details already exists", not the "Details file
            // already exists" of the show and movie run.
            Assert.Equal(new[] { "Added details [Signal Lost S01E01]", "Added details [Signal Lost S02E02]", "Added details [Tides & Seasons S01E01]",
                "Details already exists [Signal Lost S01E02]",
                "Series or episode not found! [Signal Lost S03E01]" }, run("btn_episode_details", "[Signal Lost S03E01]"));
            Assert.Equal("First Contact", read("Tv/Signal Lost/Season 1/Details/Signal Lost S01E01.txt").Title);
            Assert.Equal("Dead Air", read("Tv/Signal Lost/Season 2/Details/Signal Lost S02E02.txt").Title);
            Assert.Equal("Spring Tide", read("Tv/Tides & Seasons/Season 1/Details/Tides & Seasons S01E01.txt").Title);
        }

        [Fact]
        public void getImagesDownloadsThePostersOfTheSavedDetails()
        {
            foreach (string movie in new[] { "Night Harbor", "The Last Orchard", "Alien", "Heat" })
            {
                Media.file("Movies/" + movie + ".mkv");
            }
            // The Last Orchard is saved without a poster argument, which the run is expected to
            // report as "Url is N/A".
            Media.details("Movies/Details/Night Harbor.txt", "Night Harbor", "2001", "Crime", "Jon Reyes", poster: "http://www.omdbapi.com/posters/night-harbor.jpg");
            Media.details("Movies/Details/The Last Orchard.txt", "The Last Orchard", "2015", "Drama", "Nora Fell");
            // Heat's existing image is a .png while new images are read back as .jpg, yet Heat
            // must still count as already having an image; Alien has no details file at all.
            Media.poster("Movies/Images/Heat.png", Color.Red);
            Media.details("Tv/Signal Lost/Signal Lost.txt", "Signal Lost", "2012", "Mystery", "Kit Harlow", poster: "http://www.omdbapi.com/posters/signal-lost.jpg");
            open("valtavia-local");
            Assert.Equal(new[] { "Added image [Night Harbor]", "Added image [Signal Lost]", "Details file does not exist [Alien]", "Image already exists [Heat]",
                "Please restart application for image changes to take effect", "Url is N/A [The Last Orchard]" }, run("btn_images", "Please restart"));
            // Both downloaded posters are expected 300 pixels wide, the movie's under
            // Movies/Images and the show's inside its own folder.
            Assert.Equal(300, Image.FromFile(Path.Combine(Media.path, "Movies", "Images", "Night Harbor.jpg")).Width);
            Assert.Equal(300, Image.FromFile(Path.Combine(Media.path, "Tv", "Signal Lost", "Signal Lost.jpg")).Width);
        }
    }
}
