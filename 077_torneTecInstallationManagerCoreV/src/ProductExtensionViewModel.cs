/*
 * Wraps a product extension and turns its data into display text: a readable label for its kind
 * and a version string that carries the sub-build number when one is set.
 */
using System;
using System.Globalization;
using System.Resources;
using torneTec.InstallationManager.UpdateManager;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Enums;

namespace torneTec.InstallationManager.Core.ViewModels;

public class ProductExtensionViewModel
{
    private readonly ProductExtension wrappedItem;

    internal ProductExtensionViewModel(ProductExtension productExtension)
    {
        this.wrappedItem = productExtension;
    }

    /// <summary>
    /// Any kind not listed here falls back to "Product Extension".
    /// </summary>
    public string Kind => ((Extension)this.wrappedItem).Kind switch
    {
        ExtensionKind.Hotfix => "Hotfix",
        ExtensionKind.Patch => "Patch",
        ExtensionKind.ServicePack => "Service Pack",
        ExtensionKind.AddOn => "AddOn",
        _ => "Product Extension"
    };

    public string Version
    {
        get
        {
            string str = ((Extension)this.wrappedItem).Version;
            // A version "2.1" with sub-build 3 gives "2.1 (Build 3)". A zero or negative sub-build
            // leaves the version as it is. The invariant culture keeps the number's format the
            // same whatever the current culture is.
            if (this.wrappedItem.SubBuildVersion > 0)
                str = $"{str} (Build {this.wrappedItem.SubBuildVersion.ToString((IFormatProvider)CultureInfo.InvariantCulture)})";
            return str;
        }
    }
}
