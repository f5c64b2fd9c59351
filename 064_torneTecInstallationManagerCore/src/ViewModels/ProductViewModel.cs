using torneTec.SessionManager;
using Product = torneTec.SessionManager.InstalledProduct;
using torneTec.SessionManager.Interfaces.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace torneTec.InstallationManager.Core.ViewModels
{
  /// <summary>
  /// ProductViewModel class for an InstallationManager.Core.ViewModel.
  /// </summary>
  public class ProductViewModel : INotifyPropertyChanged
  {
    private readonly InstallationViewModel installationViewModel;
    private readonly Product wrappedItem;
    /// <summary>
    /// Both collections are filled only in the constructor. Later changes to the wrapped product's
    /// extensions do not reach them.
    /// </summary>
    private ObservableCollection<ProductExtensionViewModel> productExtensions = new ObservableCollection<ProductExtensionViewModel>();
    ObservableCollection<Tuple<string, string>> keyValuePairs = new ObservableCollection<Tuple<string, string>>();

    internal ProductViewModel(InstallationViewModel installationViewModel, Product product)
    {
      this.installationViewModel = installationViewModel;
      this.wrappedItem = product;

      List<ProductExtensionViewModel> tempProductExtensions = new List<ProductExtensionViewModel>();
      List<Tuple<string, string>> tempKeyValuePairs = new List<Tuple<string, string>>();
      foreach (var item in wrappedItem.ProductExtensions)
      {
        var productExtension = new ProductExtensionViewModel(item);
        tempProductExtensions.Add(productExtension);
        // Entries are built in the same loop as ProductExtensions, so index i in both collections
        // describes the same extension. The key carries a trailing colon, e.g. "Hotfix:".
        tempKeyValuePairs.Add(new Tuple<string, string>(productExtension.Kind + ":", productExtension.Version));
      }
      this.keyValuePairs.AddRange(tempKeyValuePairs);
      this.productExtensions.AddRange(tempProductExtensions);
    }

    /// <summary>
    /// Gets or sets display name for an installation
    /// </summary>
    public string DisplayName => this.wrappedItem.DisplayName;

    /// <summary>
    /// Gets or sets the version of the product.
    /// </summary>
    public string Version
    {
      get
      {
        return this.wrappedItem.CreateVersionString();
      }
    }

    /// <summary>
    /// Gets or sets the list of affected product extensions.
    /// </summary>
    public ObservableCollection<ProductExtensionViewModel> ProductExtensions
    {
      get
      {
        return this.productExtensions;
      }
    }

    /// <summary>
    /// Gets or sets the generated list of Key-Value pairs.
    /// </summary>
    public ObservableCollection<Tuple<string, string>> KeyValuePairs
    {
      get
      {
        return this.keyValuePairs;
      }
    }

    /// <summary>
    /// Gets whether the installation of this product requires encrypted archives.
    /// </summary>
    public bool InstalltionHasEncryptedArchives => this.installationViewModel.EncryptedArchivesRequired;

    /// <summary>
    /// Gets or sets whether this product requires a password to use. This only relates to product extensions.
    /// </summary>
    public bool HasEncryptedArchives => (this.wrappedItem.EncryptedArchives.Count > 0);

    /// <summary>
    /// Gets information about the state of the encrypted archives.
    /// </summary>
    public string EncryptedArchivesStateInfo
    {
      get
      {
        // This guard is needed because the installed-only and in-sync checks both return true for
        // an empty archive list.
        if (!HasEncryptedArchives)
        {
          return Properties.Resources.ProductViewModel_EncryptedArchivesStateInfo_ProductHasNoEncryptedParts;
        }

        // The checks run from most to least severe. Each later branch relies on the earlier ones
        // having failed. For example, the in-sync branch is reached only when every archive is
        // installed and at least one is decrypted.
        if (this.EncryptedArchivesStateMissingInstalledItems)
        {
          return Properties.Resources.ProductViewModel_EncryptedArchivesStateInfo_SomeExpectedItemsAreNotInstalled;
        }

        if (this.EncryptedArchivesStateInstalledOnly)
        {
          return Properties.Resources.ProductViewModel_EncryptedArchivesStateInfo_NoItemDecrypted;
        }

        if (this.EncryptedArchivesStateInSync)
        {
          return Properties.Resources.ProductViewModel_EncryptedArchivesStateInfo_AllItemsDecrypted_;
        }

        // This is the fallback when all archives are installed and at least one is decrypted, but
        // at least one still lacks Decrypted or InSync.
        return Properties.Resources.ProductViewModel_EncryptedArchivesStateInfo_SomeItemsAreOutOfDateOrNotYetDecrypted;
      }
    }

    /// <summary>
    /// Gets or sets whether all extension archives are match.
    /// </summary>
    public bool EncryptedArchivesStateInSync
    {
      get
      {
        if (!HasEncryptedArchives)
        {
          return true;
        }
        foreach (var item in this.wrappedItem.EncryptedArchives)
        {
          // HasFlag with several flags combined is true only when every one of them is set, so an
          // archive counts as in sync only if it is Installed, Decrypted and InSync together. One
          // missing bit is enough to return false.
          if (!item.State.HasFlag(EncryptedArchiveState.Installed | EncryptedArchiveState.Decrypted | EncryptedArchiveState.InSync))
          {
            return false;
          }
        }
        return true;
      }
    }

    /// <summary>
    /// Gets or sets if no encrypted archives are decrypted.
    /// </summary>
    public bool EncryptedArchivesStateInstalledOnly
    {
      get
      {
        foreach (var item in this.wrappedItem.EncryptedArchives)
        {
          // An archive breaks the "installed only" state if it is not installed or if it is
          // already decrypted. An empty archive list returns true, so callers check
          // HasEncryptedArchives first.
          if (!item.State.HasFlag(EncryptedArchiveState.Installed) || item.State.HasFlag(EncryptedArchiveState.Decrypted))
          {
            return false;
          }
        }
        return true;
      }
    }

    /// <summary>
    /// Gets or sets whether not all required archives are installed.
    /// </summary>
    public bool EncryptedArchivesStateMissingInstalledItems
    {
      get
      {
        // An empty archive list returns false, so a product without encrypted parts never counts
        // as missing items.
        foreach (var item in this.wrappedItem.EncryptedArchives)
        {
          if (!item.State.HasFlag(EncryptedArchiveState.Installed))
          {
            return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Gets or sets if product start is allowed. Ignores no-start flag!
    /// </summary>
    public bool EncryptedArchivesStateAllowsStart
    {
      get
      {
        foreach (var item in this.wrappedItem.EncryptedArchives)
        {
          // Only archives marked RequiredToStart can block a start, and each of them needs all
          // three flags. With no such archives, start is allowed even if other parts are missing
          // or stale.
          if (item.RequiredToStart && !item.State.HasFlag(
              EncryptedArchiveState.Installed | EncryptedArchiveState.Decrypted | EncryptedArchiveState.InSync))
          {
            return false;
          }
        }
        return true;
      }
    }

    /// <summary>
    /// Gets or sets if product start is allowed. Ignores no start flag!
    /// </summary>
    public string EncryptedArchivesStateAllowsStartInfo => string.Format(
      Properties.Resources.ProductViewModel_EncryptedArchivesStateAllowsStartInfo_AllowedToStart, this.EncryptedArchivesStateAllowsStart);

    /// <summary>
    /// Gets or sets information about if product start is allowed. Ignores no start flag!
    /// </summary>
    public string EncryptedArchivesStateToolTip
    {
      get
      {
        if (!this.HasEncryptedArchives)
        {
          return Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_ProductHasNoEncryptedParts;
        }

        if (this.EncryptedArchivesStateMissingInstalledItems)
        {
          var text = Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_SomeExpectedEncryptedPartsNotInstalled;
          return this.EncryptedArchivesStateAllowsStart
            ? text + Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_ButThisDoesNotForbidAProductStart
            : (text + Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_ThisForbidsAProductStart);
        }

        if (this.EncryptedArchivesStateInstalledOnly)
        {
          var text = Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_NoEncryptedPartsDecrypted;
          return this.EncryptedArchivesStateAllowsStart
            ? text + Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_ButThisDoesNotForbidAProductStart
            : (text + Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_ThisForbidsAProductStart);
        }

        // There is no start suffix here, because every archive has all three flags and so start is
        // always allowed.
        if (this.EncryptedArchivesStateInSync)
        {
          return Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_AllEncryptedPartsInSync;
        }

        {
          // This is the same fallback case as in EncryptedArchivesStateInfo: everything is
          // installed, but some parts are not decrypted or are out of date.
          var text = Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_SomeEncryptedPartsOutOfDate;
          return this.EncryptedArchivesStateAllowsStart
            ? text + Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_ButThisDoesNotForbidAProductStart
            : (text + Properties.Resources.ProductViewModel_EncryptedArchivesStateToolTip_ThisForbidsAProductStart);
        }
      }
    }

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called when [property changed].
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

    /// <summary>
    /// An empty property name tells WPF bindings that every property changed. The encrypted-archive
    /// properties are computed on each read, so this refreshes them all.
    /// </summary>
    internal void RaisePropertyChanged() => OnPropertyChanged(string.Empty);
  }
}
