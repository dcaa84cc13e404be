/*
 * Drives the movie details window through the main window's cards. Each test lays out files in the
 * Media folder, clicks a card's "..." label and checks the popup's labels and star images, the
 * message boxes it raises, and which files are left on disk. Ui.answer records message box texts
 * and hands any other window to a callback before closing it, so every check on the popup itself
 * runs inside that callback.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Valtavia.Tests
{
    public class DetailsPopupTests
    {
        public DetailsPopupTests()
        {
            // Each test starts from an empty Media folder holding only the grey default poster, so
            // files from one test never reach the next.
            Media.reset();
        }

        /// <summary>Clicks the "..." of the named movie's card in a new main window.</summary>
        static List<string> openDetails(string movie, string answer = "Yes", Action<Form> inside = null)
        {
            Card card = Ui.movies(new Main()).getCardByName(movie);
            return Ui.answer(() => Ui.click(Ui.find<Label>(card, "details")), answer, inside);
        }

        static string[] stars(Form popup)
        {
            // Each star image is told apart by whether its left and right halves are filled.
            return popup.Controls.OfType<PictureBox>().Where(box => box.Width == 48).Select(box =>
            {
                Bitmap image = (Bitmap)box.Image;
                // Only the alpha at two points of each star is read, not its colour, so a star is
                // classed by which halves are drawn at all.
                bool left = image.GetPixel(16, 26).A > 0, right = image.GetPixel(32, 26).A > 0;
                return left && right ? "full" : left ? "half" : "empty";
            }).ToArray();
        }

        [Fact]
        public void showsTheDetailsAndTheRatingStars()
        {
            Media.file("Movies/Heat.mkv");
            Media.details("Movies/Details/Heat.txt", "Heat", "1995", "Crime", "Al Pacino", "7.5");
            Media.file("Movies/Alien.mkv");
            Media.details("Movies/Details/Alien.txt", "Alien", "1979", "Horror", "Sigourney Weaver", "N/A");
            // The popup is disposed once closed, so what it shows is read while it is open.
            Form popup = null;
            string[] texts = null, heat = null, alien = null;
            openDetails("Heat", inside: form =>
            {
                popup = form;
                texts = new[] { "title", "released", "genre", "actors", "plot" }.Select(name => Ui.find<Label>(form, name).Text).ToArray();
                heat = stars(form);
            });
            Assert.IsType<DetailsPopup>(popup);
            Assert.Equal(new[] { "Heat", "01 Jan 1995", "Crime", "Al Pacino", "A plot." }, texts);
            // A rating of 7.5 gives seven full stars, one half and two empty out of ten, so each
            // star stands for one rating point.
            Assert.Equal(new[] { "full", "full", "full", "full", "full", "full", "full", "half", "empty", "empty" }, heat);

            openDetails("Alien", inside: form => alien = stars(form));
            // With an "N/A" rating all ten stars stay empty.
            Assert.Equal(Enumerable.Repeat("empty", 10), alien);
        }

        [Fact]
        public void saysWhenTheDetailsFileIsMissingOrEmpty()
        {
            Media.file("Movies/Heat.mkv");
            Assert.Equal(new[] { "The detail file does not exist" }, openDetails("Heat"));
            // The file now exists but has no text, which gives a second, different message.
            Media.file("Movies/Details/Heat.txt");
            Assert.Equal(new[] { "Details file is not populated" }, openDetails("Heat"));
        }

        [Fact]
        public void deleteDetailsAndDeleteImageRemoveTheirFiles()
        {
            Media.file("Movies/Heat.mkv");
            string details = Media.details("Movies/Details/Heat.txt", "Heat", "1995", "Crime", "Al Pacino");
            string poster = Media.poster("Movies/Images/Heat.png", Color.Red);
            List<string> said = null;
            // This inner Ui.answer runs while the outer one waits on the popup; the answering
            // level lets only the inner timer press Yes on the confirmations, so the outer one
            // neither records nor closes them.
            openDetails("Heat", inside: popup => said = Ui.answer(() =>
            {
                Ui.click(Ui.find<Button>(popup, "btn_delete_details"));
                Ui.click(Ui.find<Button>(popup, "btn_delete_image"));
            }));
            Assert.Equal(new[] { "Are you sure you want to delete the details file?", "Details have been deleted",
                "Are you sure you want to delete the image file?", "Image has been deleted" }, said);
            Assert.False(File.Exists(details));
            Assert.False(File.Exists(poster));
        }

        [Fact]
        public void deleteImageKeepsTheDefaultPoster()
        {
            // Heat has no poster of its own; a movie named Default would take the default one.
            foreach (string movie in new[] { "Heat", "Default" })
            {
                Media.file("Movies/" + movie + ".mkv");
                Media.details("Movies/Details/" + movie + ".txt", movie, "1995", "Crime", "Al Pacino");
                List<string> said = null;
                openDetails(movie, inside: popup => said = Ui.answer(() => Ui.click(Ui.find<Button>(popup, "btn_delete_image"))));
                // Heat has no Heat.png, and Default's poster is the shared default, so both get
                // the same message and the default file stays.
                Assert.Equal(new[] { "The image file does not exist" }, said);
                Assert.True(File.Exists(GlobalVariables.defaultImagePath));
            }
        }
    }
}
