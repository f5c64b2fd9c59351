using System.IO;
using System.Reflection;
using System.Text;

namespace torneTec.PlatformManagement.FwManagerCmd
{
    class HelpManager
    {
        /// <summary>
        /// Method for getting the help string with command-line parameters
        /// </summary>
        /// <returns>The help text as a string ready to be printed to the command-line</returns>
        internal static string GetHelpText()
        {
            // The resource name has to match the file that the help generator writes.
            Stream stream; // Stream with the help text resource in it.
            string helpText; // string with the help text to be returned

            // Using "using" so that the resource gets disposed automatically afterwards
            using (stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("FwManagerCmdHelp.txt")!)
            {
                // Read the entire stream (Note: UTF8 encoding should be used to get the fancy dots as they are in the text file.)
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                {
                    helpText = reader.ReadToEnd();
                }
            }

            return helpText;
        }
    }
}
