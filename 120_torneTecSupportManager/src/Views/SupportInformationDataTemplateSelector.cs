/*
 * Picks the data template for a support information item from four template properties set from
 * outside. An unset property gives a null template. Wrappers and unrecognised items get
 * InformationTemplate, and categories get CategoryTemplate.
 */
using torneTec.SupportManager.Interfaces;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.SupportManager.Views
{
  class SupportInformationDataTemplateSelector : DataTemplateSelector
  {
    internal DataTemplate CategoryTemplate
    {
      get;
      set;
    }

    internal DataTemplate GeneralInformationTemplate
    {
      get;
      set;
    }

    internal DataTemplate InformationTemplate
    {
      get;
      set;
    }

    internal DataTemplate InstallationSetTemplate
    {
      get;
      set;
    }

    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      DataTemplate template = InformationTemplate;
      if (!(item is ISupportInformationWrapper))
      {
        ISupportInformationCategory category = item as ISupportInformationCategory;
        if (category != null)
        {
          template = CategoryTemplate;
        }
        else
        {
          // Installation sets are tested before general information, so an item implementing both
          // gets InstallationSetTemplate.
          if (item is IInstallationSetSupportInformation)
            template = InstallationSetTemplate;
          else if (item is IGeneralSupportInformation)
            template = GeneralInformationTemplate;

        }

      }

      return template;
    }
  }
}
