/*
 * Defines the kinds of ribbon controls and the callbacks that customization pages use to ask the
 * user for names, import and export files, icons and view sets to import. Message prompts come
 * from IMessageDialogs.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;

using torneTec.Common.FrameComponent;

namespace torneTec.Common.Windows.Frame.ViewModels
{
   internal enum ControlType
   {
      Unknown,
      Button,
      SubMenu,
      SplitButton,
      SplitPopupButton,
      ComboBox,
      EditBox,
      Label,
      Expander,
      Separator,
   }

   internal interface ICustomizeRibbonPageServices : IMessageDialogs
   {
      string AskForOtherName(string oldName);

      string AskForImportFile();
      string AskForExportFile();
   }

   internal interface ICustomizeViewSetsPageServices : IMessageDialogs
   {
      /// <summary>
      /// Both view set name prompts receive the existing names, so an answer can be checked against
      /// them.
      /// </summary>
      string AskForNewViewSetName(string activeViewSetName, IReadOnlyList<string> viewSetNames);
      string AskForOtherViewSetName(string oldName, IReadOnlyList<string> viewSetNames);
      BitmapSource AskForCustomIcon();
      string AskForImportFile();
      string AskForExportFile();
      bool AskForViewSetsToImport(List<IViewSet> viewSetsInImportFile);
   }

   internal interface IClosableDialog
   {
      void Close(bool answer);
   }
}
