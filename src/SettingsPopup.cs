/*
 * Fetches movie and TV metadata from the OMDb web API, and poster images, for a media library
 * under GlobalVariables.basePath. The library has a Movies folder of files and a Tv folder of show
 * folders that hold season folders. Each button handler checks connectivity, copies the checkboxes
 * into properties through setProps, then runs a loop. The loop skips items whose output file
 * already exists, requests or reads JSON, and writes a details text file or a .jpg. Image runs
 * read the details files that the details runs write, so details must be fetched first. Duplicate
 * and error lines reach txt_log only when their checkboxes are ticked.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;

namespace Valtavia
{

    public class SettingsPopup : Form
    {

        /// <summary>
        /// Copied from cb_errors by setProps; when false, failed items are skipped without any log
        /// line.
        /// </summary>
        private bool Errors { get; set; }
        /// <summary>
        /// Copied from cb_duplicates; when true, items skipped because their output file already
        /// exists get a log line.
        /// </summary>
        private bool Duplicates { get; set; }
        /// <summary>
        /// Movies and TvShows choose which branches getDetails and getImages run; the episode
        /// details run ignores both.
        /// </summary>
        private bool Movies { get; set; }
        private bool TvShows { get; set; }
        private bool Stop { get; set; }
        /// <summary>
        /// Shared regex helper that pulls season and episode markers out of episode file names.
        /// </summary>
        private Substring sub = new Substring();

        /// <summary>
        /// Must run after InitializeComponent because it writes into controls created there.
        /// Setting txt_api_key.Text to a non-empty key raises TextChanged, which passes the same
        /// key back to setOmdbKey.
        /// </summary>
        private void setup()
        {
            // Replaces the designer's client size with a 600 by 600 outer size, and the window is
            // then centered on that size.
            SetBounds(0, 0, 600, 600);
            this.CenterToScreen();
            this.Text = "Version: " + GlobalVariables.getVersion();
            var apiKey = GlobalVariables.getOmdbKey();
            if (!string.IsNullOrEmpty(apiKey))
            {
                txt_api_key.Text = apiKey;
            }

            // Connectivity is read once here, so the label does not update later; each button
            // checks again before it runs.
            if (GlobalVariables.isConnectedToInternet())
            {
                web_status.Text = "Connected!";
                web_status.ForeColor = Color.Green;
            }
            else
            {
                web_status.Text = "Not Connected!";
                web_status.ForeColor = Color.Red;
            }
        }


        public SettingsPopup()
        {
            InitializeComponent();
            setup();
        }

        /// <summary>
        /// The three button handlers share one pattern: they refuse to start while offline, refresh
        /// the flag properties, then start a run. setProps must come first because the runs read
        /// the properties, not the checkboxes.
        /// </summary>
        private void btn_episode_details_Click(object sender, EventArgs e)
        {
            if (!GlobalVariables.isConnectedToInternet())
            {
                MessageBox.Show("You are not currently connected to the internet");
                return;
            }
            setProps();
            getEpisodeDetails();
        }

        private void btn_details_Click(object sender, EventArgs e)
        {
            if (!GlobalVariables.isConnectedToInternet())
            {
                MessageBox.Show("You are not currently connected to the internet");
                return;
            }
            setProps();
            getDetails();
        }

        private void btn_images_Click(object sender, EventArgs e)
        {
            if (!GlobalVariables.isConnectedToInternet())
            {
                MessageBox.Show("You are not currently connected to the internet");
                return;
            }
            setProps();
            getImages();
        }

        /// <summary>
        /// Takes a snapshot of the four checkboxes at each click.
        /// </summary>
        private void setProps()
        {
            Errors = cb_errors.Checked;
            Duplicates = cb_duplicates.Checked;
            Movies = cb_movies.Checked;
            TvShows = cb_shows.Checked;
        }

        /// <summary>
        /// Walks Tv/&lt;show&gt;/&lt;season&gt;. For each file in a season folder it requests that
        /// episode's JSON and saves it as Details/&lt;show&gt; SxxEyy.txt inside the season folder.
        /// Awaiting the response body lets the window process messages between files, but
        /// getResponse waits for the request itself synchronously.
        /// </summary>
        private async void getEpisodeDetails()
        {
            var omdbKey = GlobalVariables.getOmdbKey();
            var tvPath = GlobalVariables.basePath + "Tv";
            txt_log.Clear();
            // The key is checked after txt_log is cleared, so the log is emptied even when the run
            // stops here.
            if (String.IsNullOrEmpty(GlobalVariables.getOmdbKey()))
            {
                MessageBox.Show("Please generate an api key before trying to get episode details");
                return;
            }
            // The Tv folder must exist, because DirectoryInfo.GetDirectories throws when the
            // folder is missing.
            DirectoryInfo dir = new DirectoryInfo(tvPath);
            DirectoryInfo[] tvDirectories = dir.GetDirectories();

            foreach(var showdir in tvDirectories)
            {
                string showName = showdir.Name;
                DirectoryInfo[] seasons = showdir.GetDirectories();

                foreach(var season in seasons)
                {
                    // season.GetFiles lists only files, so the Details folder created below is
                    // never treated as an episode.
                    string seasonPath = season.FullName;
                    //Check details file exists
                    if (!Directory.Exists(seasonPath + "\\Details"))
                    {
                        Directory.CreateDirectory(seasonPath + "\\Details");
                    }
                        //Enter file loop with api request to get details for each episode file
                    foreach(var episodeFile in season.GetFiles())
                    {
                        // Trace for "Show S02E05.mkv": fullSeason is "Season2", fullEpisode is
                        // "Episode5" and seasonAndEpisode is "S02E05". A name without an SxxEyy
                        // marker gives "Error" for all three.
                        string fullSeason          = sub.substringSeason(episodeFile.Name);
                        string fullEpisode         = sub.substringEpisode(episodeFile.Name);
                        string seasonAndEpisode = sub.substringSeasonAndEpisode(episodeFile.Name);
                        //Check for existing details file
                        if (File.Exists(seasonPath + "\\Details\\" + showName +" "+ seasonAndEpisode + ".txt"))
                        {
                            if (Duplicates)
                            {
                                txt_log.AppendText("Details already exists [" + showName + " " + seasonAndEpisode + "]" + Environment.NewLine);
                            }
                            continue;
                        }

                        // The show name is escaped, and left out of the two Replace calls. They
                        // turn "Season2" into "Season=2" and "Episode5" into "Episode=5", so the
                        // query ends "&t=Show&Season=2&Episode=5".
                        fullSeason = fullSeason.Replace("Season", "Season=");
                        fullEpisode = fullEpisode.Replace("Episode", "Episode=");
                        // The t parameter is the show folder's name, so each episode is looked up
                        // under that folder's name.
                        string request = "http://www.omdbapi.com/?apikey="+ omdbKey +"&t="+Uri.EscapeDataString(showName)+ "&"+fullSeason+"&"+fullEpisode;

                        using HttpClient client = new HttpClient();

                        // GetAsync receives the same absolute URL, and an absolute request URI
                        // takes precedence over BaseAddress, so the request string is what gets
                        // sent.
                        client.BaseAddress = new Uri(request);
                        // Add an Accept header for JSON format.
                        client.DefaultRequestHeaders.Accept.Add(
                            new MediaTypeWithQualityHeaderValue("application/json"));

                        // List data response.
                        using HttpResponseMessage response = getResponse(client, request);// Blocking call!
                        // A non-success status ends up in the else branch. That includes the
                        // ServiceUnavailable response getResponse builds when the request throws.
                        if (response.IsSuccessStatusCode)
                        {
                            // Parse the response body.
                            var stringResponse    = await response.Content.ReadAsStringAsync();
                            DetailErrors detailErrors = JsonConvert.DeserializeObject<DetailErrors>(stringResponse);
                            // A successful HTTP reply can still report a failed lookup. In that
                            // case Response is false and Error holds the message, so nothing is
                            // written and the loop moves to the next file.
                            if (!detailErrors.Response)
                            {
                                if (Errors)
                                {
                                    txt_log.AppendText(detailErrors.Error + " [" + showName + " " + seasonAndEpisode + "]" + Environment.NewLine);
                                }
                                continue;
                            }

                            // File.Create overwrites an existing file, but the existence check
                            // above means this line runs only when no details file is present.
                            using (FileStream detailsFile = File.Create(seasonPath + "\\Details\\" + showName + " " + seasonAndEpisode + ".txt"))
                            {
                                // The true flag only changes GetPreamble; GetBytes adds no byte
                                // order mark, so the file holds exactly the response text as
                                // UTF-8.
                                byte[] info = new UTF8Encoding(true).GetBytes(stringResponse);
                                detailsFile.Write(info, 0, info.Length);
                            }
                            txt_log.AppendText("Added details [" + showName + " " + seasonAndEpisode + "]" + Environment.NewLine);

                        }
                        else
                        {
                            if (Errors)
                            {
                                txt_log.AppendText("API request failed [" + showName + " " + seasonAndEpisode + "]" + Environment.NewLine);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the log and checks the key once, then starts the movie and TV runs. Both are
        /// async void, so the TV run can start while the movie run waits at an await, and their log
        /// lines can interleave.
        /// </summary>
        private void  getDetails()
        {
            txt_log.Clear();
            if (String.IsNullOrEmpty(GlobalVariables.getOmdbKey()))
            {
                MessageBox.Show("Please generate an api key before trying to get details");
                return;
            }

            if (Movies)
            {
                getMovieDetails();                
            }
            if (TvShows)
            {
                getTvDetails();
            }
        }

        /// <summary>
        /// Looks up each file in Movies by its name without the extension and stores the JSON as
        /// Movies/Details/&lt;name&gt;.txt. GetFiles returns only files, so the Details subfolder
        /// is never queried as a movie.
        /// </summary>
        private async void getMovieDetails()
        {
            var omdbKey             = GlobalVariables.getOmdbKey();
            var moviePath           = GlobalVariables.basePath + "Movies";
            var movieDetailPath     = GlobalVariables.basePath + "Movies\\Details";

            // This message is logged whatever the Errors and Duplicates settings are.
            if (!Directory.Exists(movieDetailPath))
            {
               Directory.CreateDirectory(movieDetailPath);
               txt_log.AppendText("Movie Detail folder created"+Environment.NewLine);
            }
            //Enter file loop with api request to get details for each one
            DirectoryInfo dir = new DirectoryInfo(moviePath);
            FileInfo[] movieList = dir.GetFiles();

            foreach (var movie in movieList)
            {
                string fileName = movie.Name;
                string strippedName = GlobalVariables.stripFileExtension(fileName);
                var detailsPath = movieDetailPath + "\\" + strippedName + ".txt";
                if (File.Exists(detailsPath))
                {
                    if (Duplicates)
                    {
                        txt_log.AppendText("Details file already exists [" + strippedName + "]" + Environment.NewLine);
                    }
                    continue;
                }

                // The whole stripped file name is the title, so any extra text in the file name
                // becomes part of the search.
                string request = "http://www.omdbapi.com/?apikey=" + omdbKey + "&t=" + Uri.EscapeDataString(strippedName);

                using HttpClient client = new HttpClient();

                client.BaseAddress = new Uri(request);
                // Add an Accept header for JSON format.
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                // List data response.
                using HttpResponseMessage response = getResponse(client, request);// Blocking call!
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    var stringResponse = await response.Content.ReadAsStringAsync();
                    DetailErrors detailErrors = JsonConvert.DeserializeObject<DetailErrors>(stringResponse);
                    // A lookup the API reports as failed writes no file, so the next run tries
                    // that movie again.
                    if (!detailErrors.Response)
                    {
                        if (Errors)
                        {
                            txt_log.AppendText(detailErrors.Error + " [" + strippedName + "]" + Environment.NewLine);
                        }
                        continue;
                    }

                    using (FileStream detailsFile = File.Create(detailsPath))
                    {
                        byte[] info = new UTF8Encoding(true).GetBytes(stringResponse);
                        detailsFile.Write(info, 0, info.Length);
                    }
                    txt_log.AppendText("Added details [" + strippedName + "]" + Environment.NewLine);

                }
                else
                {
                    if (Errors)
                    {
                        txt_log.AppendText("API request failed [" + strippedName + "]" + Environment.NewLine);
                    }
                }
            }
        }

        /// <summary>
        /// Stores each show's series-level JSON as Tv/&lt;show&gt;/&lt;show&gt;.txt, beside the
        /// season folders; getTvImages reads it from that same path. It neither clears the log nor
        /// checks the key, because getDetails does both before calling it.
        /// </summary>
        private async void getTvDetails()
        {
            var omdbKey     = GlobalVariables.getOmdbKey();
            var tvPath      = GlobalVariables.basePath + "Tv";

            DirectoryInfo dir = new DirectoryInfo(tvPath);
            DirectoryInfo[] subdirs = dir.GetDirectories();
            foreach (var subdir in subdirs)
            {
                string showName     = subdir.Name;
                // GetDirectories on the Tv folder returns only the show folders, so this text file
                // in each show folder is never treated as a show.
                var detailsPath     = tvPath + "\\" + showName + "\\" + showName + ".txt";
                if (File.Exists(detailsPath))
                {
                    if (Duplicates)
                    {
                        txt_log.AppendText("Details file already exists [" + showName + "]" + Environment.NewLine);
                    }
                    continue;
                }

                string request = "http://www.omdbapi.com/?apikey=" + omdbKey + "&t=" + Uri.EscapeDataString(showName);

                using HttpClient client = new HttpClient();

                client.BaseAddress = new Uri(request);
                // Add an Accept header for JSON format.
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                // List data response.
                using HttpResponseMessage response = getResponse(client, request);// Blocking call!
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    var stringResponse  = await response.Content.ReadAsStringAsync();
                    DetailErrors detailErrors = JsonConvert.DeserializeObject<DetailErrors>(stringResponse);
                    if (!detailErrors.Response)
                    {
                        if (Errors)
                        {
                            txt_log.AppendText(detailErrors.Error + " [" + showName + "]" + Environment.NewLine);
                        }
                        continue;
                    }

                    using (FileStream detailsFile = File.Create(detailsPath))
                    {
                        byte[] info = new UTF8Encoding(true).GetBytes(stringResponse);
                        detailsFile.Write(info, 0, info.Length);
                    }
                    txt_log.AppendText("Added details [" + showName + "]" + Environment.NewLine);

                }
                else
                {
                    if (Errors)
                    {
                        txt_log.AppendText("API request failed [" + showName + "]" + Environment.NewLine);
                    }
                }
            }
        }

        /// <summary>
        /// Waits for the answer to request. A request that gets no answer, for example when the
        /// network drops, comes back as a failed response, so the run logs it and goes on.
        /// </summary>
        private static HttpResponseMessage getResponse(HttpClient client, string request)
        {
            // Result waits on the calling thread until the request ends and wraps any failure in
            // an AggregateException, which is why that is the exception type caught.
            try
            {
                return client.GetAsync(request).Result;
            }
            catch (AggregateException)
            {
                // This response reports IsSuccessStatusCode as false, so callers log "API request
                // failed" and go on to the next item.
                return new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
            }
        }
        #region ImageDownload
        /// <summary>
        /// Unlike the details runs, this neither checks the key nor awaits. The downloads are
        /// synchronous, so the window stays busy until both runs finish, and the restart note is
        /// appended last.
        /// </summary>
        private void getImages()
        {
            txt_log.Clear();
            if (Movies)
            {
                getMovieImages();
            }
            if (TvShows)
            {
                getTvImages();
            }
            txt_log.AppendText("Please restart application for image changes to take effect" + Environment.NewLine);
        }

        /// <summary>
        /// Reads each movie's details file, takes its Poster URL and saves the image as
        /// Movies/Images/&lt;name&gt;.jpg. A movie is skipped when its image exists, its details
        /// file is missing, the JSON gives null, or Poster is empty or "N/A".
        /// </summary>
        private void getMovieImages()
        {
            var moviePath   = GlobalVariables.basePath + "Movies";
            var detailPath  = GlobalVariables.basePath + "Movies\\Details";
            var imagePath   = GlobalVariables.basePath + "Movies\\Images";
            var fileName    = "";
            string path;

            if (!Directory.Exists(imagePath))
            {
               Directory.CreateDirectory(imagePath);
               txt_log.AppendText("Movie Images folder created"+Environment.NewLine);
            }
            DirectoryInfo dir = new DirectoryInfo(moviePath);
            FileInfo[] movieList = dir.GetFiles();

            foreach(var movie in movieList)
            {
                fileName = GlobalVariables.stripFileExtension(movie.Name);
                // A non-null result from checkImageFileExtension counts as an existing image for
                // this name, so a poster is fetched only when it returns null.
                path = GlobalVariables.checkImageFileExtension(imagePath + "\\"+ fileName);
                if (path != null)
                {
                    if (Duplicates)
                    {
                        txt_log.AppendText("Image already exists [" + fileName + "]" + Environment.NewLine);
                    }
                    continue;
                }

                // The path variable is reused here to hold the details file path. The image path
                // it held above is no longer needed.
                path = detailPath + "\\"+fileName+".txt";
                if (!File.Exists(path))
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Details file does not exist [" + fileName + "]" + Environment.NewLine);
                    }
                    continue;
                }

                // JsonConvert returns null for an empty details file, and the next check catches
                // that case.
                Details det = JsonConvert.DeserializeObject<Details>(File.ReadAllText(path));

                if (det == null)
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Empty Detail Object [" + fileName + "]" + Environment.NewLine);
                    }
                    continue;
                }
                
                var url = det.Poster;
                if (string.IsNullOrEmpty(url))
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Empty url in details [" + fileName + "]" + Environment.NewLine);
                    }
                    continue;
                }
                // An exact, case-sensitive match, so other spellings fall through to the download
                // attempt.
                if (url.Equals("N/A"))
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Url is N/A [" + fileName + "]" + Environment.NewLine);
                    }
                    continue;
                }

                using(WebClient client = new WebClient()){
                    try{
                    // The image is always saved with a .jpg extension, whatever format the poster
                    // has.
                    client.DownloadFile(new Uri(url), imagePath + "\\"+ fileName + ".jpg");
                    txt_log.AppendText("Added image [" + fileName + "]" + Environment.NewLine);
                    // This continue is the last step of the loop body either way; it only shows
                    // that a success ends this item.
                    continue;
                    }
                    catch(Exception ex){
                        if (Errors)
                        {
                            txt_log.AppendText("Error getting image [" + fileName + "]" + Environment.NewLine);
                            txt_log.AppendText(ex.Message + Environment.NewLine);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Follows the same steps as getMovieImages, but both the details file and the poster sit
        /// in the show's own folder as &lt;show&gt;.txt and &lt;show&gt;.jpg.
        /// </summary>
        private void getTvImages()
        {
            var tvPath = GlobalVariables.basePath + "Tv";
            var showName = "";
            string url;

            DirectoryInfo dir = new DirectoryInfo(tvPath);
            DirectoryInfo[] tvList = dir.GetDirectories();
            foreach(var show in tvList)
            {
                showName    = show.Name;
                // url holds the details file path first and is later replaced with the poster URL
                // read from those details.
                url         = tvPath + "\\" + showName + "\\" + showName + ".txt";
                if (GlobalVariables.checkImageFileExtension(tvPath + "\\" +showName+ "\\" +showName) != null)
                {
                    if (Duplicates)
                    {
                        txt_log.AppendText("Image already exists [" + showName + "]" + Environment.NewLine);
                    }
                    continue;
                }
            
                if (!File.Exists(url))
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Details file does not exist [" + showName + "]" + Environment.NewLine);
                    }
                    continue;
                }
                Details det = JsonConvert.DeserializeObject<Details>(File.ReadAllText(url));

                if (det == null)
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Empty Detail Object [" + showName + "]" + Environment.NewLine);
                    }
                    continue;
                }
                url = det.Poster;
                if (string.IsNullOrEmpty(url))
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Empty url in details [" + showName + "]" + Environment.NewLine);
                    }
                    continue;
                }
                if (url.Equals("N/A"))
                {
                    if (Errors)
                    {
                        txt_log.AppendText("Url is N/A [" + showName + "]" + Environment.NewLine);
                    }
                    continue;
                }

                using(WebClient client = new WebClient()){
                    try{
                    // The poster goes into the show folder beside its details file, where the
                    // check above looks for an existing image.
                    client.DownloadFile(new Uri(url), tvPath + "\\" +showName+ "\\" +showName + ".jpg");
                    txt_log.AppendText("Added image [" + showName + "]" + Environment.NewLine);
                    continue;
                    }
                    catch(Exception ex){
                        if (Errors)
                        {
                            txt_log.AppendText("Error getting image [" + showName + "]" + Environment.NewLine);
                            txt_log.AppendText(ex.Message + Environment.NewLine);
                        }
                    }
                }
            }
        }
        #endregion
        private void link_omdbapi_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute is needed on .NET Core and later for Process.Start to open a web
            // address in the default browser.
            ProcessStartInfo psInfo = new ProcessStartInfo { FileName = "https://www.omdbapi.com/apikey.aspx", UseShellExecute = true };
            System.Diagnostics.Process.Start(psInfo);
        }

        private void txt_api_key_TextChanged(object sender, EventArgs e)
        {
            TextBox? textbox = sender as TextBox;
            if (textbox is not null)
            {
                // Each text change saves the box's current text through setOmdbKey, so the stored
                // key follows the box without a save button.
                GlobalVariables.setOmdbKey(textbox.Text);
            }
        }

        #region Designer
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null!;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Multiline log with a vertical scroll bar; each run clears it and then appends to it.
        /// </summary>
        private System.Windows.Forms.TextBox txt_log = null!;
        private System.Windows.Forms.Label lbl_log_t = null!;
        private System.Windows.Forms.Button btn_details = null!;
        private System.Windows.Forms.Button btn_images = null!;
        private System.Windows.Forms.CheckBox cb_errors = null!;
        private System.Windows.Forms.CheckBox cb_duplicates = null!;
        private System.Windows.Forms.TextBox txt_api_key = null!;
        private System.Windows.Forms.Label lbl_api_key = null!;
        private System.Windows.Forms.LinkLabel link_omdbapi = null!;
        /// <summary>
        /// cb_movies and cb_shows start checked, so both branches run unless the user unticks them.
        /// </summary>
        private System.Windows.Forms.CheckBox cb_movies = null!;
        private System.Windows.Forms.CheckBox cb_shows = null!;
        private System.Windows.Forms.Button btn_episode_details = null!;
        private System.Windows.Forms.Label lbl_web_status = null!;
        private System.Windows.Forms.Label web_status = null!;


        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_log = new System.Windows.Forms.TextBox();
            this.lbl_log_t = new System.Windows.Forms.Label();
            this.btn_details = new System.Windows.Forms.Button();
            this.btn_images = new System.Windows.Forms.Button();
            this.cb_errors = new System.Windows.Forms.CheckBox();
            this.cb_duplicates = new System.Windows.Forms.CheckBox();
            this.txt_api_key = new System.Windows.Forms.TextBox();
            this.lbl_api_key = new System.Windows.Forms.Label();
            this.link_omdbapi = new System.Windows.Forms.LinkLabel();
            this.cb_movies = new System.Windows.Forms.CheckBox();
            this.cb_shows = new System.Windows.Forms.CheckBox();
            this.btn_episode_details = new System.Windows.Forms.Button();
            this.lbl_web_status = new System.Windows.Forms.Label();
            this.web_status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txt_log
            // 
            this.txt_log.Location = new System.Drawing.Point(38, 217);
            this.txt_log.Multiline = true;
            this.txt_log.Name = "txt_log";
            this.txt_log.ScrollBars = ScrollBars.Vertical;
            this.txt_log.Size = new System.Drawing.Size(506, 284);
            this.txt_log.TabIndex = 0;
            this.txt_log.TabStop = false;
            // 
            // lbl_log_t
            // 
            this.lbl_log_t.AutoSize = true;
            this.lbl_log_t.Location = new System.Drawing.Point(38, 199);
            this.lbl_log_t.Name = "lbl_log_t";
            this.lbl_log_t.Size = new System.Drawing.Size(68, 15);
            this.lbl_log_t.TabIndex = 1;
            this.lbl_log_t.Text = "Output Log";
            // 
            // btn_details
            // 
            this.btn_details.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_details.Location = new System.Drawing.Point(57, 76);
            this.btn_details.Name = "btn_details";
            this.btn_details.Size = new System.Drawing.Size(99, 44);
            this.btn_details.TabIndex = 1;
            this.btn_details.Text = "Get Details";
            this.btn_details.UseVisualStyleBackColor = true;
            this.btn_details.Click += new System.EventHandler(this.btn_details_Click);
            // 
            // btn_images
            // 
            this.btn_images.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_images.Location = new System.Drawing.Point(57, 135);
            this.btn_images.Name = "btn_images";
            this.btn_images.Size = new System.Drawing.Size(99, 44);
            this.btn_images.TabIndex = 2;
            this.btn_images.Text = "Get Images";
            this.btn_images.UseVisualStyleBackColor = true;
            this.btn_images.Click += new System.EventHandler(this.btn_images_Click);
            // 
            // cb_errors
            // 
            this.cb_errors.AutoSize = true;
            this.cb_errors.Location = new System.Drawing.Point(186, 76);
            this.cb_errors.Name = "cb_errors";
            this.cb_errors.Size = new System.Drawing.Size(88, 19);
            this.cb_errors.TabIndex = 3;
            this.cb_errors.Text = "Show Errors";
            this.cb_errors.UseVisualStyleBackColor = true;
            // 
            // cb_duplicates
            // 
            this.cb_duplicates.AutoSize = true;
            this.cb_duplicates.Location = new System.Drawing.Point(186, 101);
            this.cb_duplicates.Name = "cb_duplicates";
            this.cb_duplicates.Size = new System.Drawing.Size(113, 19);
            this.cb_duplicates.TabIndex = 4;
            this.cb_duplicates.Text = "Show Duplicates";
            this.cb_duplicates.UseVisualStyleBackColor = true;
            // 
            // txt_api_key
            // 
            this.txt_api_key.Location = new System.Drawing.Point(434, 40);
            this.txt_api_key.Name = "txt_api_key";
            this.txt_api_key.Size = new System.Drawing.Size(100, 23);
            this.txt_api_key.TabIndex = 5;
            this.txt_api_key.TextChanged += new System.EventHandler(this.txt_api_key_TextChanged);
            // 
            // lbl_api_key
            // 
            this.lbl_api_key.AutoSize = true;
            this.lbl_api_key.Location = new System.Drawing.Point(434, 22);
            this.lbl_api_key.Name = "lbl_api_key";
            this.lbl_api_key.Size = new System.Drawing.Size(77, 15);
            this.lbl_api_key.TabIndex = 6;
            this.lbl_api_key.Text = "Enter API Key";
            // 
            // link_omdbapi
            // 
            this.link_omdbapi.AutoSize = true;
            this.link_omdbapi.Location = new System.Drawing.Point(434, 66);
            this.link_omdbapi.Name = "link_omdbapi";
            this.link_omdbapi.Size = new System.Drawing.Size(93, 15);
            this.link_omdbapi.TabIndex = 7;
            this.link_omdbapi.TabStop = true;
            this.link_omdbapi.Text = "Get Free API Key";
            this.link_omdbapi.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_omdbapi_LinkClicked);
            // 
            // cb_movies
            // 
            this.cb_movies.AutoSize = true;
            this.cb_movies.Checked = true;
            this.cb_movies.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_movies.Location = new System.Drawing.Point(186, 135);
            this.cb_movies.Name = "cb_movies";
            this.cb_movies.Size = new System.Drawing.Size(64, 19);
            this.cb_movies.TabIndex = 8;
            this.cb_movies.Text = "Movies";
            this.cb_movies.UseVisualStyleBackColor = true;
            // 
            // cb_shows
            // 
            this.cb_shows.AutoSize = true;
            this.cb_shows.Checked = true;
            this.cb_shows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_shows.Location = new System.Drawing.Point(186, 160);
            this.cb_shows.Name = "cb_shows";
            this.cb_shows.Size = new System.Drawing.Size(74, 19);
            this.cb_shows.TabIndex = 9;
            this.cb_shows.Text = "Tv Shows";
            this.cb_shows.UseVisualStyleBackColor = true;
            // 
            // btn_episode_details
            // 
            this.btn_episode_details.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_episode_details.Location = new System.Drawing.Point(57, 16);
            this.btn_episode_details.Name = "btn_episode_details";
            this.btn_episode_details.Size = new System.Drawing.Size(156, 44);
            this.btn_episode_details.TabIndex = 10;
            this.btn_episode_details.Text = "Get Episode Details";
            this.btn_episode_details.UseVisualStyleBackColor = true;
            this.btn_episode_details.Click += new System.EventHandler(this.btn_episode_details_Click);
            // 
            // lbl_web_status
            // 
            this.lbl_web_status.AutoSize = true;
            this.lbl_web_status.Location = new System.Drawing.Point(38, 509);
            this.lbl_web_status.Name = "lbl_web_status";
            this.lbl_web_status.Size = new System.Drawing.Size(142, 15);
            this.lbl_web_status.TabIndex = 11;
            this.lbl_web_status.Text = "Web Connectivity Status: ";
            // 
            // web_status
            // 
            this.web_status.AutoSize = true;
            this.web_status.Location = new System.Drawing.Point(186, 509);
            this.web_status.Name = "web_status";
            this.web_status.Size = new System.Drawing.Size(36, 15);
            this.web_status.TabIndex = 12;
            this.web_status.Text = "Temp";
            // 
            // SettingsPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 533);
            this.Controls.Add(this.web_status);
            this.Controls.Add(this.lbl_web_status);
            this.Controls.Add(this.btn_episode_details);
            this.Controls.Add(this.cb_shows);
            this.Controls.Add(this.cb_movies);
            this.Controls.Add(this.link_omdbapi);
            this.Controls.Add(this.lbl_api_key);
            this.Controls.Add(this.txt_api_key);
            this.Controls.Add(this.cb_duplicates);
            this.Controls.Add(this.cb_errors);
            this.Controls.Add(this.btn_images);
            this.Controls.Add(this.btn_details);
            this.Controls.Add(this.lbl_log_t);
            this.Controls.Add(this.txt_log);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsPopup";
            this.Text = "SettingsPopup";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
