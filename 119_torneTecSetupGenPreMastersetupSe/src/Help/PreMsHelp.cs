/*
 * Builds the console help text once, in the constructor. It joins a title and header from HelpText
 * with the command-variant resource string, and ShowHelp prints the two parts in that order.
 */
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using Resources = torneTec.SetupGen.PreMastersetup.SetupCmd.Properties.Resources;
using System;

namespace torneTec.SetupGen.PreMastersetup.SetupCmd.Help
{
    public class PreMsHelp
    {
        #region Construction

        public PreMsHelp(IPreMsLogger logger)
        {
            this.logger = logger;
            IHelpText helpText = new HelpText(this.logger);
            // The title starts with two newlines, and the body ends with two newlines after the
            // command list, which keeps the help block apart from the surrounding console output.
            HelpTitle = Environment.NewLine + Environment.NewLine + helpText.GetHelpTitle();
            HelpText = helpText.GetHelpHeaderText() + Environment.NewLine + Resources.HelpStringCommands_Cmd_Variant + Environment.NewLine + Environment.NewLine;
        }

        #endregion Construction

        #region Private class members

        private readonly IPreMsLogger logger;

        #endregion Private class members

        private string HelpText { get; }

        private string HelpTitle { get; }

        #region Logic

        public void ShowHelp()
        {
            Console.WriteLine(HelpTitle);
            Console.WriteLine(HelpText);
        }

        #endregion Logic
    }
}
