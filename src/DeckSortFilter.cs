/*
 * Provides the search box, sort list and genre filter that reorder and hide the cards of every
 * Deck sharing a parent with the Header that hosts this control. Any change to search or filter
 * reruns the selected sort, so sorting is the one path that applies both. Each sort gathers the
 * cards and orders them by name, release year or file creation time. It then calls resetCards to
 * collapse every card and places only the cards that filterOutCard keeps. Search and Filter hold
 * the active criteria between runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Valtavia
{
    public partial class DeckSortFilter : UserControl
    {
        public string Search { get; set; }

        public string Filter { get; set; }

        public DeckSortFilter()
        {
            InitializeComponent();
            populateSortOptions();
            btn_search.Text = "⌕";
        }

        public void populateSortOptions()
        {
            this.sort.Items.Add("Alphabetical Asc");
            this.sort.Items.Add("Alphabetical Desc");
            this.sort.Items.Add("Release Year Asc");
            this.sort.Items.Add("Release Year Desc");
            this.sort.Items.Add("Date Added Asc");
            this.sort.Items.Add("Date Added Desc");
            // The item order fixes the indices that sortChange switches on, so adding or moving an
            // item means updating that switch.
            this.sort.SelectedIndex = 0;
            this.sort.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void populateFilterOptions(string csv)
        {
            // Commas become semicolons so either separator splits the list; for example "Drama,
            // Crime,Drama" yields the entries Drama and Crime after trimming and skipping repeats.
            // A trailing separator yields an empty entry, added once. Choosing it sets Filter to
            // an empty string, which filterOutCard treats as no filter.
            string[] genres = csv.Replace(",", ";").Split(';');

            foreach (string genre in genres)
            {
                if (!this.filter.Items.Contains(genre.Trim()))
                    this.filter.Items.Add(genre.Trim());
            }
            this.filter.Sorted = true;
            this.filter.DropDownHeight = 140;
            this.filter.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void sortChange(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which falls to the default case and
            // leaves the cards untouched.
            switch (this.sort.SelectedIndex)
            {
                default:
                    break;
                case 0:
                    sortAlpha(true);
                    break;
                case 1:
                    sortAlpha(false);
                    break;
                case 2:
                    sortReleaseDate(true);
                    break;
                case 3:
                    sortReleaseDate(false);
                    break;
                case 4:
                    sortAddedDate(true);
                    break;
                case 5:
                    sortAddedDate(false);
                    break;
            }
        }


        public void searchChange(object sender, EventArgs e)
        {
            // The button doubles as a clear control: while a search is active it shows X, and
            // clicking it empties the box and the criterion.
            if (btn_search.Text.Equals("X"))
            {
                btn_search.Text = "⌕";
                this.search.Text = null;
                this.Search = null;
            }
            else
            {
                this.btn_search.Text = "X";

                this.Search = this.search.Text;
            }
            // Rerunning the current sort is what applies the new search, or restores every card
            // after clearing.
            sortChange(sender, e);
        }

        public void searchClear(object sender, EventArgs e) 
        { 
        }

        public void filterChange(object sender, EventArgs e)
        {
            this.Filter = this.filter.GetItemText(this.filter.SelectedItem);
            sortChange(sender, e);
        }

        public bool filterOutCard(Card card)
        {
            // With no filter and no search, every card is kept, including cards without details.
            if ((this.Filter == null || this.Filter.Equals(""))
                && (this.Search == null || this.Search.Equals("")))
            {
                return false;
            }

            Details det = card.getDetails();
            // Once any criterion is set, a card without details cannot match and is hidden.
            if (det == null) return true;

            // The genre must appear as a case-sensitive substring of the card's Genre text, such
            // as Crime in "Crime, Drama".
            if (this.Filter != null && !det.Genre.Contains(this.Filter))
                return true;

            // Search ignores case by upper-casing both sides and keeps the card when either Title
            // or Actors contains the text.
            if (this.Search != null 
                && !det.Title.ToUpper().Contains(this.Search.ToUpper())
                && !det.Actors.ToUpper().Contains(this.Search.ToUpper()))
                return true;

            return false;
        }

        public void sortAlpha(bool asc) 
        {
            // This control must be hosted inside a Header, or the cast throws
            // InvalidCastException; every Deck among the Header's siblings is re-sorted.
            foreach (Control control in ((Header)this.Parent).Parent.Controls)
            {
                if(control.GetType() == typeof(Deck))
                {
                    Deck deck = (Deck)control;
                    List<string> names = new List<string>();
                    foreach (Card card in deck.Controls)
                    {
                        // Here filtering happens before sorting, so hidden cards never enter the
                        // name list.
                        if (!filterOutCard(card))
                            names.Add(card.getName());
                    }
                    // Names are sorted with the default string comparer and then reversed for
                    // descending order.
                    names.Sort();
                    if (!asc)
                        names.Reverse();
                    // resetCards shrinks every card to zero size and restarts the placement
                    // position, so cards that are not placed afterwards stay invisible.
                    deck.resetCards();
                    for (int i = 0; i < names.Count; i++)
                    {
                        Card card = deck.getCardByName(names[i]);
                        if(card != null)
                            deck.placeCard(ref card);
                    }
                }
            }
        }

        public void sortReleaseDate(bool asc)
        {
            foreach (Control control in ((Header)this.Parent).Parent.Controls)
            {
                if (control.GetType() == typeof(Deck))
                {
                    Deck deck = (Deck)control;
                    List<KeyValuePair<string, long>> years = new List<KeyValuePair<string, long>>();
                    foreach (Card card in deck.Controls)
                    {
                        Details det = card.getDetails();
                        if (det != null) 
                        {
                            // Only the first four characters of Year are read, so "2008–2013"
                            // sorts as 2008.
                            years.Add(new KeyValuePair<string, long>(card.getName(), long.Parse(det.Year.Substring(0, 4))));
                        }
                        else
                        {
                            // A card without details sorts as year 0, so it is still placed when
                            // no filter or search hides it.
                            years.Add(new KeyValuePair<string, long>(card.getName(), 0));
                        }
                    }

                    // Both orderings are deferred LINQ queries, so only the one enumerated below
                    // does any sorting, and ties keep their order in Controls.
                    var asc_sort = years.OrderBy(entry => entry.Value);
                    var desc_sort = years.OrderByDescending(entry => entry.Value);

                    deck.resetCards();
                    if (asc)
                    {
                        foreach (var entry in asc_sort)
                        {
                            Card card = deck.getCardByName(entry.Key);
                            // Unlike sortAlpha, filtering happens at placement time, so filtered
                            // cards are still read and ordered but not placed.
                            if (card != null && !filterOutCard(card))
                                deck.placeCard(ref card);
                        }
                    }
                    else 
                    {
                        foreach (var entry in desc_sort)
                        {
                            Card card = deck.getCardByName(entry.Key);
                            if (card != null && !filterOutCard(card))
                                deck.placeCard(ref card);
                        }
                    }
                    
                    
                }
            }
        }

        public void sortAddedDate(bool asc)
        {
            foreach (Control control in ((Header)this.Parent).Parent.Controls)
            {
                if (control.GetType() == typeof(Deck))
                {
                    Deck deck = (Deck)control;
                    List<KeyValuePair<DateTime, string>> dates = new List<KeyValuePair<DateTime, string>>();
                    foreach (Card card in deck.Controls)
                    {
                        // Keys are creation times. Paths with identical creation times keep their
                        // order in Controls, since OrderBy is stable.
                        dates.Add(new KeyValuePair<DateTime, string>(File.GetCreationTime(card.getFilePath()), card.getName()));
                    }

                    var asc_sort = dates.OrderBy(entry => entry.Key);
                    var desc_sort = dates.OrderByDescending(entry => entry.Key);

                    deck.resetCards();
                    if (asc)
                    {
                        foreach (var entry in asc_sort)
                        {
                            Card card = deck.getCardByName(entry.Value);
                            if (card != null && !filterOutCard(card))
                                deck.placeCard(ref card);
                        }
                    }
                    else
                    {
                        foreach (var entry in desc_sort)
                        {
                            Card card = deck.getCardByName(entry.Value);
                            if (card != null && !filterOutCard(card))
                                deck.placeCard(ref card);
                        }
                    }


                }
            }
        }
    }
}
