/*
 * Registers a new EnvironmentAccessor under the GUID of IEnvironmentAccessor when constructed, and
 * unregisters it when disposed, using a new ServiceProvider each time.
 */
using System;
using torneTec.Common.Configuration;
using torneTec.Common.ServiceProvider;

namespace torneTec.PlatformManagement.FwManagerCmd;

public class TempDirectoryProvider : IDisposable
{
  /// <summary>
  /// Static, so all instances share it: each constructor overwrites it, and disposal clears it.
  /// </summary>
  public static EnvironmentAccessor envAcc;

  private bool disposed = false;

  internal TempDirectoryProvider()
  {
    try
    {
      ServiceProvider _serviceProvider = new();

      envAcc = new EnvironmentAccessor();

      if (envAcc != null)
      {
        _ = _serviceProvider.RegisterService(envAcc, typeof(IEnvironmentAccessor).GUID);
      }
      else
      {
        throw new Exception();
      }
    }
    catch
    {
      // Any failure, registration included, surfaces as this exception, and the original exception
      // is discarded.
      throw new TempDirectoryProviderException();
    }
  }

  public void Dispose()
  {
    if (!disposed)
    {
      Dispose(true);

      System.GC.SuppressFinalize(this);

      disposed = true;
    }
  }

  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      try
      {
        // Once the static field is null, later cleanup does nothing.
        if (envAcc != null)
        {
          ServiceProvider _serviceProvider = new ServiceProvider();

          _serviceProvider.UnregisterService(typeof(IEnvironmentAccessor).GUID);

          envAcc = null;
        }
      }
      catch
      {
      }
    }
  }

  ~TempDirectoryProvider()
  {
    // Passing false skips unregistration, so the finalizer itself releases nothing.
    Dispose(false);
  }
}
