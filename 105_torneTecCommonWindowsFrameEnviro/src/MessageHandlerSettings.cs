/*
 * Carries the values MessageManager reads while setting up the message handler: resource path,
 * trace submission switch, log metadata, display texts and the help button switch.
 */
namespace torneTec.Common.Windows.Frame.Environment
{
	internal class MessageHandlerSettings
	{
		internal string MessageResourcePath { get; set; }

		internal bool SubmitTraceMessages { get; set; }

		internal string InstallationGuid { get; set; }

		internal string ApplicationUniqueName { get; set; }

		internal string ApplicationDisplayName { get; set; }

		internal string ApplicationVersion { get; set; }

		internal string ProductInformation { get; set; }

		internal bool ShowMessageHelpButton { get; set; }
	}
}
