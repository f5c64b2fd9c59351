namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;

/// <summary>
/// Runs a delegate on the thread pool, so that a slow or failing subscriber does not hold up the caller.
/// </summary>
internal static class DelegateCaller
{
    /// <summary>
    /// Invokes the delegate with the arguments on the thread pool; an exception goes to onError.
    /// </summary>
    internal static Task AsyncInvoke(Delegate del, Action<Exception> onError = null, params object[] args)
    {
        return Task.Run(() =>
        {
            try
            {
                del.DynamicInvoke(args);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                onError?.Invoke(e.InnerException ?? e);
            }
            catch (Exception e)
            {
                onError?.Invoke(e);
            }
        });
    }
}
