using System.Linq;
using System.Windows.Forms;


namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  /// <summary>
  /// This class helps to merge <see cref="ICustomContextMenuItems"/> to a single
  /// <see cref="ContextMenuStrip"/> instance. Items that
  /// occurr several times (in each <see cref="ICustomContextMenuItems"/>) will be treated
  /// in a special way and will appear only one time in the <see cref="ContextMenuStrip"/> instance.
  /// Items that don't occur in all <see cref="ICustomContextMenuItems"/> will not appear in the
  /// <see cref="ContextMenuStrip"/>.
  /// </summary>
  public static class CustomContextMenuMerger
  {
    #region Static Methods

    /// <summary>
    /// Creates a merged <see cref="ContextMenuStrip"/> instance consisting of the passed
    /// <see cref="ICustomContextMenuItems"/>.
    /// </summary>
    /// <param name="menues">List of custom context menu items to merge.</param>
    /// <returns>Menu item initialized to the passed menu items.</returns>
    public static ContextMenuStrip Merge(ICustomContextMenuItems[] menues)
    {
      // Created before the argument checks, so on the null path this strip is never returned or
      // disposed.
      ContextMenuStrip menu = new ContextMenuStrip();

      // Null, an empty array or a null first menu gives null rather than an empty strip, so
      // callers must check the result.
      if (menues == null || menues.Length == 0 || menues[0] == null)
      {
        return null;
      }

      // Order and candidates come only from the first menu; an item missing there never appears,
      // even if every other menu has it.
      for (int i = 0; i < menues[0].Count; i++)
      {
        bool commonChild = false;
        // True only until the first match is merged, so child submenu items are added to the strip
        // just once.
        bool beginning = true;
        ICustomContextMenuItem firstTest = menues[0][i];

        MergedCustomContextMenuItem child = AssignValues(firstTest);

        // Separators start as true and are ANDed with each match, so a separator is drawn only if
        // every matching item asks for it.
        bool sepBefore = true;
        bool sepAfter = true;

        // With a single menu there is nothing to compare, so the item's own flags and whole child
        // tree are copied as they stand.
        if (menues.Length == 1)
        {
          commonChild = true;
          sepAfter = menues[0][i].SeperatorAfter;
          sepBefore = menues[0][i].SeperatorBefore;

          AddChilds(menues[0][i], child.DropDownItems);
        }

        // For two or more menus the item must be found in each one; one miss ends this loop and
        // drops the item.
        for (int j = 1; j < menues.Length; j++)
        {
          commonChild = false;

          for (int k = 0; k < menues[j].Count; k++)
          {
            ICustomContextMenuItem secondTest = menues[j][k];

            // Items match by Text and by Image reference, so equal pictures held in different
            // Image objects do not match.
            if (firstTest.Text == secondTest.Text && firstTest.Image == secondTest.Image)
            {
              commonChild = true;

              if (sepAfter)
              {
                sepAfter = menues[j][k].SeperatorAfter;
              }
              if (sepBefore)
              {
                sepBefore = menues[j][k].SeperatorBefore;
              }

              // Merges the submenus of the matched pair; children are added only on the first
              // match, when beginning is true.
              CheckForEqualness(firstTest, secondTest, child.DropDownItems, beginning);

              beginning = false;
              // The item from this menu is recorded so one click runs PerformAction on the
              // matching item of every selected object.
              child.MergedItems.Add(secondTest);
              // Only the first match in each menu is used; duplicates with the same Text and Image
              // later in that menu are ignored.
              break;
            }
          }
          if (commonChild == false)
          {
            break;
          }
        }

        // The item was found in every menu, so it is added together with the separators all of
        // them agreed on.
        if (commonChild == true)
        {
          if (sepBefore)
          {
            menu.Items.Add(new ToolStripSeparator());
          }
          menu.Items.Add(child);
          if (sepAfter)
          {
            menu.Items.Add(new ToolStripSeparator());
          }
        }
        else
        {
          // The child was never added, so this Remove changes nothing and the unmatched item is
          // simply left out.
          menu.Items.Remove(child);
        }
      }

      return menu;
    }

    /// <summary>
    /// Copies the children and all of their descendants into new items.
    /// </summary>
    private static void AddChilds(ICustomContextMenuItem customContextMenuItem, ToolStripItemCollection toolStripItemCollection)
    {
      if (customContextMenuItem == null || customContextMenuItem.ChildItems == null)
      {
        return;
      }

      // Each child becomes a new menu item whose MergedItems holds only that child.
      foreach (MergedCustomContextMenuItem mcmi in customContextMenuItem.ChildItems.Select(x => AssignValues(x)))
      {
        AddChilds((ICustomContextMenuItem)mcmi.Tag, mcmi.DropDownItems);
        toolStripItemCollection.Add(mcmi);
      }
    }

    /// <summary>
    /// Builds a fresh menu item from one custom item; the source is kept both in Tag and as the
    /// first entry of MergedItems.
    /// </summary>
    private static MergedCustomContextMenuItem AssignValues(ICustomContextMenuItem item)
    {
      MergedCustomContextMenuItem cmi = new MergedCustomContextMenuItem();

      cmi.Text = item.Text;
      cmi.Image = item.Image;
      cmi.ShortcutKeyDisplayString = item.ShortcutKeyDisplayString;

      switch (item.CheckState)
      {
        case CheckState.Checked:
          cmi.Checked = true;
          cmi.CheckState = CheckState.Checked;
          break;
        case CheckState.Unchecked:
          cmi.Checked = false;
          cmi.CheckState = CheckState.Unchecked;
          break;
        case CheckState.Indeterminate:
          // Indeterminate also sets Checked to true, so a mixed state still reads as checked to
          // code that only looks at Checked.
          cmi.Checked = true;
          cmi.CheckState = CheckState.Indeterminate;
          break;
      }
      cmi.Enabled = item.Enabled;
      cmi.Tag = item;
      cmi.MergedItems.Add(item);

      return cmi;
    }

    private static void CheckForEqualness(ICustomContextMenuItem primItem, ICustomContextMenuItem toCheck, ToolStripItemCollection menu, bool doAdding)
    {
      // Nothing is done for a childless item, or if the Text values differ at this level.
      if (primItem.Text == toCheck.Text && primItem.ChildItems.Count != 0)
      {
        for (int i = 0; i < primItem.ChildItems.Count; i++)
        {
          ICustomContextMenuItem internalItem = primItem.ChildItems[i];
          MergedCustomContextMenuItem internalMenuItem;

          // Reuses the menu entry built from this same child of the first item, so children stay
          // paired with their own entry on every pass.
          internalMenuItem = menu.OfType<MergedCustomContextMenuItem>().FirstOrDefault(m => ReferenceEquals(m.Tag, internalItem));
          if (internalMenuItem == null)
          {
            internalMenuItem = AssignValues(internalItem);
          }

          bool foundInternal = false;
          // Children are matched by Text alone, unlike top-level items, which also compare Image.
          foreach (ICustomContextMenuItem internalItem2 in toCheck.ChildItems.Where(tempItem => internalItem.Text == tempItem.Text))
          {
            foundInternal = true;

            if (internalMenuItem == null)
            {
              break;
            }

            internalMenuItem.MergedItems.Add(internalItem2);
            // Recurses so nested submenus are matched level by level, passing doAdding down
            // unchanged.
            CheckForEqualness(internalItem, internalItem2, internalMenuItem.DropDownItems, doAdding);
            break;
          }

          if (foundInternal)
          {
            // Adding happens only on the first pass; later passes just add entries to MergedItems
            // of existing items.
            if (doAdding && internalMenuItem != null)
            {
              menu.Add(internalMenuItem);
            }
          }
          else if (menu.Contains(internalMenuItem))
          {
            menu.Remove(internalMenuItem);
          }
        }
      }
    }

    #endregion
  }
}
