/*
 * Holds app-wide settings in static fields, along with the file helpers the forms share. The media
 * root is fixed when the type first loads. runInitFile reads init.txt under that root, creating
 * the file first if it is missing, into the static flags and key, so the getters return false or
 * null until it has run. setOmdbKey changes the key in memory and rewrites its line in the file.
 * The other helpers resolve poster files by extension, load posters at a fixed size, open files
 * through the shell, and build the folder layout with a default image.
 */
using System;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;

namespace Valtavia
{
    public class GlobalVariables
    {
        static bool initFileRan = false;
        static bool intro = false;
        static bool dark = false;
        static bool hideMovies = false;
        static string omdbKey = null;

        /// <summary>
        /// When the working directory contains "debug" in any case, a fixed media path is used.
        /// Otherwise the working directory plus a backslash is used, so a working directory of
        /// D:\Media gives D:\Media\.
        /// </summary>
        public static readonly string basePath = Environment.CurrentDirectory.ToLower().Contains("debug") ? "M:\\Media\\" : Environment.CurrentDirectory + "\\";
        public static readonly string defaultImagePath = basePath + "Movies\\Images\\Default.png";

        private static string version = "0.1 Beta";

        /// <summary>
        /// Does nothing for a path that does not exist. The quotes keep a path with spaces as one
        /// argument, and explorer.exe opens the file with its associated program. A failure to
        /// start is shown in a message box.
        /// </summary>
        public static void openMedia(string filepath)
        {
            if (System.IO.File.Exists(filepath))
            {
                try
                {
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + filepath + "\"");
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Tries .png, then .jpg, then .jpeg on the extensionless path and returns the first that
        /// exists, so with Heat.png and Heat.jpg both present, Heat.png wins. Returns null when
        /// none exists.
        /// </summary>
        public static string checkImageFileExtension(string imagePath)
        {
            if (System.IO.File.Exists(imagePath + ".png"))
            {
                return imagePath + ".png";
            }
            else if (System.IO.File.Exists(imagePath + ".jpg"))
            {
                return imagePath + ".jpg";
            }
            else if (System.IO.File.Exists(imagePath + ".jpeg"))
            {
                return imagePath + ".jpeg";
            }
            else
            {
                return null;
            }
        }
        public static string stripFileExtension(string filePath)
        {
            int index = filePath.LastIndexOf('.');
            // A name without a dot has no extension to strip.
            return index < 0 ? filePath : filePath.Substring(0, index);
        }
        public static System.Drawing.Image getImage(string imagePath)
        {
            System.Drawing.Image image;
            if (System.IO.File.Exists(imagePath))
            {
                image = System.Drawing.Image.FromFile(System.IO.Path.GetFullPath(imagePath));
            }
            else
            {
                image = System.Drawing.Image.FromFile(System.IO.Path.GetFullPath(defaultImagePath));
            }
            // The bitmap is scaled to 160 by 200, the size of the poster box in DetailsPopup.
            System.Drawing.Bitmap resizedImage = new System.Drawing.Bitmap(image, new System.Drawing.Size(160, 200));
            // The copy is made, so the file is released and can be deleted.
            image.Dispose();
            return resizedImage;
        }

        public static void playIntro()
        {
            if (getDark())
            {
                openMedia(basePath + "valtaviaDark.mkv");
            }
            else
            {
                openMedia(basePath + "valtavia.mkv");
            }
            // Blocks the calling thread for five seconds whether or not the video was found and
            // opened.
            System.Threading.Thread.Sleep(5000);
        }

        public static bool isMediaBasePath()
        {
            // The check is case-sensitive after slashes become backslashes: D:\Media\ passes,
            // while D:\media\ and D:\Media\Sub\ do not.
            if(!basePath.Replace('/', '\\').EndsWith("\\Media\\"))
            {
                System.Windows.Forms.MessageBox.Show("Place the Valtavia.exe inside a Media folder to properly start app");
                return false;
            }
            else
            {
                return true;
            }
        }

        public static void createFoldersAndDefaults()
        {
            if(!System.IO.Directory.Exists(basePath + "Movies"))
            {
                System.IO.Directory.CreateDirectory(basePath + "Movies");
            }
            if (!System.IO.Directory.Exists(basePath + "Tv"))
            {
                System.IO.Directory.CreateDirectory(basePath + "Tv");
            }
            if (!System.IO.Directory.Exists(basePath + "Movies\\Details"))
            {
                System.IO.Directory.CreateDirectory(basePath + "Movies\\Details");
            }
            // Images must exist before the default image is downloaded into it. If the download
            // fails, a message is shown and the default image stays absent.
            if (!System.IO.Directory.Exists(basePath + "Movies\\Images"))
            {
                System.IO.Directory.CreateDirectory(basePath + "Movies\\Images");
            }
            if (!System.IO.File.Exists(defaultImagePath))
            {
                using (WebClient webClient = new WebClient())
                {
                    try
                    {
                        string url = "https://clipart-library.com/new_gallery/84-849218_cross-mark-red-sign-icon-mark-symbol-cross.png";
                        webClient.DownloadFile(new Uri(url), defaultImagePath);
                    }
                    catch(Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show("Error getting default image" + Environment.NewLine + e.Message);
                    }

                }
            }
        }

        public static void createInitFile()
        {
            string path = basePath + "init.txt";
            // A new file starts with an empty key, intro off, dark mode on and movies shown.
            // File.Create replaces any existing file.
            string text = "Key: " + Environment.NewLine + "Intro: false " + Environment.NewLine
                + "Dark: true " + Environment.NewLine + "HideMovies: false " + Environment.NewLine;

            using (System.IO.FileStream fs = System.IO.File.Create(path))
            {
                byte[] txt = new System.Text.UTF8Encoding(true).GetBytes(text);
                fs.Write(txt, 0, txt.Length);
            }
        }

        public static bool isConnectedToInternet()
        {
            try
            {
                // Any exception from the ping, such as having no network, counts as not connected.
                return (new Ping()).Send("www.google.com.mx").Status == IPStatus.Success;
            }
            catch
            {
                return false;
            }
        }

        public static void runInitFile()
        {
            initFileRan = true;
            string path = basePath + "init.txt";
            if(!System.IO.File.Exists(path))
            {
                createInitFile();
            }
            string[] lines = System.IO.File.ReadAllLines(path);
            // Each line is checked case-insensitively against intro, dark, key and hidemovies in
            // that order, and the first match wins. A flag is true when its line contains "true"
            // anywhere. A setting with no line keeps its earlier value.
            foreach(string line in lines)
            {
                if(line.ToLower().Contains("intro:"))
                {
                    intro = line.ToLower().Contains("true");
                }
                else if(line.ToLower().Contains("dark:"))
                {
                    dark = line.ToLower().Contains("true");
                }
                else if(line.ToLower().Contains("key:"))
                {
                    // Drops the first four characters, so the line must start with the key label:
                    // "Key: abc" gives "abc".
                    omdbKey = line.Substring(4, line.Length - 4).Trim();
                }
                else if(line.ToLower().Contains("hidemovies:"))
                {
                    hideMovies = line.ToLower().Contains("true");
                }
            }
        }
        public static bool getIntro()
        {
            return intro;
        }
        public static bool getDark()
        {
            return dark;
        }
        public static bool getHideMovies()
        {
            return hideMovies;
        }
        public static string getOmdbKey()
        {
            return omdbKey;
        }
        public static string getVersion()
        {
            return version;
        }
        public static void setDark(bool darkVar)
        {
            dark = darkVar;
        }
        public static void setOmdbKey(string key)
        {
            omdbKey = key;
            string path = basePath + "init.txt";
            // Needs init.txt to exist, which runInitFile ensures. Only the first line containing
            // "key:" is replaced, using the lowercase label that runInitFile still reads. With no
            // such line, the file is rewritten unchanged.
            string[] text = System.IO.File.ReadAllLines(path);
            for(int i = 0; i < text.Length; i++)
            {
                if(text[i].ToLower().Contains("key:"))
                {
                    text[i] = "key:" + key;
                    break;
                }
            }
            System.IO.File.WriteAllLines(path, text);
        }
    }
}
