/*
 * Builds the help text once, at construction: a title and header from HelpText, plus the GUI
 * variant of the command list taken from resources. ShowHelp then shows that text in a modal
 * HelpDialog as often as it is called.
 */
namespace torneTec.SetupGen.PreMastersetup.SetupGui.Help
{
    using System;

    using Core.Implementation;
    using Core.Interfaces;

    using Dialogs;

    using Properties;

    public class PreMsHelp
    {
        private readonly IPreMsLogger logger;
        private string helpText { get; set; }
        private string helpTitle { get; set; }
        public PreMsHelp(IPreMsLogger logger)
        {
            this.logger = logger;
            var pre = new HelpText(this.logger);
            this.helpTitle = pre.GetHelpTitle();
            this.helpText = pre.GetHelpHeaderText() + Environment.NewLine + Resources.HelpStringCommands_Gui_Variant;
        }

        public void ShowHelp()
        {
            // The initializer sets the dialog caption and fills its nested text box; ShowDialog
            // then blocks the calling thread until the user closes the dialog.
            var hd = new HelpDialog()
                         {
                             Text = this.helpTitle,
                             textBoxHelpText = { Text = this.helpText }
                         };
            hd.ShowDialog();
        }
    }
}
