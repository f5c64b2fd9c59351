/*
 * Picks the container style for a support information item: groups get GroupStyle, categories get
 * CategoryStyle, and anything else gets InformationStyle, which is null if never assigned.
 */
using torneTec.SupportManager.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SupportManager.Views
{
  class SupportInformationStyleSelector : StyleSelector
  {
    internal Style CategoryStyle
    {
      get;
      set;
    }

    internal Style GroupStyle
    {
      get;
      set;
    }

    internal Style InformationStyle
    {
      get;
      set;
    }

    public override Style SelectStyle(object item, DependencyObject container)
    {
      Style style = InformationStyle;

      // The group test comes first, so an item that is both a group and a category gets
      // GroupStyle.
      ISupportInformationGroup group = item as ISupportInformationGroup;
      if (group != null)
      {
        style = GroupStyle;
      }
      else
      {
        ISupportInformationCategory category = item as ISupportInformationCategory;
        if (category != null)
        {
          style = CategoryStyle;
        }
        // else use execution default
      }

      return style;
    }
  }
}
