/*
 * Displays one media entry as a fixed-size tile with a poster, a title and a details link, filled
 * in through its setters after construction. Double-clicking the poster or title opens FilePath: a
 * folder opens a TvPopup dialog, and anything else goes to GlobalVariables.openMedia. Clicking the
 * details link opens a DetailsPopup for the details file. The parsed Details object is what
 * sorting and filtering read through getDetails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace Valtavia
{
    public partial class Card : UserControl
    {
        public string FilePath { get; set; }
        public string FileName { get; set; }

        public string ImagePath { get; set; }

        public string DetailsPath { get; set; }

        public Details DetailsJson { get; set; }


        public Card()
        {
            InitializeComponent();
        }

        private void openDetails(object sender, EventArgs e)
        {
            if (!File.Exists(DetailsPath))
            {
                MessageBox.Show("The detail file does not exist");
                return;
            }
            using DetailsPopup popup = new DetailsPopup(ImagePath, DetailsPath);
            popup.ShowDialog();
        }

        private void openFilePath(object sender, EventArgs e) 
        {
            // An empty FilePath means setFilePath never accepted a path, so the double-click does
            // nothing.
            if (FilePath == null || FilePath.Equals("")) return;
            if (Directory.Exists(FilePath)) 
            {
                using TvPopup popup = new TvPopup(FilePath, ImagePath, FileName);
                popup.ShowDialog();
            }
            else
            {
                GlobalVariables.openMedia(FilePath);
            }
        }

        public void setFilePath(string filepath) 
        {
            // A path that exists neither as a file nor as a folder is ignored, leaving the
            // previous FilePath, which is null on a new card.
            if (File.Exists(filepath) || Directory.Exists(filepath))
            {
                this.FilePath = filepath;
            }
        }

        public void setImage(string filepath) 
        {
            this.ImagePath = filepath;

            this.image.Image = GlobalVariables.getImage(this.ImagePath);
        }

        public void setDetails(string filepath)
        {
            // The path is kept even when the file is missing so that openDetails can report it;
            // DetailsJson then stays null.
            this.DetailsPath = filepath;
            if (File.Exists(filepath))
            {
                this.DetailsJson = JsonConvert.DeserializeObject<Details>(File.ReadAllText(filepath));
            }
        }

        public Details getDetails() 
        {
            return this.DetailsJson;
        }

        public void setName(string name) 
        {
            setToolTip(name);
            this.title.Text = name;
            this.FileName = name;
        }

        public void setToolTip(string name)
        {
            // Only names of 25 characters or more get a tooltip showing the full text over the
            // title.
            if (name.Length < 25) return;
            ToolTip toolTip = new ToolTip 
            {
                ShowAlways = true
            };
            toolTip.SetToolTip(this.title, name);
        }

        public string getFilePath()
        {
            return this.FilePath;
        }
        
        public string getName()
        {
            return this.FileName;
        }
    }
}
