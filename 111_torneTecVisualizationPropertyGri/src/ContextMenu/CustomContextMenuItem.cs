using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  /// <summary>
  /// Default implementation of the <see cref="ICustomContextMenuItem"/> interface. Indicates any
  /// further child items contained in <see cref="ChildItems"/>.
  /// </summary>
  public class CustomContextMenuItem : ICustomContextMenuItem
  {
    #region Members

    /// <summary>
    /// Created once in the constructor and never replaced, so callers can hold on to ChildItems and
    /// add to it at any time.
    /// </summary>
    private readonly ICustomContextMenuItems childItems;
    private CheckState checkState;

    #endregion
    #region Constructor

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public CustomContextMenuItem()
    {
      // ChildItems is never null for this class, so the merger can walk its children without a
      // null check.
      childItems = new CustomContextMenuItems();
    }

    #endregion
    #region Events

    /// <summary>
    /// Will be invoked when the item is selected by the user.
    /// </summary>
    public event System.EventHandler ActionPerformed;

    #endregion
    #region Properties

    /// <summary>
    /// The check state for this item.
    /// </summary>
    public virtual CheckState CheckState
    {
      get
      {
        // Stored only; setting it does not raise an event or repaint, so changes are seen the next
        // time a menu is built.
        return checkState;
      }
      set
      {
        checkState = value;
      }
    }

    /// <summary>
    /// List of child custom context menu items.
    /// </summary>
    public virtual ICustomContextMenuItems ChildItems
    {
      get
      {
        return childItems;
      }
    }

    /// <summary>
    /// Informs whether this item should be enabled or not.
    /// </summary>
    public virtual bool Enabled
    {
      get;
      set;
    }

    /// <summary>
    /// Image for this item.
    /// </summary>
    public virtual Image Image
    {
      get;
      set;
    }

    /// <summary>
    /// Whether a separator line should be drawn behind this item or not.
    /// </summary>
    public virtual bool SeperatorAfter
    {
      get;
      set;
    }

    /// <summary>
    /// Whether a separator line should be drawn in front of this item or not.
    /// </summary>
    public virtual bool SeperatorBefore
    {
      get;
      set;
    }

    /// <summary>
    /// Shorcut key display string for this item.
    /// </summary>
    public virtual string ShortcutKeyDisplayString
    {
      get;
      set;
    }

    /// <summary>
    /// Menu text for the item to be shown in the context menu.
    /// </summary>
    public virtual string Text
    {
      get;
      set;
    }

    #endregion
    #region Methods

    /// <summary>
    /// Allows execution of an individual action and the execution of custom handlers
    /// of the <see cref="ActionPerformed"/> event. For example, this method can be used
    /// to open a website in the standard browser. Another handler could then intercept
    /// the actual action.
    /// </summary>
    public virtual void PerformAction()
    {
    }

    /// <summary>
    /// Returns the menu string. This method is overriden for diagnostic purposes.
    /// </summary>
    /// <returns>The menu text of this item.</returns>
    public override string ToString()
    {
      // Can be null when Text was never set, which is allowed for an override of ToString.
      return Text;
    }

    #endregion
    #region Protected Method

    /// <summary>
    /// Toplevel event invocation. Should be called by derived classes that override
    /// <see cref="PerformAction"/>.
    /// </summary>
    protected internal void OnActionPerformed()
    {
      // The null check keeps the call from failing when no handler is subscribed; a handler
      // removed on another thread between the check and the call is not covered.
      if (ActionPerformed != null)
      {
        // A fresh EventArgs is passed on every call, so handlers carry no data from the item
        // beyond the sender.
        ActionPerformed(this, new System.EventArgs());
      }
    }

    #endregion
  }
}
