/*
 * Top bar holding the sort and filter control, the selector and the settings control, added in
 * that order so that Controls[0], [1] and [2] stay those three. Both resize and Main rely on these
 * indexes.
 */
using System.Windows.Forms;

namespace Valtavia
{
    public partial class Header : UserControl
    {
        public Header()
        {
            InitializeComponent();
            DeckSortFilter sortFilter = new DeckSortFilter();
            this.Controls.Add(sortFilter);
            Selector selector = new Selector();
            this.Controls.Add(selector);
            Settings settings = new Settings();
            this.Controls.Add(settings);
        }

        /// <summary>
        /// Needs a parent. Above 1200 wide, the selector is unstacked and centered: width 1920 puts
        /// it at x = 650 and settings at x = 1770. From 801 to 1200 wide, the selector is stacked
        /// beside the filter. At 800 or less, only the width changes.
        /// </summary>
        public void resize()
        {
            int width = this.Parent.Width;
            this.Width = width;
            Selector selector = (Selector)this.Controls[1];
            if(width > 1200)
            {
                selector.unstack();
                this.Controls[0].SetBounds(0, 50, 360, 120);
                this.Controls[1].SetBounds((width / 2) - 310, 50, 720, 127);
                this.Controls[2].SetBounds(width - 150, 40, 120, 120);
            }
            else if (width > 800)
            {
                selector.stack();
                this.Controls[0].SetBounds(0, 50, 360, 120);
                this.Controls[1].SetBounds(360, 50, 360, 127);
                this.Controls[2].SetBounds(width - 150, 40, 120, 120);
            }
        }
    }
}
