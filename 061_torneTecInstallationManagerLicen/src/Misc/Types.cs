/*
 * Declares five enums with no methods or attributes; each member takes its number from its
 * position, starting at zero, so reordering members changes the integer behind any value stored or
 * compared as a number.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.Misc
{
    public enum LicenseContainerAccess
    {
        Local,
        Lan, 
        FileBased, 
        TornetecHardwareBased
    }

    public enum LicenseContainerInfoSource
    {
        Direct,
        FileBased,
        ImplicitFileBased, 
        TornetecHardware
    }

    public enum LicenseInfoSource
    {
        Container,
        Ticket
    }

    public enum MigrationType
    {
        TeldevelBoxToCmDongleUfc,
        CmDongleNonUfcToCmCongleUfc,
        TeldevelBoxDeactivation
    }

    public enum TicketIdInputMode
    {
        Explicit,
        DirectContainerAccess,
        FileBasedContainerAccess,
        ImplicitFileBasedContainerAccess
    }
}
