/*
 * Master helpset version and force flag, set by the reader, checked by the validator.
 */
using torneTec.Common.Help.HelpInstaller.FileHandling.Helpset;

namespace torneTec.Common.Help.HelpInstaller.FileHandling.Interfaces
{
    public interface IMasterHelpsetMetaData
    {
        MasterHelpsetVersion? Version { get; set; }
        bool IgnoreVersion { get; set; }
    }
}
