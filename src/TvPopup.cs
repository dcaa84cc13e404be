using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Valtavia
{
    /// <summary>
    /// Series window for one show folder. Each folder inside the show folder is read as a season,
    /// and each file in it with an SxxEyy marker as an episode. Files without a marker are left
    /// out.
    /// </summary>
    public partial class TvPopup : Form
    {
        public string FilePath { get; set; }
        public string ImagePath { get; set; }
        public string FileName { get; set; }

        private Substring sub = new Substring();
        private List<FileInfo> episodeFiles = new List<FileInfo>();

        private void setup()
        {
            this.SetBounds(0, 0, 700, 400);
            this.CenterToScreen();
        }

        public TvPopup(string filepath, string imagepath, string filename)
        {
            InitializeComponent();
            setup();
            FilePath = filepath;
            ImagePath = imagepath;
            FileName = filename;
            this.image.Image = GlobalVariables.getImage(ImagePath);
            this.title.Text = FileName;

            foreach (DirectoryInfo season in new DirectoryInfo(FilePath).GetDirectories())
            {
                // Only the files of the season folder itself are read, so its Details folder is
                // never taken for episodes.
                foreach (FileInfo file in season.GetFiles())
                {
                    if (!sub.substringSeasonAndEpisode(file.Name).Equals("Error"))
                    {
                        episodeFiles.Add(file);
                    }
                }
            }
            // "Season" is six characters long, so the number follows it.
            var seasonNames = episodeFiles.Select(file => sub.substringSeason(file.Name)).Distinct();
            this.seasons.Items.AddRange(seasonNames.OrderBy(name => int.Parse(name.Substring(6))).ToArray());
        }

        private void seasons_SelectedIndexChanged(object sender, EventArgs e)
        {
            string season = (string)this.seasons.SelectedItem;
            var episodeNames = episodeFiles.Where(file => sub.substringSeason(file.Name).Equals(season))
                .Select(file => sub.substringEpisode(file.Name)).Distinct();
            this.episodes.Items.Clear();
            // "Episode" is seven characters long, so the number follows it.
            this.episodes.Items.AddRange(episodeNames.OrderBy(name => int.Parse(name.Substring(7))).ToArray());
        }

        /// <summary>
        /// Returns the episode file holding the chosen SxxEyy marker. With no season or episode
        /// chosen it shows convertFullNameToShort's answer and returns null.
        /// </summary>
        private FileInfo getChosenEpisode()
        {
            string shortName = sub.convertFullNameToShort((string)this.seasons.SelectedItem, (string)this.episodes.SelectedItem);
            FileInfo episode = episodeFiles.FirstOrDefault(file => sub.substringSeasonAndEpisode(file.Name).Equals(shortName));
            if (episode == null)
            {
                MessageBox.Show(shortName);
            }
            return episode;
        }

        private void btn_play_Click(object sender, EventArgs e)
        {
            FileInfo episode = getChosenEpisode();
            if (episode != null)
            {
                GlobalVariables.openMedia(episode.FullName);
            }
        }

        private void btn_details_Click(object sender, EventArgs e)
        {
            FileInfo episode = getChosenEpisode();
            if (episode == null) return;
            // SettingsPopup.getEpisodeDetails writes each episode's details here.
            string detailsPath = episode.DirectoryName + "\\Details\\" + FileName + " " + sub.substringSeasonAndEpisode(episode.Name) + ".txt";
            if (!File.Exists(detailsPath))
            {
                MessageBox.Show("The detail file does not exist");
                return;
            }
            using DetailsPopup popup = new DetailsPopup(ImagePath, detailsPath);
            popup.ShowDialog();
        }
    }
}
