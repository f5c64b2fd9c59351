/*
 * Declares the view-model contracts used to build menus and ribbon groups. IMenuItemsViewModel
 * adds items from frame commands or control descriptions and returns each created view model for
 * further setup. Labels and separators return nothing. The file also defines help opening, ribbon
 * control sizes, a post-configuration hook and message dialogs.
 */
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.ViewModels
{
   internal interface IWindowHelpOpener
   {
      /// <summary>
      /// Along with the bool result, helpId is an out parameter, so it is always assigned.
      /// </summary>
      bool OpenHelp(out string helpId);
   }

   internal interface IMenuItemsViewModel
   {
      MenuButtonViewModel AddButton(FrameCommand command);
      SubMenuViewModel AddSubMenu(FrameCommand command);
      SplitButtonViewModel AddSplitButton(FrameCommand command);
      SplitPopupButtonViewModel AddSplitPopupButton(FrameCommand command, PopupButtonControl control);
      RibbonButtonGroupViewModel AddButtonGroup();
      MenuExpanderViewModel AddMenuExpander(MenuExpander expander);
      EditBoxViewModel AddEditBox(EditBox editBox);
      ComboBoxViewModel AddComboBox(ComboBox comboBox);
      void AddLabel(string caption);
      void AddSeparator();
   }

   internal enum RibbonControlStyle
   {
      Auto,
      Large,
      SmallWithText,
      SmallWithoutText,
   }

   internal interface IRibbonGroupItemViewModel
   {
      bool PostProcessConfiguration();
   }

   internal interface IMessageDialogs
   {
      bool ConfirmMessage(IMessageInfo message);
      void DisplayMessage(IMessageInfo message);
   }
}
