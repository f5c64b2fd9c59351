/*
 * Reports the SOFTWARE\Python key under HKEY_LOCAL_MACHINE as a Python support entry. It reads the
 * key through one RegistryInfoService, first via IRegistryInfoService32 and then via
 * IRegistryInfoService64, and caches the combined text after the first read.
 */
using System.Text;

using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;
using torneTec.SessionManager.Interfaces.Support;
using Microsoft.Win32;
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.SupportManager.InformationProvider.Python
{
  internal class PythonMachineRegInfo : BaseSupportInformation, ICollectSupportInformation
  {
    private bool isCollected;
    private string displayRepresentation = string.Empty;

    public override SupportCategory Category
    {
      get { return SupportCategory.Python; }
    }

    public override string DisplayName
    {
      get { return Resources.PythonMachineRegInfoCaption; }
    }

    public override string Documentation
    {
      get { return Resources.PythonMachineRegInfoDoc; }
    }

    public override string DisplayRepresentation
    {
      get
      {
        // CollectNow does the work only once; later reads return the cached text.
        CollectNow();
        return this.displayRepresentation;
      }
    }

    public void CollectNow()
    {
      if (!isCollected)
      {
        StringBuilder contentBuilder = new StringBuilder();

        IRegistryInfoService32 regInfoService32 = new RegistryInfoService();
        regInfoService32.BaseKey = RegistryHive.LocalMachine;
        regInfoService32.SubKey = @"SOFTWARE\Python";
        contentBuilder.Append(regInfoService32.DisplayRepresentation);
        contentBuilder.AppendLine();

        // The same service object is reused through its other interface, so BaseKey and SubKey are
        // set again before the second read.
        IRegistryInfoService64 regInfoService64 = (IRegistryInfoService64)regInfoService32;
        regInfoService64.BaseKey = RegistryHive.LocalMachine;
        regInfoService64.SubKey = @"SOFTWARE\Python";
        contentBuilder.Append(regInfoService64.DisplayRepresentation);

        displayRepresentation = contentBuilder.ToString();

        // There is no try block here, so an exception from the service reaches the caller and
        // isCollected stays false, letting a later read start over.
        isCollected = true;
      }
    }

    public bool IsCollected
    {
      get { return isCollected; }
    }
  }
}
