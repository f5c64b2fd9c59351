/*
 * Represents a submenu entry that owns a nested item collection, built from the same menu support
 * and command registry as its parent. Refresh, destroy and context changes pass straight through
 * to that nested collection. Its key is the nested collection's Key.
 */
using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System.Collections.Generic;
using System.Windows.Input;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class ContextSubMenuViewModel : ContextMenuItemViewModel
  {
    public ContextSubMenuViewModel(IContextMenuSupport menuSupport, IFrameCommandRegistry commandRegistry)
    {
      this.menuItems = new ContextMenuItemsCollection(menuSupport, commandRegistry);
    }

    public override bool Visible => true;

    public IReadOnlyList<ContextMenuItemViewModel> ChildItems
    {
      // Calls GetItems on each access, so every read refreshes child states and rebuilds the
      // separators and any empty-menu entry.
      get => menuItems.GetItems();
    }

    public string Caption
    {
      // The caption is stored as assigned, and only the getter converts its access-key notation.
      get => StringMethods.ConvertClassicToWpfMenuAccessKey(caption);
      set
      {
        caption = value;
        OnPropertyChanged(nameof(Caption));
      }
    }

    internal override ControlType Type => ControlType.SubMenu;

    internal ContextMenuItemsCollection MenuItems => menuItems;

    internal override void Destroy()
    {
      menuItems.Clear();
    }

    internal override void SetMenuContext(IExtensibleMenuContext menuContext)
    {
      menuItems.MenuContext = menuContext;
    }

    internal override void UpdateState()
    {
      menuItems.UpdateState();
    }

    internal override bool HasKey(string key)
    {
      return menuItems.Key == key;
    }

    internal override object GetExtensibleMenuItem()
    {
      // Callers of the extensible API receive the nested collection rather than this view model.
      return MenuItems;
    }

    readonly ContextMenuItemsCollection menuItems;
    string caption;
  }
}
