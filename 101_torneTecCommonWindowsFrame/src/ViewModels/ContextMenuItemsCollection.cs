/*
 * Holds the ordered items of one context menu level, split into named item groups that each cover
 * a contiguous range of item indexes. Each group records only its start index. Every insert or
 * remove therefore shifts the start of the groups that follow, keeping the ranges in step with the
 * item list. Buttons and submenus are created here, get the current menu context, and are placed
 * by absolute index or by group-relative index. GetItems turns the list into a display sequence:
 * it refreshes each item, inserts separators and adds an empty-menu entry when nothing is visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class ContextMenuItemsCollection : IExtensibleMenuItems,
                                              IMenuItems
  {
    /// <summary>
    /// Both dependencies go to every button and submenu created here, and submenus pass them on to
    /// their own nested collections.
    /// </summary>
    internal ContextMenuItemsCollection(IContextMenuSupport menuSupport, IFrameCommandRegistry commandRegistry)
    {
      Guard.NotNull(menuSupport, "menuSupport");
      Guard.NotNull(commandRegistry, "commandRegistry");
      this.menuSupport = menuSupport;
      this.commandRegistry = commandRegistry;
    }

    public string Key
    {
      get => menuKey;
      // Replaces the groups with the names supplied for this key, and every new group starts at 0.
      // Start indexes are not recomputed from items already present.
      set
      {
        menuKey = value;
        itemGroups = menuSupport.GetItemGroups(menuKey).Select(gn => new GroupInfo(gn)).ToArray();
      }
    }

    public int Count => items.Count;

    public string[] ItemGroups
    {
      get => itemGroups.Select(gi => gi.Name).ToArray();
      // A null or empty array falls back to one unnamed group, and null names become empty
      // strings. As with Key, every start index is reset to 0.
      set
      {
        if (value == null || value.Length == 0)
        {
          value = DefaultItemGroups;
        }
        itemGroups = value.Select(gn => new GroupInfo(gn ?? string.Empty)).ToArray();
      }
    }

    internal IExtensibleMenuContext MenuContext
    {
      get => menuContext;
      // Pushes the context to the items already present; items created later receive it in
      // CreateMenuButton or CreateSubMenu.
      set
      {
        menuContext = value;
        foreach (var item in items)
        {
          item.SetMenuContext(value);
        }
      }
    }


    object IExtensibleMenuItems.GetItem(int index)
    {
      EnsureValidItemIndex(index);
      return items[index].GetExtensibleMenuItem();
    }

    public string GetItemGroup(int index)
    {
      EnsureValidItemIndex(index);
      var groupIndex = GetGroupIndex(index);
      return itemGroups[groupIndex].Name;
    }

    /// <summary>
    /// Only groups after the removed item's group move down by one, because that group ends one
    /// slot earlier. For example, starts [0,3,5] and removing index 1 gives [0,2,4]. The item is
    /// destroyed after it leaves the list.
    /// </summary>
    public void RemoveItem(int index)
    {
      EnsureValidItemIndex(index);
      var groupIndex = GetGroupIndex(index);
      var removed = items[index];
      items.RemoveAt(index);
      for (int i = groupIndex + 1; i < itemGroups.Length; i++)
      {
        itemGroups[i].StartIndex--;
      }
      removed.Destroy();
    }

    /// <summary>
    /// Items are destroyed before the list is emptied. Groups are kept but all start at 0 again.
    /// </summary>
    public void Clear()
    {
      foreach (var item in items)
      {
        item.Destroy();
      }
      items.Clear();
      for (int i = 0; i < itemGroups.Length; i++)
      {
        itemGroups[i].StartIndex = 0;
      }
    }

    public IExtensibleMenuButton AddButtonToGroup(string commandId, string itemGroup)
    {
      return InsertButtonIntoGroup(commandId, itemGroup, -1);
    }

    public IExtensibleMenuButton InsertButtonIntoGroup(string commandId, string itemGroup, int indexInGroup)
    {
      var result = CreateMenuButton(commandId);
      InsertItemIntoGroup(result, itemGroup, indexInGroup);
      return result;
    }

    /// <summary>
    /// Accepts only FrameCommand instances. The item is appended at the end without shifting group
    /// starts, so it lands in the last group, and beginGroup becomes its own separator flag.
    /// </summary>
    public void AddCommand(IFrameCommand command, bool beginGroup)
    {
      Guard.NotNull(command, "command");
      var frameCommand = command as FrameCommand;
      Guard.ThrowInvalidArgumentIf(frameCommand == null, "Not a valid command: " + command.CommandID);
      var item = new ContextMenuButtonViewModel(frameCommand, commandRegistry)
      {
        HasSeparator = beginGroup
      };
      item.SetMenuContext(MenuContext);
      items.Add(item);
    }

    IMenuButton IMenuItems.AddButton(string commandId)
    {
      return (IMenuButton)AddButton(commandId);
    }

    /// <summary>
    /// Appends at the end like AddCommand and returns the submenu's nested collection so the caller
    /// can fill it.
    /// </summary>
    public IMenuItems AddSubmenu(string caption, bool beginGroup)
    {
      Guard.NotEmpty(caption, "caption");
      var item = CreateSubMenu(caption, beginGroup);
      items.Add(item);
      return item.MenuItems;
    }

    public IExtensibleMenuButton AddButton(string commandId)
    {
      return InsertButton(commandId, -1);
    }

    public IExtensibleMenuButton InsertButton(string commandId, int index)
    {
      var item = CreateMenuButton(commandId);
      InsertItem(item, index);
      return item;
    }

    public IExtensibleMenuItems AddSubmenuToGroup(string caption, string itemGroup)
    {
      Guard.NotEmpty(caption, "caption");
      return InsertSubmenuIntoGroup(caption, itemGroup, -1);
    }

    public IExtensibleMenuItems InsertSubmenuIntoGroup(string caption, string itemGroup, int groupIndex)
    {
      Guard.NotEmpty(caption, "caption");
      var item = CreateSubMenu(caption);
      InsertItemIntoGroup(item, itemGroup, groupIndex);
      return item.MenuItems;
    }

    public IExtensibleMenuItems AddSubmenu(string caption)
    {
      Guard.NotEmpty(caption, "caption");
      return InsertSubmenu(caption, -1);
    }

    public IExtensibleMenuItems InsertSubmenu(string caption, int index)
    {
      Guard.NotEmpty(caption, "caption");
      var item = CreateSubMenu(caption);
      InsertItem(item, index);
      return item.MenuItems;
    }

    public bool HasSeparator(int index)
    {
      EnsureValidItemIndex(index);
      return items[index].HasSeparator;
    }

    public void SetSeparator(int index, bool hasSeparator)
    {
      EnsureValidItemIndex(index);
      items[index].HasSeparator = hasSeparator;
    }

    /// <summary>
    /// Returns the index of the first item whose key matches, or -1. Buttons and submenus each
    /// decide what "matching" means.
    /// </summary>
    public int FindItem(string key)
    {
      Guard.NotEmpty(key, "key");
      for (int i = 0; i < items.Count; i++)
      {
        if (items[i].HasKey(key))
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// An unknown group name is logged and otherwise ignored. Null is treated as the unnamed group.
    /// </summary>
    public void SetGroupSeparator(string itemGroup, bool hasSeparator)
    {
      if (itemGroup == null)
      {
        itemGroup = string.Empty;
      }
      int index = Array.FindIndex(itemGroups, gi => gi.Name == itemGroup);
      if (index < 0)
      {
        Log.Warning("Unknown item group, ignored: " + itemGroup);
      }
      if (index >= 0)
      {
        itemGroups[index].HasSeparator = hasSeparator;
      }
    }

    /// <summary>
    /// Returns false for an unknown group, after logging a warning.
    /// </summary>
    public bool HasGroupSeparator(string itemGroup)
    {
      if (itemGroup == null)
      {
        itemGroup = string.Empty;
      }
      int index = Array.FindIndex(itemGroups, gi => gi.Name == itemGroup);
      if (index < 0)
      {
        Log.Warning("Unknown item group, ignored: " + itemGroup);
      }
      return index >= 0 && itemGroups[index].HasSeparator;
    }

    /// <summary>
    /// Yields each item's extensible-menu object; for a submenu that is its nested collection.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
      foreach (var item in items)
      {
        yield return item.GetExtensibleMenuItem();
      }
    }

    /// <summary>
    /// Builds the sequence a view binds to. Each item is refreshed first, so Visible reflects
    /// current state. A separator goes before a visible item that is not the first visible one when
    /// it either enters a group whose separator flag is set or carries its own separator. For
    /// example, groups A(start 0) and B(start 2, separator on) with three visible items give item0,
    /// item1, separator, item2.
    /// </summary>
    internal List<ContextMenuItemViewModel> GetItems(bool addEmptyMenuClue = true)
    {
      var result = new List<ContextMenuItemViewModel>();
      string previousGroup = string.Empty;
      if (items.Where(item => item.IsDefaultItem).Count() > 1)
      {
        Log.Error("More than one item is marked as default item.");
      }
      for (int i = 0; i < items.Count; i++)
      {
        var item = items[i];
        item.UpdateState();
        string itemGroup = GetItemGroup(i);
        bool isFirstVisible = IsFirstVisible(i);
        // previousGroup is updated for hidden items too, so a group change across a hidden item is
        // seen at the hidden item and no group separator follows it.
        if (i > 0 && item.Visible)
        {
          if ((previousGroup != itemGroup && HasGroupSeparatorAt(i) && !isFirstVisible) || (item.HasSeparator && !isFirstVisible))
          {
            result.Add(new ContextMenuSeparatorViewModel());
          }
        }
        previousGroup = itemGroup;
        result.Add(item);
      }
      if (addEmptyMenuClue)
      {
        // Separators are only added before visible items, so this test fails exactly when no real
        // item is visible.
        if (!result.Any(item => item.Visible))
        {
          var emptyMenuClue = TryGetCommand("Application.Command.EmptyMenuClue");
          if (emptyMenuClue != null)
          {
            result.Add(new ContextMenuButtonViewModel(emptyMenuClue, commandRegistry));
          }
        }
      }
      // Asks WPF to re-evaluate CanExecute for commands, so the freshly built items show current
      // enabled states.
      CommandManager.InvalidateRequerySuggested();
      return result;
    }

    internal void UpdateState()
    {
      foreach (var item in items)
      {
        item.UpdateState();
      }
    }

    /// <summary>
    /// Scans from the start of the list, so a full GetItems pass costs time quadratic in the item
    /// count.
    /// </summary>
    private bool IsFirstVisible(int index)
    {
      var result = true;
      for (int i = 0; i < index; i++)
      {
        if (items[i].Visible)
        {
          result = false;
          break;
        }
      }
      return result;
    }

    /// <summary>
    /// Returns the flag of the last group whose start is at or below the index. With empty groups
    /// sharing one start, the later group wins.
    /// </summary>
    private bool HasGroupSeparatorAt(int index)
    {
      bool hasSeparator = false;
      foreach (var groupInfo in itemGroups)
      {
        if (index < groupInfo.StartIndex)
        {
          break;
        }
        hasSeparator = groupInfo.HasSeparator;
      }
      return hasSeparator;
    }

    private void EnsureValidItemIndex(int index)
    {
      Guard.ThrowArgumentOutOfRangeIf(index < 0 || index >= items.Count, "index");
    }

    /// <summary>
    /// A null or empty id returns null without logging; an unregistered id is logged. Either way
    /// the caller still builds a button around a null command.
    /// </summary>
    private FrameCommand TryGetCommand(string commandId)
    {
      FrameCommand command = null;
      if (!string.IsNullOrEmpty(commandId))
      {
        command = commandRegistry.TryGetCommand(commandId);
        if (command == null)
        {
          Log.Error("Unknown command ID, ignored: " + commandId);
        }
      }
      return command;
    }

    private ContextMenuButtonViewModel CreateMenuButton(string commandId, bool hasSeparator = false)
    {
      var result = new ContextMenuButtonViewModel(TryGetCommand(commandId), commandRegistry) { HasSeparator = hasSeparator };
      result.SetMenuContext(MenuContext);
      return result;
    }

    private ContextSubMenuViewModel CreateSubMenu(string caption, bool hasSeparator = false)
    {
      Guard.NotEmpty(caption, "caption");
      var result = new ContextSubMenuViewModel(menuSupport, commandRegistry)
      {
        Caption = caption,
        HasSeparator = hasSeparator
      };
      result.SetMenuContext(MenuContext);
      return result;
    }

    /// <summary>
    /// When the group is unknown, the item is appended at the end and no group start moves.
    /// </summary>
    private void InsertItemIntoGroup(ContextMenuItemViewModel item, string itemGroup, int indexInGroup)
    {
      var indexes = GetInsertionIndex(itemGroup, indexInGroup);
      if (indexes != null)
      {
        if (indexes.Item1 >= items.Count)
        {
          items.Add(item);
        }
        else
        {
          items.Insert(indexes.Item1, item);
        }
        // Only groups after the target group shift. The target group grows by one, and later
        // groups start one slot later.
        for (int i = indexes.Item2 + 1; i < itemGroups.Length; i++)
        {
          itemGroups[i].StartIndex++;
        }
      }
      else
      {
        items.Add(item);
      }
    }

    // The item index to be inserted at and the group index is being inserted into.
    private Tuple<int, int> GetInsertionIndex(string itemGroup, int indexInGroup)
    {
      // Examples with groups A(start 0) and B(start 3) and five items: A with index 1 gives 1; A
      // with 7 or any negative value clamps to 3, the end of A; B with a negative value gives 5,
      // the end of the list.
      if (itemGroup == null)
      {
        itemGroup = string.Empty;
      }
      for (var groupIndex = 0; groupIndex < itemGroups.Length; groupIndex++)
      {
        var groupInfo = itemGroups[groupIndex];
        if (groupInfo.Name == itemGroup)
        {
          int insertAt = groupInfo.StartIndex + indexInGroup;
          if (groupIndex + 1 < itemGroups.Length)
          {
            var nextGroupInfo = itemGroups[groupIndex + 1];
            if (indexInGroup < 0 || insertAt >= nextGroupInfo.StartIndex)
            {
              insertAt = nextGroupInfo.StartIndex;
            }
          }
          else if (indexInGroup < 0 || insertAt >= items.Count)
          {
            insertAt = items.Count;
          }
          return new Tuple<int, int>(insertAt, groupIndex);
        }
      }
      Log.Warning("Menu item group not found, ignored: " + itemGroup);
      return null;
    }

    /// <summary>
    /// An out-of-range index, including -1, means append. The loop walks groups from last to first
    /// and shifts each one starting at or after the insertion point. With starts [0,2,5] and
    /// insertion at 2, the starts become [0,3,6], so the new item joins the group ending there.
    /// Group 0 is never shifted and keeps start 0.
    /// </summary>
    private void InsertItem(ContextMenuItemViewModel item, int index)
    {
      if (index >= 0 && index < items.Count)
      {
        items.Insert(index, item);
      }
      else
      {
        index = items.Count;
        items.Add(item);
      }
      for (int i = itemGroups.Length - 1; i > 0; i--)
      {
        GroupInfo gi = itemGroups[i];
        if (gi.StartIndex < index)
        {
          break;
        }
        gi.StartIndex++;
      }
    }

    /// <summary>
    /// Returns the last group whose start is at or below itemIndex, defaulting to group 0. With
    /// starts [0,2,2,5], index 2 maps to group 2, index 4 to group 2, and index 5 to group 3.
    /// </summary>
    private int GetGroupIndex(int itemIndex)
    {
      var groupIndex = 0;
      for (int i = 1; i < itemGroups.Count(); i++)
      {
        if (itemIndex < itemGroups[i].StartIndex)
        {
          break;
        }
        groupIndex = i;
      }
      return groupIndex;
    }

    private static readonly string[] DefaultItemGroups = { string.Empty };

    /// <summary>
    /// A group holds its name, its separator flag and the index of its first item. It ends where
    /// the next group starts, or at the end of the item list.
    /// </summary>
    private class GroupInfo
    {
      internal GroupInfo(string name)
      {
        Guard.NotNull(name, "name");
        Name = name;
        HasSeparator = false;
        StartIndex = 0;
      }

      internal string Name
      {
        get;
      }

      internal bool HasSeparator
      {
        get;
        set;
      }

      internal int StartIndex
      {
        get;
        set;
      }
    }

    readonly IContextMenuSupport menuSupport;
    readonly IFrameCommandRegistry commandRegistry;
    readonly List<ContextMenuItemViewModel> items = new List<ContextMenuItemViewModel>();
    string menuKey;
    /// <summary>
    /// Starts with one unnamed group covering all items until Key or ItemGroups replaces it.
    /// </summary>
    GroupInfo[] itemGroups = { new GroupInfo(string.Empty) };
    IExtensibleMenuContext menuContext;
  }
}
