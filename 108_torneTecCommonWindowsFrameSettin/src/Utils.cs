/*
 * Wraps each string argument, in order, in a ParameterListItem so that message texts can be filled
 * from plain strings. Passing no arguments gives an empty array.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.Common.Windows.Frame.SettingsManager
{
    static class Utils
    {
        internal static ParameterListItem[] MessageParameters(params string[] arguments)
        {
            ParameterListItem[] parameters = new ParameterListItem[arguments.Length];
            for (int index = 0; index < arguments.Length; ++index)
                parameters[index] = new ParameterListItem(arguments[index]);
            return parameters;
        }
    }
}
