using Grpc.Core;
using System;

namespace torneTec.PlatformManagement.Service.Grpc
{
   /// <summary>
   /// Helps with gRPC channel creation
   /// </summary>
   public class ChannelHelper : IDisposable
   {
      private bool _disposedValue;
      private readonly Channel _channel;
      private readonly Action<string> _loggingCallback;
      private readonly string _clientName;

      /// <summary>
      /// Creates the channel helper object
      /// </summary>
      /// <param name="wrappedChannel">Channel to wrap</param>
      /// <param name="clientName">A name for diagnostic logging</param>
      /// <param name="loggingCallback">A callback to use for diagnostic logging</param>
      public ChannelHelper(Channel wrappedChannel, string clientName,
         Action<string> loggingCallback)
      {
         _channel = wrappedChannel;
         _clientName = clientName;
         _loggingCallback = loggingCallback;
      }

      public Channel WrappedChannel => _channel;

      protected virtual void Dispose(bool disposing)
      {
         if (!_disposedValue)
         {
            if (disposing)
            {
               if (_channel != null)
               {
                  try
                  {
                     // Shutdown is skipped when the channel is already shut down. Errors during
                     // shutdown are passed to the logging callback and not thrown.
                     if (_channel.State != ChannelState.Shutdown)
                     {
                        // The client has either closed its end of the 
                        // channel already or it was in error anyway.
                        _channel.ShutdownAsync().Wait();
                     }
                  }
                  catch (Exception channelException)
                  {
                     _loggingCallback?.Invoke($"Closing channel for client {_clientName} caused an exception: {channelException.Message}");
                  }
               }
            }
            // The object is marked disposed even if shutdown failed, so a second Dispose does
            // nothing.
            _disposedValue = true;
         }
      }

      public void Dispose()
      {
         Dispose(disposing: true);
         GC.SuppressFinalize(this);
      }
   }
}
