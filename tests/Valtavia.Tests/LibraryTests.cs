/*
 * Builds small movie and show libraries in the Media folder and checks what the main window makes
 * of them: the settings file and folders written at start, the intro played, one card per file
 * with its poster and details, deck switching, sorting, genre filter, search, relayout on resize,
 * the dark switch and playing on double-click. Played paths are read back from the recording
 * explorer.exe that Media puts first on PATH.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Valtavia.Tests
{
    public class LibraryTests
    {
        public LibraryTests()
        {
            Media.reset();
        }

        /// <summary>
        /// Settings file that a new main window writes with defaults when it is absent, and reads
        /// at start.
        /// </summary>
        static string init
        {
            get { return Path.Combine(Media.path, "init.txt"); }
        }

        [Fact]
        public void startCreatesTheDefaultsAndPlaysTheIntroByTheDarkSetting()
        {
            new Main();
            // A fresh start writes these four lines, each value followed by a space.
            Assert.Equal(new[] { "Key: ", "Intro: false ", "Dark: true ", "HideMovies: false " }, File.ReadAllLines(init));
            Assert.All(new[] { "Movies", "Tv", "Movies/Details", "Movies/Images" }, folder => Assert.True(Directory.Exists(Path.Combine(Media.path, folder))));
            // With Intro false nothing is played; playedPaths(0) returns at once with an empty
            // array.
            Assert.Empty(Media.playedPaths(0));

            Media.file("valtavia.mkv");
            Media.file("valtaviaDark.mkv");
            // Intro true with Dark true plays valtaviaDark.mkv, then Dark false plays
            // valtavia.mkv; playedPaths(2) waits up to ten seconds for both lines.
            File.WriteAllText(init, "Intro: true\nDark: true\nHideMovies: false\n");
            new Main();
            File.WriteAllText(init, "Intro: true\nDark: false\nHideMovies: false\n");
            new Main();
            Assert.Equal(new[] { GlobalVariables.basePath + "valtaviaDark.mkv", GlobalVariables.basePath + "valtavia.mkv" }, Media.playedPaths(2));
        }

        [Fact]
        public void libraryHasACardForEachMovieAndShowWithItsPosterAndDetails()
        {
            Media.file("Movies/Heat.mkv");
            Media.details("Movies/Details/Heat.txt", "Heat", "1995", "Crime", "Al Pacino");
            Media.poster("Movies/Images/Heat.png", Color.Red);
            Media.file("Movies/Alien.mp4");
            // Notes has no extension yet still gets a card; Alien has neither details nor a poster
            // of its own.
            Media.file("Movies/Notes");
            Media.poster("Tv/Signal Lost/Signal Lost.jpg", Color.Blue);

            Main main = new Main();
            // Show is needed because a control's Visible reads false while its form has never been
            // shown, which would spoil the deck checks below.
            main.Show();
            // Ui.shown lists cards by screen position, so this also checks they are laid out in
            // title order, without extensions.
            Assert.Equal(new[] { "Alien", "Heat", "Notes" }, Ui.shown(Ui.movies(main)));
            Assert.Equal(new[] { "Signal Lost" }, Ui.shown(Ui.shows(main)));
            Card heat = Ui.movies(main).getCardByName("Heat");
            Card alien = Ui.movies(main).getCardByName("Alien");
            Card show = Ui.shows(main).getCardByName("Signal Lost");
            Assert.Equal("Heat", heat.getDetails().Title);
            Assert.Null(alien.getDetails());
            // Heat uses its red Images/Heat.png, Alien falls back to the grey default, and the
            // show takes the picture named after its folder inside that folder.
            Assert.Equal(Color.Red.ToArgb(), poster(heat).ToArgb());
            Assert.Equal(Color.Gray.ToArgb(), poster(alien).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), poster(show).ToArgb());
            Assert.True(Ui.movies(main).Visible);
            Assert.False(Ui.shows(main).Visible);

            // HideMovies true starts the next window on the shows deck instead.
            File.WriteAllText(init, "Intro: false\nDark: true\nHideMovies: true\n");
            main.Close();
            main = new Main();
            main.Show();
            Assert.False(Ui.movies(main).Visible);
            Assert.True(Ui.shows(main).Visible);
            main.Close();
        }

        static Color poster(Card card)
        {
            return ((Bitmap)Ui.find<PictureBox>(card, "image").Image).GetPixel(80, 100);
        }

        [Fact]
        public void moviesAndTvShowsButtonsSwitchTheDeckShown()
        {
            Main main = new Main();
            main.Show();
            Ui.click(Ui.find<Button>(main, "tv"));
            Assert.False(Ui.movies(main).Visible);
            Assert.True(Ui.shows(main).Visible);
            Ui.click(Ui.find<Button>(main, "movies"));
            Assert.True(Ui.movies(main).Visible);
            Assert.False(Ui.shows(main).Visible);
            main.Close();
        }

        [Fact]
        public void sortsByTitleReleaseYearAndDateAddedBothWays()
        {
            // Added in the order Zodiac, Alien, Heat, Blank; released Heat, Zodiac, Alien, and Blank
            // has no details. Heat.srt is a second Heat card, added at the same time as Heat.mkv.
            string[][] movies = { new[] { "Zodiac", "1995", "Zodiac.mkv" }, new[] { "Alien", "2007", "Alien.mkv" }, new[] { "Heat", "1979", "Heat.mkv", "Heat.srt" },
                new[] { "Blank", null, "Blank.mkv" } };
            for (int i = 0; i < movies.Length; i++)
            {
                if (movies[i][1] != null)
                    Media.details("Movies/Details/" + movies[i][0] + ".txt", movies[i][0], movies[i][1], "Drama", "Nobody");
                foreach (string name in movies[i].Skip(2))
                {
                    string file = Media.file("Movies/" + name);
                    // Both times are set to day i+1 of one month, so Zodiac is the oldest added
                    // and Blank the newest.
                    File.SetCreationTime(file, new DateTime(2020, 1, i + 1));
                    File.SetLastWriteTime(file, new DateTime(2020, 1, i + 1));
                }
            }
            Main main = new Main();
            DeckSortFilter sortFilter = Ui.find<DeckSortFilter>(main, "DeckSortFilter");
            ComboBox sort = Ui.find<ComboBox>(sortFilter, "sort");
            // Indices come in pairs, ascending then descending: title, release year, then date
            // added; Blank, having no year, comes first ascending and last descending.
            string[][] expected =
            {
                new[] { "Alien", "Blank", "Heat", "Zodiac" }, new[] { "Zodiac", "Heat", "Blank", "Alien" },
                new[] { "Blank", "Heat", "Zodiac", "Alien" }, new[] { "Alien", "Zodiac", "Heat", "Blank" },
                new[] { "Zodiac", "Alien", "Heat", "Blank" }, new[] { "Blank", "Heat", "Alien", "Zodiac" },
            };
            for (int i = 0; i < expected.Length; i++)
            {
                sort.SelectedIndex = i;
                // The handler is called by hand after each index change to apply that choice.
                sortFilter.sortChange(sort, EventArgs.Empty);
                Assert.Equal(expected[i], Ui.shown(Ui.movies(main)));
            }
        }

        /// <summary>Heat and Alien have details, Blank has none, and the show is a mystery.</summary>
        static Main filterLibrary()
        {
            Media.file("Movies/Heat.mkv");
            Media.details("Movies/Details/Heat.txt", "Heat", "1995", "Crime, Drama", "Al Pacino");
            Media.file("Movies/Alien.mkv");
            // Genres are split on both ", " and ";", as Heat's and Alien's lists show.
            Media.details("Movies/Details/Alien.txt", "Alien", "1979", "Horror;Sci-Fi", "Sigourney Weaver");
            Media.file("Movies/Blank.mkv");
            Media.details("Tv/Signal Lost/Signal Lost.txt", "Signal Lost", "2012", "Mystery", "Kit Harlow");
            return new Main();
        }

        [Fact]
        public void genreFilterOffersEveryGenreAndShowsOnlyItsCards()
        {
            Main main = filterLibrary();
            DeckSortFilter sortFilter = Ui.find<DeckSortFilter>(main, "DeckSortFilter");
            ComboBox filter = Ui.find<ComboBox>(sortFilter, "filter");
            // An empty entry for no filter comes first, then each genre once, sorted, gathered
            // from movies and shows alike.
            Assert.Equal(new[] { "", "Crime", "Drama", "Horror", "Mystery", "Sci-Fi" }, filter.Items.Cast<string>());

            filter.SelectedItem = "Drama";
            sortFilter.filterChange(filter, EventArgs.Empty);
            // Only Heat lists Drama, and the mystery show is hidden too.
            Assert.Equal(new[] { "Heat" }, Ui.shown(Ui.movies(main)));
            Assert.Empty(Ui.shown(Ui.shows(main)));

            filter.SelectedItem = "";
            sortFilter.filterChange(filter, EventArgs.Empty);
            // The empty entry brings back every movie, Blank included though it has no genre.
            Assert.Equal(new[] { "Alien", "Blank", "Heat" }, Ui.shown(Ui.movies(main)));
        }

        [Fact]
        public void searchFindsTitlesAndActorsUntilCleared()
        {
            Main main = filterLibrary();
            DeckSortFilter sortFilter = Ui.find<DeckSortFilter>(main, "DeckSortFilter");
            TextBox search = Ui.find<TextBox>(sortFilter, "search");

            // Search ignores case and looks at actors as well as titles.
            search.Text = "weaver";
            Ui.click(sortFilter.btn_search);
            // After a search the button reads X; the next click clears the box and restores every
            // card.
            Assert.Equal("X", sortFilter.btn_search.Text);
            Assert.Equal(new[] { "Alien" }, Ui.shown(Ui.movies(main)));

            Ui.click(sortFilter.btn_search);
            Assert.Equal("", search.Text);
            Assert.Equal(new[] { "Alien", "Blank", "Heat" }, Ui.shown(Ui.movies(main)));

            search.Text = "SIGNAL";
            Ui.click(sortFilter.btn_search);
            // A match found only among shows empties the movies deck.
            Assert.Empty(Ui.shown(Ui.movies(main)));
            Assert.Equal(new[] { "Signal Lost" }, Ui.shown(Ui.shows(main)));
        }

        [Fact]
        public void resizeEndLaysTheCardsOutForTheNewWidth()
        {
            foreach (string name in new[] { "A", "B", "C", "D", "E" })
            {
                Media.file("Movies/" + name + ".mkv");
            }
            Main main = new Main();
            Card last = Ui.movies(main).getCardByName("E");

            main.Width = 900;
            // resize is called directly after each Width change to run the layout.
            main.resize(main, EventArgs.Empty);
            // At 900 wide the fifth card wraps to a row 300 pixels down; at 1400 all five fit the
            // first row and the selector grows from 360 to 720.
            Assert.Equal(300, last.Top);
            Assert.Equal(360, Ui.find<Selector>(main, "Selector").Width);

            main.Width = 1400;
            main.resize(main, EventArgs.Empty);
            Assert.Equal(0, last.Top);
            Assert.Equal(720, Ui.find<Selector>(main, "Selector").Width);
        }

        [Fact]
        public void darkSwitchTogglesTheColours()
        {
            Media.file("Movies/Heat.mkv");
            Main main = new Main();
            Label darkMode = Ui.find<Label>(main, "darkMode");
            Card heat = Ui.movies(main).getCardByName("Heat");
            // The default Dark setting is true, giving a grey back colour and white card titles.
            Assert.Equal(Color.Gray.ToArgb(), main.BackColor.ToArgb());
            Assert.Equal(Color.White.ToArgb(), heat.title.ForeColor.ToArgb());

            Ui.click(darkMode);
            Assert.False(GlobalVariables.getDark());
            // The label names the mode a click would switch to, so it reads Dark once the window
            // is light.
            Assert.Equal("Dark", darkMode.Text);
            Assert.Equal(SystemColors.Control.ToArgb(), main.BackColor.ToArgb());
            Assert.Equal(Color.Black.ToArgb(), heat.title.ForeColor.ToArgb());

            Ui.click(darkMode);
            Assert.True(GlobalVariables.getDark());
            Assert.Equal("Light", darkMode.Text);
        }

        [Fact]
        public void doubleClickingAMovieHandsItToThePlayer()
        {
            Media.file("Movies/Heat Two.mkv");
            Card card = Ui.movies(new Main()).getCardByName("Heat Two");
            // The file name holds a space; the recording script writes each argument on its own
            // line, so a single line shows the whole path reached explorer.exe as one argument.
            Ui.doubleClick(Ui.find<PictureBox>(card, "image"));
            Assert.Equal(new[] { Path.Combine(Media.path, "Movies", "Heat Two.mkv") }, Media.playedPaths(1));
        }
    }
}
