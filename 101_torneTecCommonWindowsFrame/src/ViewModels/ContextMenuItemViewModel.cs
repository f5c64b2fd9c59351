/*
 * Abstract base for entries in a context menu collection. Subclasses supply visibility, control
 * type, key matching, state refresh and menu-context propagation. The owning collection calls
 * these members while it builds and tears down menus.
 */
using torneTec.Common.ExtensibleContextMenus;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  /// <summary>
  /// View model for context menu entries.
  /// </summary>
  internal abstract class ContextMenuItemViewModel : ViewModelBase
  {
    /// <summary>
    /// When set, the owning collection places a separator before this item, but only if the item is
    /// visible and is not the first visible entry.
    /// </summary>
    internal bool HasSeparator
    {
      get;
      set;
    }

    /// <summary>
    /// Always reads as false and ignores writes; subclasses override it to mark a default entry.
    /// </summary>
    public virtual bool IsDefaultItem
    {
      get => false;
      set { }
    }

    public abstract bool Visible
    {
      get;
    }

    internal abstract ControlType Type
    {
      get;
    }

    internal abstract void Destroy();

    internal abstract bool HasKey(string key);

    internal abstract void UpdateState();

    internal abstract void SetMenuContext(IExtensibleMenuContext menuContext);

    internal abstract object GetExtensibleMenuItem();
  }
}
