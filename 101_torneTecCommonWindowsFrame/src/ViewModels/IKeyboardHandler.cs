/*
 * Declares a handler whose bool result reports whether it handled the shortcut.
 */
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.ViewModels
{
   internal interface IKeyboardHandler
   {
      bool HandleKey(ShortcutKey gesture);
   }
}
