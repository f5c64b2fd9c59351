/*
 * Wraps a product extension for display, turning its kind into a readable label and adding the
 * sub-build number to its version text when that number is positive.
 */
using System.Globalization;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Enums;

namespace torneTec.InstallationManager.Core.ViewModels
{
  /// <summary>
  /// ProductExtensionViewModel class for an InstallationManager.Core.ViewModel.
  /// </summary>
  public class ProductExtensionViewModel
  {
    private readonly ProductExtension wrappedItem;

    internal ProductExtensionViewModel(ProductExtension productExtension)
    {
      this.wrappedItem = productExtension;
    }

    /// <summary>
    /// Gets or sets kind of extension.
    /// </summary>
    public string Kind
    {
      get
      {
        switch (wrappedItem.Kind)
        {
          case ExtensionKind.Hotfix:
            return "Hotfix";
          case ExtensionKind.Patch:
            return "Patch";
          case ExtensionKind.ServicePack:
            return "Service Pack";
          case ExtensionKind.AddOn:
            return "AddOn";
          // Any kind not matched above, including values added to the enum later, gets this
          // generic label.
          default:
            return "Product Extension";
        }
      }
    }

    /// <summary>
    /// Gets or sets the version.
    /// </summary>
    public string Version
    {
      get
      {
        var versionText = wrappedItem.Version;
        // Only a positive sub-build is shown: version "2.1" with sub-build 3 gives "2.1 (Build
        // 3)", while 0 leaves "2.1" unchanged.
        if (wrappedItem.SubBuildVersion > 0)
        {
          // Invariant culture keeps the build number's digits the same whatever the user's
          // culture.
          versionText += " (Build " + wrappedItem.SubBuildVersion.ToString(CultureInfo.InvariantCulture) + ")";
        }
        return versionText;
      }
    }
  }
}
