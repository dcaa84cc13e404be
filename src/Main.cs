using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Valtavia
{
    public partial class Main : Form
    {
        /// <summary>
        /// Returns the directory info for a folder that already exists, so the base folder can be
        /// enumerated afterwards.
        /// </summary>
        public static DirectoryInfo CreateDirectory(string filePath)
        {
            try
            {
                return Directory.CreateDirectory(filePath);
            }
            catch(Exception e)
            {
                Console.WriteLine("Failed to create main directory\n" + e.Message);
                return new DirectoryInfo(filePath);
            }
        }
        /// <summary>
        /// Returns the text between the last backslash or slash and the last dot. For example,
        /// "...\Movies\Heat.mkv" gives "Heat". A name without a dot of its own is returned whole.
        /// </summary>
        public string substringFileName(string file)
        {
            int index = file.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
            int dot = file.LastIndexOf(".");
            int length = (dot < index ? file.Length : dot) - index;
            return file.Substring(index, length);
        }
        public string substringFolderName(string folder)
        {
            int index = folder.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
            return folder.Substring(index);
        }
        /// <summary>
        /// Runs on ResizeEnd. The header is the first control added, so it is Controls[0]. The
        /// current sort is reapplied after the header's relayout.
        /// </summary>
        public void resize(object sender, EventArgs e)
        {
            if(this.Controls.Count == 0)
            {
                return;
            }
            Header header = (Header)this.Controls[0];
            header.resize();
            DeckSortFilter sortFilter = (DeckSortFilter)header.Controls[0];
            sortFilter.sortChange(sender, e);
        }
        private FormWindowState windowState;
        /// <summary>
        /// Runs on Resize. Maximizing or restoring the window raises no ResizeEnd, so a change of
        /// WindowState runs resize here.
        /// </summary>
        public void windowStateChange(object sender, EventArgs e)
        {
            if (this.WindowState != this.windowState)
            {
                this.windowState = this.WindowState;
                resize(sender, e);
            }
        }
        private void setup()
        {
            // Exit ends the process here, before init.txt is read or any folders are created.
            if(!GlobalVariables.isMediaBasePath())
            {
                Environment.Exit(0);
            }
             // Settings must be read before the intro check and the dark-mode check below, because
             // both use them.
             GlobalVariables.runInitFile();
            GlobalVariables.createFoldersAndDefaults();
            if (GlobalVariables.getIntro()){
                GlobalVariables.playIntro();
            }
            this.WindowState = FormWindowState.Maximized;
            this.SetBounds(0, 0, Screen.FromControl(this).Bounds.Width, Screen.FromControl(this).Bounds.Height);
        }
        public Main()
        {
            InitializeComponent();
            setup();
            string basePath = GlobalVariables.basePath;

            //get dir
            var directories = CreateDirectory(basePath).EnumerateDirectories().OrderBy(s => s.Name);
            // Folders are sorted by name. With only Movies and Tv present, the first is Movies and
            // the last is Tv. Another folder sorting before or after them changes which one is read.
            DirectoryInfo moviesFolder = directories.First();
            DirectoryInfo tvFolder = directories.Last();

            //object containers
            List<string> fileNames = new List<string>();
            // The four lists are parallel, so index n in each describes the same item. An image
            // path is null when no poster exists.
            List<string> files = new List<string>();
            List<string> imagePaths = new List<string>();
            List<string> detailsPaths = new List<string>();

            List<string> folderNames = new List<string>();
            List<string> tvFolders = new List<string>();
            List<string> folderImagePaths = new List<string>();
            List<string> folderDetailsPaths = new List<string>();

            //load get data from the movies folder
            foreach (var file in moviesFolder.EnumerateFiles())
            {
                string fileName = substringFileName(file.FullName);
                fileNames.Add(fileName);
                files.Add(file.FullName);
                imagePaths.Add(GlobalVariables.checkImageFileExtension(basePath + "Movies\\Images\\" + fileName));
                detailsPaths.Add(basePath + "Movies\\Details\\" + fileName + ".txt");
            }
            //load get data from the tv folder
            foreach (var folder in tvFolder.EnumerateDirectories())
            {
                string folderName = substringFolderName(folder.FullName);
                folderNames.Add(folderName);
                tvFolders.Add(folder.FullName);
                folderImagePaths.Add(GlobalVariables.checkImageFileExtension(basePath + "Tv\\" + folderName + "\\" + folderName));
                folderDetailsPaths.Add(basePath + "Tv\\" + folderName + "\\"+ folderName + ".txt");
            }    
            
            //header
            Header header = new Header();
            // The header must be the first control, since resize and the lookups below index it as
            // Controls[0].
            header.SetBounds(0, 0, this.Width, 200);
            this.Controls.Add(header);
            header.resize();
           
            //decks
            Deck moviesDeck = new Deck();
            Deck tvDeck = new Deck();
            this.Controls.Add(moviesDeck);
            this.Controls.Add(tvDeck);

            //build initial decks
            moviesDeck.buildDeck(fileNames, files, imagePaths, detailsPaths);
            tvDeck.buildDeck(folderNames, tvFolders, folderImagePaths, folderDetailsPaths);

            //build filter
            string genreList = moviesDeck.getGenres();
            genreList += tvDeck.getGenres();
            DeckSortFilter sortFilter = (DeckSortFilter)header.Controls[0];
            sortFilter.populateFilterOptions(genreList);
            // Sorting runs only once both decks and the filter options exist.
            sortFilter.sortAlpha(true);

            //hide one of the decks depending on init.txt variable
            if(GlobalVariables.getHideMovies())
            {
                moviesDeck.Visible = false;
            }
            //however we should always create both decks so that the sort and filter would function
            else
            {
                tvDeck.Visible = false;
            }

            //lastly once everything is loaded get the settings button, get dark variable and set the settings color to true
            Settings settings = (Settings)header.Controls[2];
            if(GlobalVariables.getDark())
            {
                settings.turnOnDarkMode(true);
            }
        }
    }
}
