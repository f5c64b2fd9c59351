/*
 * Provides a lazily created singleton whose HiddenProductCodes list is read from
 * ApplicationSettings on first access. The cached reference is then returned on every later
 * access.
 */
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Licensing.Models
{
  internal class Licenses
  {
    private static Licenses instance;
    /// <summary>
    /// The private constructor makes Instance the only way to get an object.
    /// </summary>
    private Licenses()
    {
    }

    internal static Licenses Instance
    {
      get
      {
        if (Licenses.instance == null)
          Licenses.instance = new Licenses();
        return Licenses.instance;
      }
    }

    internal List<uint> HiddenProductCodes
    {
      get
      {
        if (this.hiddenProductCodes == null)
          this.hiddenProductCodes = ApplicationSettings.HiddenProductCodes;
        return this.hiddenProductCodes;
      }
    }
    private List<uint> hiddenProductCodes;
  }
}
