/*
 * Carries one recent-hardware change to event subscribers: the reporting client and its change
 * info, both set only through the constructor because the setters are private.
 */
using System;
using static torneTec.PlatformManagement.Service.Grpc.PmRecentHardwareManagerCallback;

namespace torneTec.PlatformManagement.Service.Grpc
{
   /// <summary>
   /// Arguments for the RecentHardwareEvent handler.
   /// </summary>
   public sealed class RecentHardwareEventArgs : EventArgs
   {
      public RecentHardwareEventArgs( ClientInfo client, RecentHardwareInfo info )
      {
         ClientInfo = client;
         ChangeInfo = info;
      }
      public RecentHardwareInfo ChangeInfo { get; private set; }
      public ClientInfo ClientInfo { get; private set; }
   }
}
