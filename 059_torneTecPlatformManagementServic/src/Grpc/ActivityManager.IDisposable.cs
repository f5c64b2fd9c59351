namespace torneTec.PlatformManagement.Service.Grpc
{
    public partial class ActivityManager
    {
        /// <summary>
        /// Release all references of all still registered client callback objects.
        /// </summary>
        public void Dispose()
        {
            // Repeated Dispose calls unregister the clients only once.
            if (!_disposed)
            {
                _subscriptionService.UnregisterAll();
                _disposed = true;
            }
        }
    }
}
