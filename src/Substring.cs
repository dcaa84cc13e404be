/*
 * Pulls season and episode markers out of file names with the pattern S\d{2}E\d{2}. It also
 * converts them between the short SxxEyy form and the SeasonN/EpisodeN form used in API queries.
 * Each extractor uses the first match and returns "Error" when there is none.
 */
using System.Text.RegularExpressions;

namespace Valtavia
{
    class Substring
    {
        public string substringSeasonAndEpisode(string input)
        {
            // The match is case-sensitive and needs exactly two digits each, so "s02e05" and
            // "S2E5" do not match.
            string pattern = "S\\d{2}E\\d{2}";
            Regex regex = new Regex(pattern);

            Match match = regex.Match(input);
            if (match.Success)
            {
                return match.Value;
            }
            return "Error";
        }
        public string substringSeason(string input)
        {
            string pattern = "S\\d{2}E\\d{2}";
            string name = "Season";
            Regex regex = new Regex(pattern);

            Match match = regex.Match(input);
            if (match.Success)
            {
                // Drops one leading zero: "S02E05" gives "Season2", "S12E05" gives "Season12" and
                // "S00E01" gives "Season0".
                if (match.Value.Substring(1, 1).Equals("0"))
                {
                    name = name + match.Value.Substring(2, 1);
                }
                else
                {
                    name = name + match.Value.Substring(1, 2);
                }

                return name;
            }
            return "Error";
        }
        public string substringEpisode(string input)
        {
            string pattern = "S\\d{2}E\\d{2}";
            string name = "Episode";
            Regex regex = new Regex(pattern);

            Match match = regex.Match(input);
            if (match.Success)
            {
                // Applies the same rule to characters 4 and 5: "S02E05" gives "Episode5" and
                // "S02E10" gives "Episode10".
                if (match.Value.Substring(4, 1).Equals("0"))
                {
                    name = name + match.Value.Substring(5, 1);
                }
                else
                {
                    name = name + match.Value.Substring(4, 2);
                }

                return name;
            }
            return "Error";
        }

        /// <summary>
        /// Reverses the two extractors: "Season2" and "Episode5" give "S02E05". Any parse failure
        /// returns "S00E00", and D2 only pads, so 100 stays three digits.
        /// </summary>
        public string convertFullNameToShort(string season, string episode)
        {
            if (string.IsNullOrEmpty(season))
            {
                return "Empty Season";
            }
            if (string.IsNullOrEmpty(episode))
            {
                return "Empty Episode";
            }
            try
            {
                int S = Int32.Parse(season.Replace("Season", ""));
                int E = Int32.Parse(episode.Replace("Episode", ""));
                return "S" + S.ToString("D2") + "E" + E.ToString("D2");

            }
            catch (Exception)
            {
                return "S00E00";
            }
        }
    }
}
