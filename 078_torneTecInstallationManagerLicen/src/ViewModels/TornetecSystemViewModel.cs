/*
 * Presents one SystemInfo as display strings for a list view, reading each value from the wrapped
 * item on every get rather than caching it. When the system is not available, the identity
 * properties show "<unknown>", while the update-blocked and borrowing properties show an empty
 * string so those columns stay blank.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.SessionManager.Licensing.torneTecHardware;

namespace torneTec.InstallationManager.Licensing.ViewModels;

internal class TornetecSystemViewModel : INotifyPropertyChanged
{
  #region Constructors and destructors

  /// <summary>
  /// The wrapped SystemInfo is kept for the life of the view model, and WrappedItem hands the same
  /// object to the systems list for filtering and logging.
  /// </summary>
  internal TornetecSystemViewModel(SystemInfo systemInfo) { wrappedItem = systemInfo; }

  #endregion

  #region Methods

  public event PropertyChangedEventHandler PropertyChanged;

  protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
  {
    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
  }

  public override string ToString() { return wrappedItem.ToString(); }

  #endregion

  #region Fields

  private SystemInfo wrappedItem;

  #endregion

  #region Properties

  public string Url => wrappedItem.URL.OriginalString;

  public string Type
  {
    get
    {
      if (!wrappedItem.Available)
      {
        return "<unknown>";
      }

      return wrappedItem.HardwareType;
    }
  }

  public string Serial
  {
    get
    {
      if (!wrappedItem.Available)
      {
        return "<unknown>";
      }

      return wrappedItem.HardwareSerial;
    }
  }

  public string Name
  {
    get
    {
      if (!wrappedItem.Available)
      {
        return "<unknown>";
      }

      return wrappedItem.SystemName;
    }
  }

  public string MacAddress
  {
    get
    {
      if (!wrappedItem.Available)
      {
        return "<unknown>";
      }

      return wrappedItem.MacAddress;
    }
  }

  public string BoardName
  {
    get
    {
      if (!wrappedItem.Available)
      {
        return "<unknown>";
      }

      return wrappedItem.BoardName;
    }
  }

  /// <summary>
  /// Returns the literal text "True" or "False" for display, or an empty string for a system that
  /// is not available, so the blocked flag of an unreachable system is not shown.
  /// </summary>
  public string UpdateBlockedInfo
  {
    get
    {
      if (!Available)
      {
        return string.Empty;
      }

      if (wrappedItem.UpdateBlocked)
      {
        return "True";
      }

      return "False";
    }
  }

  public bool Available => wrappedItem.Available;

  public string SupportsBorrowing
  {
    get
    {
      if (!Available)
      {
        return string.Empty;
      }

      return wrappedItem.SupportsBorrowing.ToString();
    }
  }

  /// <summary>
  /// Gives the systems list access to fields that have no display property here, such as the
  /// supported CmActIds and product codes.
  /// </summary>
  internal SystemInfo WrappedItem => wrappedItem;

  #endregion
}
