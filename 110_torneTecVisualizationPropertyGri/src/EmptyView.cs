/*
 * Placeholder value view that draws nothing of its own, needs no inline editor and never matches a
 * search.
 */
using System.Windows.Forms;

#region Using Directives

#endregion

namespace torneTec.Visualization.PropertyGrid
{
  internal class EmptyView : ValueElementView
  {
    #region Constructor

    public EmptyView(ElementViewContext context)
      : base(context)
    {
    }
    #endregion

    #region Property
    public override bool NeedEditControl
    {
      get { return false; }
    }
    #endregion

    #region Methods
    public override bool Search(string searchPhrase)
    {
      return false;
    }

    /// <summary>
    /// Both search overloads return false whatever the phrase or pattern.
    /// </summary>
    public override bool Search(string searchPattern, bool withRegularExpressions)
    {
      return false;
    }

    #endregion

  }
}
