/*
 * Lazily resolves one ILaunchBackgroundOperation from the Prism container on the first read of
 * Instance, caches it in a static field and returns that cached object on every later read.
 */
using Prism.Ioc;


namespace torneTec.InstallationManager.Licensing.Misc
{
  internal static class BackgroundOperationLauncher
  {
    internal static ILaunchBackgroundOperation Instance
    {
      get
      {
        if (BackgroundOperationLauncher.instance == null)
          BackgroundOperationLauncher.instance = ContainerLocator.Current.Resolve<ILaunchBackgroundOperation>();
        return BackgroundOperationLauncher.instance;
      }
    }

    private static ILaunchBackgroundOperation instance;
  }
}
