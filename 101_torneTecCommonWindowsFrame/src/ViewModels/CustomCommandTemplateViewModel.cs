/*
 * Forms one node of the command-template tree used for customization. A node either wraps a menu
 * item, taking its caption and icon, or is a caption-only header or disabled entry with no
 * command. Selecting a node reports it to the owning template set.
 */
using System.Collections.Generic;
using torneTec.Common.Windows.Frame.Utilities;
using System.Windows.Media;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  internal class CustomCommandTemplateViewModel : ViewModelBase
  {
    private readonly CustomCommandTemplatesViewModel templates;
    private bool isSelected;

    /// <summary>
    /// Wraps an item as a usable command that is never disabled; the caption is copied once and is
    /// not updated later.
    /// </summary>
    internal CustomCommandTemplateViewModel(CustomCommandTemplatesViewModel templates, MenuItemViewModel item)
    {
      Guard.NotNull(templates, "templates");
      Guard.NotNull(item, "item");
      this.templates = templates;
      Command = item;
      Caption = item.Caption;
      IsDisabled = false;
    }

    /// <summary>
    /// Builds a caption-only node with a null Command, so Icon is null.
    /// </summary>
    internal CustomCommandTemplateViewModel(CustomCommandTemplatesViewModel templates, string caption, bool isDisabled = false)
    {
      Guard.NotNull(templates, "templates");
      this.templates = templates;
      Caption = caption;
      IsDisabled = isDisabled;
    }

    public string Caption
    {
      get;
    }

    public List<CustomCommandTemplateViewModel> Items
    {
      get;
    } = new List<CustomCommandTemplateViewModel>();

    public ImageSource Icon => Command?.Icon;

    public bool IsDisabled
    {
      get;
    }

    /// <summary>
    /// Only a change to true is reported to the owner; deselecting leaves the owner's SelectedItem
    /// unchanged.
    /// </summary>
    public bool IsSelected
    {
      get => isSelected;
      set
      {
        if (value != isSelected)
        {
          isSelected = value;
          OnPropertyChanged("IsSelected");
          if (isSelected)
          {
            templates.OnSelectionChanged(this);
          }
        }
      }
    }

    internal MenuItemViewModel Command
    {
      get;
    }
  }
}
