// Contracts of the support manager's selection model (torneTec.SupportManager.Interfaces), written
// from their callers in this part (the wizard view model, the template selectors): no part holds them.
using System.Collections.Generic;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;

namespace torneTec.SupportManager.Interfaces
{
    /// <summary>Something that can be ticked; null means partly ticked.</summary>
    public interface ISelectable
    {
        bool? IsSelected { get; set; }
    }

    /// <summary>One piece of support information as shown for selection.</summary>
    public interface ISupportInformationWrapper : ISelectable
    {
        bool IsBasicInformation { get; }
        string DisplayName { get; }
        string Documentation { get; }
        string DisplayRepresentation { get; }
        string LastDisplayRepresentationError { get; }
        ICollectSupportInformation CollectInformation { get; }
        string UniqueName { get; }
    }

    /// <summary>The support information of one category within a group.</summary>
    public interface ISupportInformationCategory : ISelectable
    {
        SupportCategory Category { get; }
        string DisplayName { get; }
        IEnumerable<ISupportInformationWrapper> SupportInformations { get; }
    }

    /// <summary>A group of support information (general information or one installation set).</summary>
    public interface ISupportInformationGroup : ISelectable
    {
        string DisplayName { get; }
        IEnumerable<ISupportInformationCategory> Categories { get; }
        void SelectBasicInformation();
    }

    /// <summary>The group of the general (not installation-specific) information.</summary>
    public interface IGeneralSupportInformation : ISupportInformationGroup
    {
    }

    /// <summary>The group of one installation set.</summary>
    public interface IInstallationSetSupportInformation : ISupportInformationGroup
    {
        IInstallationSet InstallationSet { get; }
    }

    /// <summary>What the user tells about the problem.</summary>
    public interface IUserInformation
    {
        string Subject { get; set; }
        string Description { get; set; }
    }
}
