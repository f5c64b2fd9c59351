/*
 * Reports the SOFTWARE\Python key of HKEY_CURRENT_USER, subkeys included, as a Python support
 * entry. It reads the key through one RegistryInfoService, first via IRegistryInfoService32 and
 * then via IRegistryInfoService64, joins the two results with two newline characters and caches
 * the text once both succeed.
 */
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;
using torneTec.SessionManager.Interfaces.Support;
using Microsoft.Win32;
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.SupportManager.InformationProvider.Python
{
  internal class PythonUserRegInfo : BaseSupportInformation, ICollectSupportInformation
  {
    private bool isCollected;
    private string displayRepresentation = string.Empty;

    public override SupportCategory Category
    {
      get { return SupportCategory.Python; }
    }

    public override string DisplayName
    {
      get { return Resources.PythonUserRegInfoCaption; }
    }

    public override string Documentation
    {
      get
      {
        return Resources.PythonUserRegInfoDoc;
      }
    }

    public override string DisplayRepresentation
    {
      get
      {
        CollectNow();
        return this.displayRepresentation;
      }
    }

    public void CollectNow()
    {
      if (!isCollected)
      {
        IRegistryInfoService32 regInfoService32 = new RegistryInfoService();
        regInfoService32.BaseKey = RegistryHive.CurrentUser;
        regInfoService32.SubKey = @"SOFTWARE\Python";
        regInfoService32.Recursive = true;
        // Assigned rather than appended, so a retry after a failed attempt starts from fresh text.
        displayRepresentation = regInfoService32.DisplayRepresentation;

        displayRepresentation += "\n\n";

        // The same object is cast to its other interface, which is why BaseKey, SubKey and
        // Recursive are set again.
        IRegistryInfoService64 regInfoService64 = (IRegistryInfoService64)regInfoService32;
        regInfoService64.BaseKey = RegistryHive.CurrentUser;
        regInfoService64.SubKey = @"SOFTWARE\Python";
        regInfoService64.Recursive = true;
        displayRepresentation += regInfoService64.DisplayRepresentation;

        // Reached only if both reads succeed; with no try block, an exception propagates and the
        // next read tries again.
        isCollected = true;
      }
    }

    public bool IsCollected
    {
      get { return isCollected; }
    }
  }
}
