using System.Windows.Forms;

namespace torneTec.Common.Types.Visualization
{
    /// <summary>
    /// Class with functions to merge ContextMenuStrips.
    /// </summary>
    public class ContextMenuStripMerger
    {
        /// <summary>
        /// Merges two ContextMenuStrips.
        /// </summary>
        /// <param name="menu1">First menu.</param>
        /// <param name="menu2">Second menu.</param>
        /// <param name="addSeparator">Add seperator?</param>
        /// <returns>The merged ContextMenuStrips as one new ContextMenuStrip.</returns>
        public static ContextMenuStrip Merge(ContextMenuStrip menu1, ContextMenuStrip menu2, bool addSeparator)
        {
            // The source strips are emptied: each item moved here leaves its previous owner, so
            // callers must not expect menu1 or menu2 to keep their items.
            ContextMenuStrip mergedMenu = new ContextMenuStrip();

            // A missing menu is treated as empty and suppresses the separator, so a single menu
            // never gets a stray leading or trailing separator.
            if (menu1 == null)
            {
                menu1 = new ContextMenuStrip();
                addSeparator = false;
            }
            if (menu2 == null)
            {
                menu2 = new ContextMenuStrip();
                addSeparator = false;
            }

            // Items are inserted at index 0 in reverse, which keeps menu2's original order;
            // inserting an item removes it from menu2, and the descending index stays valid
            // because only later items are gone.
            for (int i = (menu2.Items.Count - 1); i >= 0; i--)
            {
                mergedMenu.Items.Insert(0, menu2.Items[i]);
            }

            if (addSeparator)
            {
                // Skips the separator when menu2 contributed nothing, so no separator dangles at
                // the end.
                if (mergedMenu.Items.Count > 0)
                {
                    mergedMenu.Items.Insert(0, new ToolStripSeparator());
                }
            }

            // menu1 goes in last and at the front, so the final order is menu1, separator, menu2.
            for (int i = (menu1.Items.Count - 1); i >= 0; i--)
            {
                mergedMenu.Items.Insert(0, menu1.Items[i]);
            }

            return mergedMenu;
        }

        /// <summary>
        /// Merges two ContextMenuStrips. The content of menu2 is appended after the content of menu1 in reversed order.
        /// </summary>
        /// <param name="menu1">First menu.</param>
        /// <param name="menu2">Second menu.</param>
        /// <param name="addSeparator">Add seperator?</param>
        /// <returns>The merged ContextMenuStrips as one new ContextMenuStrip.</returns>
        public static ContextMenuStrip MergeReversed(ContextMenuStrip menu1, ContextMenuStrip menu2, bool addSeparator)
        {
            ContextMenuStrip mergedMenu = new ContextMenuStrip();

            if (menu1 == null)
            {
                menu1 = new ContextMenuStrip();
                addSeparator = false;
            }
            if (menu2 == null)
            {
                menu2 = new ContextMenuStrip();
                addSeparator = false;
            }

            // Inserting removes the item from menu2, so index 0 always yields the next item and
            // the loop ends once menu2 is empty; each insert lands in front, so menu2 ends up
            // reversed, e.g. A,B,C becomes C,B,A.
            while (menu2.Items.Count > 0)
            {
                mergedMenu.Items.Insert(0, menu2.Items[0]);
            }

            if (addSeparator)
            {
                if (mergedMenu.Items.Count > 0)
                {
                    mergedMenu.Items.Insert(0, new ToolStripSeparator());
                }
            }

            for (int i = (menu1.Items.Count - 1); i >= 0; i--)
            {
                mergedMenu.Items.Insert(0, menu1.Items[i]);
            }

            return mergedMenu;
        }

        /// <summary>
        /// Merges two ContextMenuStrip objects in one ToolStripMenuItem.
        /// </summary>
        /// <param name="menuItem">The menu item to which the drop down entries to insert from menuToMerge.</param>
        /// <param name="menuToMerge">The menu to insert.</param>
        /// <param name="addSeparator">Add seperator?</param>
        public static void MergeDropDownItems(ToolStripMenuItem menuItem, ContextMenuStrip menuToMerge, bool addSeparator)
        {
            if ((null != menuItem) && (null != menuToMerge))
            {
                // With nothing to merge, no separator is added, so the drop-down never gains a
                // lone separator.
                if (0 == menuToMerge.Items.Count)
                {
                    addSeparator = false;
                }
                // Adding moves the item out of menuToMerge, so the count shrinks each pass and the
                // original order is kept.
                while (menuToMerge.Items.Count > 0)
                {
                    menuItem.DropDownItems.Add(menuToMerge.Items[0]);
                }
                if (addSeparator)
                {
                    // Unlike Merge, the separator goes after the merged items.
                    menuItem.DropDownItems.Add(new ToolStripSeparator());
                }
            }
        }
    }
}
