/*
 * Holds one title's details as strings, filled by JSON deserialization in Card.setDetails and read
 * for sorting, filtering and searching.
 */
namespace Valtavia
{
    public class Details
    {
        public string Title { get; set; }
        
        /// <summary>
        /// Release-year sorting parses its first four characters, so it must start with four
        /// digits.
        /// </summary>
        public string Year { get; set; }
       
        public string Rated { get; set; }
        
        public string Released { get; set; }
       
        public string RunTime { get; set; }
       
        public string Genre { get; set; }
        
        public string Director { get; set; }
       
        public string Writers { get; set; }
      
        public string Actors { get; set; }
       
        public string Plot { get; set; }
     
        public string Languages { get; set; }
      
        public string Countries { get; set; } 
       
        public string Awards { get; set; }
        
        public string Poster { get; set; }
      
        public string ImdbRating { get; set; }
    }
}
