/*
 * Wraps one CmContainer for display and actions in a WPF view. Most properties read through to the
 * wrapped container and turn its flags into display text, or into booleans that drive alerts and
 * enabled commands. Any PropertyChanged from the container is forwarded as a change of all
 * properties, so bindings re-read every derived value. Selection state, check state and the list
 * of associated tickets are kept here, and replacing the ticket list also announces
 * HasUnconfirmedLicenseTransfers. The firmware update, delete and rename actions ask the user or
 * report results, and write thrown exceptions to the session log instead of letting them escape.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.ViewModels;

public class ContainerViewModel : INotifyPropertyChanged
{
    private bool isSelected;
    private bool isChecked;
    /// <summary>
    /// Starts as an empty list, so HasUnconfirmedLicenseTransfers can enumerate it before any
    /// tickets are assigned.
    /// </summary>
    private List<CmTicket> associatedTickets = [];

    internal ContainerViewModel(CmContainer wrappedItem)
    {
        this.WrappedItem = wrappedItem;
        // Any change on the wrapped container is forwarded with an empty property name, which WPF
        // bindings treat as all properties changed, so every derived text and flag below is read
        // again. The lambda captures this view model, so the container keeps it reachable while
        // the subscription exists.
        this.WrappedItem.PropertyChanged += (_, _) =>
        {
            this.OnPropertyChanged(string.Empty);
        };
    }

    public string Name => this.WrappedItem.Name;

    public string NamePreUfc => this.WrappedItem.GetNamePreUfc();

    public string Serial => this.WrappedItem.SerialNumber;

    public string TeldevelKeyId
    {
        get
        {
            // A null or empty key id is shown as "n/a" rather than as a blank cell.
            var result = this.WrappedItem.GetTeldevelKeyIdAsString();
            if (string.IsNullOrEmpty(result))
            {
                result = "n/a";
            }

            return result;
        }
    }

    public string Location => this.WrappedItem.Location.ToString();

    public string ServerName
    {
        get
        {
            // Containers that report hardware system info get the hardware type in front of the
            // server name. For example, hardware type "Box" and server "srv1" give "Box (srv1)";
            // all other containers show the bare server name.
            if (this.WrappedItem.TornetecHardwareSystemInfo != null)
            {
                return this.WrappedItem.TornetecHardwareSystemInfo.HardwareType + " (" + this.WrappedItem.ServerName + ")";
            }

            return this.WrappedItem.ServerName;
        }    
    }

    /// <summary>
    /// Same text as ServerName, so grouping the list by Host groups by this combined string.
    /// </summary>
    public string Host => this.ServerName;

    public string Type => this.WrappedItem.ContainerTypeName;

    public string Version => this.WrappedItem.Version;

    /// <summary>
    /// Text form of FirmwareUpdateRequired, giving readable group headers when the list is grouped
    /// by FirmwareUpdate.
    /// </summary>
    public string FirmwareUpdate
    {
        get
        {
            if (this.WrappedItem.FirmwareUpdateRequired)
            {
                return "required";
            }

            return "not required";
        }
    }

    public bool FirmwareUpdateRequired => this.WrappedItem.FirmwareUpdateRequired;

    public bool FirmwareUpdatePossible => this.WrappedItem.FirmwareUpdatePossible;

    public string Info
    {
        get
        {
            // The checks run in a fixed order and the first match wins. A required migration
            // outranks the two irregular-container cases, and only when none of them applies is
            // the container's own Description shown. HasAlertInfo is true for exactly these three
            // conditions.
            if (this.MigrationRequired)
            {
                // A serial starting with "2-" gets one of two messages depending on HasTeldevelKeyId.
                // Any other serial gets the generic one.
                if (this.WrappedItem.SerialNumber.StartsWith("2-"))
                {
                    if (this.WrappedItem.HasTeldevelKeyId)
                    {
                        return "Migration required via 'torneTec Dongle Migration' utility.";
                    }
                    
                    return "Unsupported CmDongle. No TeldevelKeyID found.";
                }
                
                return "Migration required. Installation Manager 22.2 was the latest version for migration.";
            }
            
            if (this.IsIrregularLicenseActivationContainer)
            {
                return "CmContainer not prepared for license activation. Go to 'License Administration - Manual CmContainer Creation'.";
            }

            if (this.IsIrregularDongle)
            {
                return "Unsupported CmDongle. No ID_TORNETEC entry found.";
            }

            return this.WrappedItem.Description;
        }
    }

    public string InfoTeldevelBoxToUfcMigration
    {
        get
        {
            // Four outcomes. Either no migration is needed, or migration is needed but this
            // scenario is unsupported, with a pointer added when the other scenario applies.
            // Otherwise the scenario is supported, and the text names a pre-UFC key with a usage
            // period if one exists, or is empty if not.
            if (!this.SupportsTeldevelBoxToUfcMigration)
            {
                if (!this.MigrationRequired)
                {
                    return Resources.ContainerViewModel_CmDongle_does_not_need_to_be_migrated;
                }
                else
                {
                    string result = Resources.ContainerViewModel_CmDongle_does_not_support_this_migration_scenario;
                    if (this.SupportsNonUfcToUfcMigration)
                    {
                        result += " " + Resources.ContainerViewModel_InfoTeldevelBoxToUfcMigration_SupportsMigrateFromOldCmDongle;
                    }

                    return result;
                }
            }
            else
            {
                if (this.WrappedItem.HasPreUfcTeldevelKeyIdWithUsagePeriod())
                {
                    return string.Format(Resources.ContainerViewModel_HasPreUfcTeldevelKeyIdWithUsagePeriod, this.WrappedItem.TeldevelKeyId);
                }

                return string.Empty;
            }
        }
    }

    public string InfoNonUfcToUfcMigration
    {
        get
        {
            // Mirror of InfoTeldevelBoxToUfcMigration. When unsupported, the message points to the
            // other scenario if that one applies. When supported, a message appears only if no
            // migration is required; otherwise the result is empty.
            if (!this.SupportsNonUfcToUfcMigration)
            {
                string result = Resources.ContainerViewModel_CmDongle_does_not_support_this_migration_scenario;
                if (this.SupportsTeldevelBoxToUfcMigration)
                {
                    result += " " + Resources.ContainerViewModel_InfoNonUfcToUfcMigration_SupportsMigrateFromTeldevelKeyDongle;
                }

                return result;
            }
            else
            {
                if (!this.MigrationRequired)
                {
                    return Resources.ContainerViewModel_CmDongle_does_not_need_to_be_migrated;
                }

                return string.Empty;
            }
        }
    }

    public bool HasAlertInfo => this.IsIrregularLicenseActivationContainer || this.MigrationRequired || this.IsIrregularDongle;

    public bool IsIrregularLicenseActivationContainer
    {
        get
        {
            // ActId is compared as a string against a literal. This check and IsIrregularDongle
            // differ only in that literal, so at most one of them is true for a container.
            return this.WrappedItem.ActId == "2100" && !this.WrappedItem.IsTornetecContainer;
        }
    }

    public bool IsIrregularDongle
    {
        get
        {
            return this.WrappedItem.ActId == "1000" && !this.WrappedItem.IsTornetecContainer;
        }
    }

    public bool IsBlacklisted => this.WrappedItem.IsBlacklisted;
        
    public bool MigrationRequired => this.WrappedItem.MigrationRequired;

    public bool SupportsTeldevelBoxToUfcMigration
    {
        get
        {
            // Both migration checks require a local container with a "3-" serial. They test
            // HasPreUfcTeldevelKeyIdWithoutUsagePeriod in opposite ways, so at most one of them is
            // true. The two Info texts rely on this when pointing to the other scenario.
            return this.IsLocal &&
                   this.Serial.StartsWith("3-") &&
                   !this.WrappedItem.HasPreUfcTeldevelKeyIdWithoutUsagePeriod();
        }
    }

    public bool SupportsNonUfcToUfcMigration
    {
        get
        {
            // Unlike the other scenario, this one also requires MigrationRequired. It also
            // excludes Tornetec containers that already carry a UFC key id.
            return this.IsLocal &&
                   this.MigrationRequired &&
                   this.Serial.StartsWith("3-") &&
                   this.WrappedItem.HasPreUfcTeldevelKeyIdWithoutUsagePeriod() && 
                   (!this.WrappedItem.IsTornetecContainer || !this.WrappedItem.HasUfcTeldevelKeyId());
        }
    }

    public bool IsLocal => this.WrappedItem.Location == CmContainerLocation.Local;

    public bool SupportsRename => this.WrappedItem.SupportsRename;

    internal CmContainer WrappedItem { get; }

    public bool IsSelected
    {
        get => this.isSelected;
        // Both setters raise PropertyChanged on every assignment, even when the value is
        // unchanged.
        set
        {
            this.isSelected = value;
            this.OnPropertyChanged();
        }
    }

    public bool IsChecked
    {
        get => this.isChecked;
        set
        {
            this.isChecked = value;
            this.OnPropertyChanged();
        }
    }

    public bool HasUnconfirmedLicenseTransfers
    {
        get
        {
            // Returns at the first unconfirmed ticket; an empty list gives false.
            foreach (CmTicket ticket in this.AssociatedTickets)
            {
                if (ticket.GetConfirmationState() == ConfirmationState.Unconfirmed)
                {
                    return true;
                }
            }
            
            return false;
        }
    }

    internal List<CmTicket> AssociatedTickets
    {
        get => this.associatedTickets;
        set
        {
            // HasUnconfirmedLicenseTransfers is derived from this list, so it is announced
            // together with the list itself.
            this.associatedTickets = value;
            this.OnPropertyChanged();
            this.OnPropertyChanged(nameof(HasUnconfirmedLicenseTransfers));
        }
    }

    internal bool SupportsFlashLed => this.WrappedItem.SupportsFlashLed;

    internal bool CanBeDeleted => this.WrappedItem.CanBeDeleted;

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    internal void PerformFirmwareUpdate()
    {
        try
        {
            // When no update is possible, the method returns without any message to the user.
            if (this.FirmwareUpdatePossible)
            {
                string question = "Do you really want to update the firmware to version 4.51? ";
                var result = UserInteraction.ShowMessageBox(question, "Update Firmware?", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (MessageBoxResult.Yes == result)
                {
                    // The update runs as a background operation. Its completion delegate re-reads
                    // the local containers through LicenseContainers.Refresh.
                    BackgroundOperationLauncher.Instance.StartOperation("Applying firmware update to CmContainer '" + this.Serial + "'...", true, true,
                        (_, _) => { DongleMigration.ApplyFirmwareUpdate(this.WrappedItem); },
                        null,
                        (_, _) =>
                        {
                            LicenseContainers.Instance.Refresh(CmContainerLocation.Local);
                        });
                }
            }
        }
        catch (System.Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    internal async Task FlashLeds()
    {
        // Exceptions from the container are not caught here; they reach the awaiting caller.
        await this.WrappedItem.FlashLeds();
    }
        
    public void Delete()
    {
        try
        {
            // Nothing is asked or deleted unless the container reports CanBeDeleted, and the user
            // must then confirm with Yes.
            if (this.CanBeDeleted)
            {
                string question = "Do you really want to delete the empty CmContainer '" +
                                  this.WrappedItem.SerialNumber + "'?";
                
                var resultReply = UserInteraction.ShowMessageBox(question, "Delete empty CmContainer", MessageBoxButton.YesNo);
                if (MessageBoxResult.Yes == resultReply)
                {
                    BackgroundOperations.DeleteContainer(this.WrappedItem, null);
                }
            }
        }
        catch (System.Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    public void Rename(string newName)
    {
        try
        {
            // SetName reports failure through its result, and any result type other than Ok is
            // shown to the user. Thrown exceptions are only logged.
            var result = this.WrappedItem.SetName(newName);
            if (result.Type != CallResultType.Ok)
            {
                UserInteraction.ShowMessageToUser(true, result, MessageBoxButton.OK,
                    "Failed to renam CmDongle '" + this.Serial + "'.");
            }
        }
        catch (System.Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }
}
