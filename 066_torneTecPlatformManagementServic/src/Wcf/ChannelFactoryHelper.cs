/*
 * Wraps a ChannelFactory for one contract. Every channel it creates is opened immediately and
 * tracked, so Dispose can close all of them and then the factory. The access classes create one
 * helper per request inside a using block.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Class that supports multiple preinitialized channel with a generic contracted service.
    /// </summary>
    public sealed class ChannelFactoryHelper<TContract> : IDisposable
        where TContract : class
    {
        /// <summary>
        /// Channels created by this helper, kept only so Dispose can close them.
        /// </summary>
        private List<TContract> channels = new List<TContract>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelFactoryHelper{TContract}" /> class.
        /// </summary>
        /// <param name="binding">used binding for service connection</param>
        /// <param name="address">address of service</param>
        public ChannelFactoryHelper(Binding binding, EndpointAddress address)
        {
            Factory = new ChannelFactory<TContract>(binding, address);
        }

        #region Properties
        /// <summary>
        /// Gets the factory.
        /// </summary>
        public ChannelFactory<TContract> Factory
        {
            get;
            private set;
        }

        #endregion

        #region Functions
        /// <summary>
        /// Creates the interface channel.
        /// </summary>
        /// <returns>
        ///  If success a valid connected channel otherwise null
        /// </returns>
        public TContract CreateChannel()
        {
            TContract channel = null;
            if (Factory != null)
            {
                channel = Factory.CreateChannel();
                if (channel != null)
                {
                    // Channels from ChannelFactory implement ICommunicationObject. Opening here
                    // means a connection failure throws from CreateChannel, inside the caller's
                    // try block.
                    ICommunicationObject co = channel as ICommunicationObject;
                    if (co != null)
                    {
                        co.Open();
                    }

                    channels.Add(channel);
                }
            }

            return channel;
        }
        #endregion

        #region IDisposable Members
        /// <inheritdoc/>
        public void Dispose()
        {
            // A faulted channel or a close timeout is ignored so the remaining channels and the
            // factory still get closed; any other exception propagates out of Dispose.
            foreach (var channel in channels)
            {
                ICommunicationObject co = channel as ICommunicationObject;
                if (co != null)
                {
                    try
                    {
                        co.Close();
                    }
                    catch (CommunicationObjectFaultedException)
                    {
                    }
                    catch (TimeoutException)
                    {
                    }
                }
            }
            // Clearing the list means a second Dispose does not try to close the same channels
            // again.
            channels.Clear();

            if (Factory != null)
            {
                try
                {
                    // Closing a factory that is already disposed, in the wrong state, faulted or
                    // timing out is ignored, so Dispose does not throw for those cases.
                    Factory.Close();
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
                catch (CommunicationObjectFaultedException)
                {
                }
                catch (TimeoutException)
                {
                }
            }
        }
        #endregion
    }
}
