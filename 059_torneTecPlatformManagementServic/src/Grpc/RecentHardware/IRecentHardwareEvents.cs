using System;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Raised when the recent hardware collection changes, carrying RecentHardwareEventArgs.
    /// </summary>
    public interface IRecentHardwareEvents
    {
        event EventHandler<RecentHardwareEventArgs> RecentHardwareChanged;
    }
}
