using torneTec.SupportManager.Services;
using torneTec.SupportManager.Services.Dependencies;
using System;

namespace torneTec.SupportManager
{
  /// <summary>
  /// Provides access to the implementation classes of the support services operations.
  /// </summary>
  internal class SupportServiceProvider : IServiceProvider
  {
    /// <summary>
    /// Gets  the implementation class of the specified support service.
    /// </summary>
    /// <param name="serviceType">A type object that represents the service to retrieve.</param>
    /// <returns>
    /// An instance of the implementation class that provides a custom support for the service type.
    /// </returns>
    public object GetService(Type serviceType)
    {
      // Stays null for any service type not listed below, so callers must handle a null result for
      // unknown services.
      object obj = null;

      // Both the SessionManagerInterfaces and SessionManager.Interfaces namespaces map to the same
      // implementation, so either contract type resolves to one class.
      if ((serviceType == typeof(SessionManagerInterfaces.Support.Services.IRegistryInfoService)) ||
        (serviceType == typeof(SessionManagerInterfaces.Support.Services.IRegistryInfoService32)) ||
        (serviceType == typeof(SessionManagerInterfaces.Support.Services.IRegistryInfoService64)) ||
        (serviceType == typeof(SessionManager.Interfaces.Support.Services.IRegistryInfoService32)) ||
        (serviceType == typeof(SessionManager.Interfaces.Support.Services.IRegistryInfoService64)))
      {
        // The generic, 32-bit and 64-bit registry contracts all share this one implementation.
        obj = new RegistryInfoService();
      }
      else if ((serviceType == typeof(SessionManager.Interfaces.Support.Services.IFileListService)) ||
        (serviceType == typeof(SessionManagerInterfaces.Support.Services.IFileListService)))
      {
        // A new instance is created on every call; nothing is cached or shared between requests.
        obj = new FileListService();
      }
      else if ((serviceType == typeof(SessionManager.Interfaces.Support.Services.IDependencyInfoService)) ||
        (serviceType == typeof(SessionManagerInterfaces.Support.Services.IDependencyInfoService)))
      {
        obj = new DependencyInfoService();
      }
      else if ((serviceType == typeof(SessionManager.Interfaces.Support.Services.IManifestLogFileListService)) ||
        (serviceType == typeof(SessionManagerInterfaces.Support.Services.IManifestLogFileListService)))
      {
        obj = new ManifestLogFileListService();
      }
      else if ((serviceType == typeof(SessionManager.Interfaces.Support.Services.IManifestResourceInfoService)) ||
        (serviceType == typeof(SessionManagerInterfaces.Support.Services.IManifestResourceInfoService)))
      {
        obj = new ManifestResourceInfoService();
      }
      else if ((serviceType == typeof(SessionManager.Interfaces.Support.Services.IDocumentsAndSettingsInfoService)) ||
        (serviceType == typeof(SessionManagerInterfaces.Support.Services.IDocumentsAndSettingsInfoService)))
      {
        obj = new DocumentsAndSettingsInfoService();
      }

      return obj;
    }
  }
}
