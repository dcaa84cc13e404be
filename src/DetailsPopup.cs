/*
 * Shows one title's details in a popup. The constructor reads the JSON file at the details path
 * into a Details object, fills the labels and poster, and adds ten star pictures built from the
 * IMDb rating. When the details file is missing or deserializes to null, the labels keep their
 * designer text. Each of the two buttons asks Yes/No and then deletes the details file or the
 * poster file. The popup's contents stay as shown after a delete.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace Valtavia
{
    public partial class DetailsPopup : Form
    {
        /// <summary>
        /// May be null when no poster was found. getImage then falls back to the default image,
        /// because File.Exists returns false for null.
        /// </summary>
        public string ImagePath { get; set; }
        public string DetailsPath { get; set; }
        public string DetailsJson { get; set; }
        private void setup()
        {
            // Sizing comes before CenterToScreen so that centering uses the final 1000 by 500
            // bounds.
            this.SetBounds(0, 0, 1000, 500);
            this.CenterToScreen();
        }
        public DetailsPopup(string imagepath, string detailspath)
        {
            InitializeComponent();
            setup();
            ImagePath = imagepath;
            DetailsPath = detailspath;
            if (System.IO.File.Exists(detailspath))
            {
                DetailsJson = System.IO.File.ReadAllText(detailspath);
                Details details = JsonConvert.DeserializeObject<Details>(DetailsJson);
                if (details == null)
                {
                    MessageBox.Show("Details file is not populated");
                    return;
                }
                this.image.Image = GlobalVariables.getImage(this.ImagePath);
                this.title.Text = details.Title;
                this.released.Text = details.Released;
                this.genre.Text = details.Genre;
                this.actors.Text = details.Actors;
                this.plot.Text = details.Plot;

                //Rating
                Image full = Properties.Resources.star_full_icon;
                Image half = Properties.Resources.star_half_full_icon;
                Image empty = Properties.Resources.star_empty_icon;
                double rating;
                // A rating that does not parse, such as text, counts as 0 and gives ten empty
                // stars.
                if (!double.TryParse(details.ImdbRating, out rating))
                {
                    rating = 0;
                }
                double floor = Math.Floor(rating);
                double ceiling = Math.Ceiling(rating);
                double fraction = rating - floor;
                // Star i is full when i is at most the rating, or when it is the partial star and
                // the fraction exceeds .7. It is half when the fraction exceeds .2, and empty
                // otherwise. For 7.8, stars 1 to 8 are full. For 6.5, stars 1 to 6 are full, 7 is
                // half and 8 to 10 are empty. For 6.1, star 7 is empty.
                for (int i = 1; i <= 10; i++)
                {
                    PictureBox starPbox = new PictureBox();
                    if (rating >= i)
                    {
                        starPbox.Image = full;
                    }
                    else if (ceiling == i && fraction > .7)
                    {
                        starPbox.Image = full;
                    }
                    else if (ceiling == i && fraction > .2)
                    {
                        starPbox.Image = half;
                    }
                    else
                    {
                        starPbox.Image = empty;
                    }
                    // Stars sit 50 pixels apart, from x = 370 for i = 1 to x = 820 for i = 10,
                    // level with the Rating label.
                    starPbox.SetBounds(320 + (i * 50), 220, 48, 48);
                    this.Controls.Add(starPbox);
                }
            }
        }

        private void btn_delete_details_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete the details file?", "Warning", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                System.IO.File.Delete(this.DetailsPath);
                MessageBox.Show("Details have been deleted");
            }
        }
        private void btn_delete_image_Click(object sender, EventArgs e)
        {
            // A card without a poster of its own has no image path and shows the default image,
            // which is never deleted.
            if (!System.IO.File.Exists(this.ImagePath) || this.ImagePath.Equals(GlobalVariables.defaultImagePath))
            {
                MessageBox.Show("The image file does not exist");
                return;
            }
            DialogResult result = MessageBox.Show("Are you sure you want to delete the image file?", "Warning", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // The poster can be deleted while it is shown because getImage keeps only a
                // resized copy and releases the file.
                System.IO.File.Delete(this.ImagePath);
                MessageBox.Show("Image has been deleted");
            }
        }
    }
}
