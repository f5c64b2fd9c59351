/*
 * A tool strip panel that holds the grid's search toolbar and the common view-mode toolbar. Both
 * toolbars are created only when Initialize is called, so the two accessors return null until
 * then. Dispose disposes whichever toolbars exist and clears the fields.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    [DesignerCategory("")]
    internal class Header : ToolStripPanel
    {
        public Header(XGrid grid)
        {
            Grid = grid;
        }

        public XGrid Grid
        {
            get;
            private set;
        }

        private GridSearchToolBar searchToolBar;

        internal GridSearchToolBar SearchToolBar
        {
            get
            {
                return this.searchToolBar;
            }
        }

        private CommonToolBar commonToolBar;

        internal CommonToolBar CommonToolBar
        {
            get
            {
                return this.commonToolBar;
            }
        }

        /// <summary>
        /// Adds the search toolbar before the common toolbar. Calling this twice would create and
        /// add a second pair of toolbars, while the fields keep only the newest pair.
        /// </summary>
        internal void Initialize()
        {
            this.searchToolBar = new GridSearchToolBar(this.Grid);
            this.commonToolBar = new CommonToolBar(this.Grid);

            this.Controls.Add(this.searchToolBar);
            this.Controls.Add(this.commonToolBar);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if  (this.searchToolBar != null)
                {
                    this.searchToolBar.Dispose();
                    this.searchToolBar = null;
                }

                if (this.commonToolBar != null)
                {
                    this.commonToolBar.Dispose();
                    this.commonToolBar = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}
