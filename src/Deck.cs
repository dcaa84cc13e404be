using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Valtavia
{
    public partial class Deck : UserControl
    {
        public int x;
        public int y;

        public Deck()
        {
            x = 10;
            InitializeComponent();
            // The first size comes from the primary screen. resetCards later resizes the deck from
            // its Parent.
            base.SetBounds(10,200, Screen.PrimaryScreen.Bounds.Width - 10, Screen.PrimaryScreen.Bounds.Height - 300);
        }

        public void buildDeck(List<string> names, List<string> paths, List<string> images, List<string> details)
        {
            for (int i = 0; i < names.Count; i++) 
            {
                Card card = new Card();
                card.setName(names.ElementAt(i));
                card.setFilePath(paths.ElementAt(i));
                card.setImage(images.ElementAt(i));
                card.setDetails(details.ElementAt(i));
                // placeCard runs before the card joins Controls, so the x and y cursor has already
                // advanced for the next card.
                this.placeCard(ref card);
                this.Controls.Add(card);
            }
        }

        public void resetCards() 
        {
            //we start in the top left corner of the page

            base.SetBounds(10, 200, this.Parent.Width - 10, this.Parent.Height - 300);
            this.x = 10;
            this.y = 0;
            for (int i = 0; i < this.Controls.Count; i++) 
            {
                // Zero bounds hide every card until placeCard positions it again.
                this.Controls[i].SetBounds(0, 0, 0, 0);
            }
        }

        public void placeCard(ref Card card) 
        {
            //each card is 190X280
            card.SetBounds(x, y, 190, 280);


            //move on to the next card which is 200 pixels to the right
            x += 200;

            /* 
             * if the next card is going to put us at less than 
             * 180 pixels away from the edge then move to the next row
             */
            if (x > this.Width - 180)
            { 
                // For example, with a width of 1000 the wrap test is x > 820. Cards land at x =
                // 10, 210, 410, 610 and 810, and then x becomes 1010, which starts a new row. Rows
                // are 300 apart, which leaves a 20 pixel gap under each 280 pixel card.
                x = 10;
                y += 300;
            }
        }

        public string getGenres() 
        {
            string genres = "";
            foreach (Card card in this.Controls)
            {
                Details det = card.getDetails();
                // Each genre list gets a trailing comma, so the result ends with ",".
                if (det != null && det.Genre.Length > 0)
                    genres += det.Genre + ",";
            }
            return genres;
        }

        public Card getCardByName(string name)
        {
            foreach (Card card in this.Controls)
            {
                // The first card with a matching name wins.
                if (card.getName().Equals(name))
                {
                    return card;
                }
            }
            return null;
        }
    }
}
