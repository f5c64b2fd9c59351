/*
 * Builds the tree of command templates offered when customizing the ribbon or quick access
 * toolbar. The constructor walks the ribbon in a fixed order: backstage buttons, visible
 * non-custom tabs and their groups, the original quick access items, then the customization
 * controls. Each section becomes a caption node that is added only if it ended up with children.
 * forQat picks the validity flag for tab and customization-control items, which are walked
 * recursively by AddMenuItem. Selection reported by child nodes is stored in SelectedItem.
 */
using System.Collections.Generic;
using torneTec.Common.Windows.Frame.Utilities;
using System.Linq;
using DevExpress.Xpf.Ribbon;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class CustomCommandTemplatesViewModel : ViewModelBase
  {
    /// <summary>
    /// The whole tree is built once here; later ribbon changes are not picked up.
    /// </summary>
    internal CustomCommandTemplatesViewModel(RibbonViewModel ribbon, bool forQat)
    {
      Guard.NotNull(ribbon, "ribbon");
      CollectCommands(ribbon, forQat);
    }

    public List<CustomCommandTemplateViewModel> Items
    {
      get;
    } = new List<CustomCommandTemplateViewModel>();

    internal CustomCommandTemplateViewModel SelectedItem
    {
      get;
      set;
    }

    internal void OnSelectionChanged(CustomCommandTemplateViewModel template)
    {
      SelectedItem = template;
    }

    /// <summary>
    /// Recursion runs depth-first, so a node is added to its parent only after its own children are
    /// collected. A hidden item drops its whole subtree. An invalid item becomes a disabled caption
    /// node and is kept only if some descendant was added.
    /// </summary>
    private static void AddMenuItem(CustomCommandTemplatesViewModel templates, 
      CustomCommandTemplateViewModel template, MenuItemViewModel menuItem, bool forQat)
    {
      if (menuItem.IsVisibleForCustomization)
      {
        // If it's unsupported, then use only caption (not a complete command)
        bool valid = forQat ? menuItem.IsValidForQuickAccessToolbar : menuItem.IsValidForCustomization;
        var submenu = valid ? new CustomCommandTemplateViewModel(templates, menuItem) : 
          new CustomCommandTemplateViewModel(templates, menuItem.Caption, true);
        if (menuItem.RawChildItems != null)
        {
          foreach (var item in menuItem.RawChildItems)
          {
            AddMenuItem(templates, submenu, item, forQat);
          }
        }
        // Caption-only nodes without entries are dropped, so disabled entries never appear alone;
        // Command is null for them.
        if ((submenu.Command != null || submenu.Items.Count > 0) && submenu.Caption != null)
        {
          template.Items.Add(submenu);
        }
      }
    }

    private void CollectCommands(RibbonViewModel ribbon, bool forQat)
    {
      var backstageView = new CustomCommandTemplateViewModel(this, ribbon.Backstage.Caption);
      // Backstage buttons are added as commands without the forQat validity check.
      foreach (var item in ribbon.Backstage.Items.OfType<MenuButtonViewModel>().Where(b => b.IsVisibleForCustomization))
      {
        backstageView.Items.Add(new CustomCommandTemplateViewModel(this, item));
      }
      if (backstageView.Items.Count > 0)
      {
        Items.Add(backstageView);
      }
      // Tab and group captions become plain header nodes; a group with no surviving items is
      // dropped, and so is a tab with no surviving groups.
      foreach (var tab in ribbon.DefaultTabSet.Tabs.Where(tab => tab.Visible && !tab.IsCustom))
      {
        var tabTemplate = new CustomCommandTemplateViewModel(this, tab.Caption);
        foreach (var group in tab.Groups.Where(group => group.Visible && !group.IsCustom))
        {
          var groupTemplate = new CustomCommandTemplateViewModel(this, group.Caption);
          foreach (var item in group.AllItems)
          {
            AddMenuItem(this, groupTemplate, item, forQat);
          }
          // The option button is appended after the group's items and is not checked for validity.
          if (group.OptionButton != null && group.OptionButton.IsVisibleForCustomization)
          {
            groupTemplate.Items.Add(new CustomCommandTemplateViewModel(this, group.OptionButton));
          }
          if (groupTemplate.Items.Count > 0)
          {
            tabTemplate.Items.Add(groupTemplate);
          }
        }
        if (tabTemplate.Items.Count > 0)
        {
          Items.Add(tabTemplate);
        }
      }
      var qatTemplate = new CustomCommandTemplateViewModel(this, Resource.QuickAccessToolbarCaption);
      // OriginalItems is used rather than the current bar contents; these entries also skip the
      // validity check.
      foreach (var item in ribbon.QuickAccessBar.OriginalItems.Where(it => it.IsVisibleForCustomization))
      {
        qatTemplate.Items.Add(new CustomCommandTemplateViewModel(this, item));
      }
      if (qatTemplate.Items.Count > 0)
      {
        Items.Add(qatTemplate);
      }
      var ccTemplate = new CustomCommandTemplateViewModel(this, Resource.RibbonCustomizationControlsCaption);
      foreach (var item in ribbon.CustomizationControls.Items)
      {
        AddMenuItem(this, ccTemplate, item, forQat);
      }
      if (ccTemplate.Items.Count > 0)
      {
        Items.Add(ccTemplate);
      }
    }
  }
}
