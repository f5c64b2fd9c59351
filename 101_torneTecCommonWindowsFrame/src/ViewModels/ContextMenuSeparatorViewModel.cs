/*
 * Marks a divider inside the display list built by GetItems. It is always visible, does nothing on
 * refresh, context change or destroy, matches no key, and refuses to be exposed as an extensible
 * menu item.
 */
using torneTec.Common.ExtensibleContextMenus;
using System;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class ContextMenuSeparatorViewModel : ContextMenuItemViewModel
  {
    public override bool Visible => true;

    internal override ControlType Type => ControlType.Separator;

    internal override void Destroy()
    {
    }

    internal override bool HasKey(string key)
    {
      return false;
    }

    internal override void UpdateState()
    {
    }

    internal override void SetMenuContext(IExtensibleMenuContext menuContext)
    {
    }

    internal override object GetExtensibleMenuItem()
    {
      throw new InvalidOperationException("menu separator may not be used in context menu model");
    }
  }
}
