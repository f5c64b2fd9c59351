using System;
using System.Collections.Generic;
using torneTec.Common.ServiceProviderInterfaces;

// Part of the product's service provider, missing from the sources; written from its callers:
// every instance sees the same process-wide registrations, so a service registered through one
// instance is found through any other.
namespace torneTec.Common.ServiceProviderInterfaces
{
    public interface ISpServiceProvider
    {
        bool RegisterService(object service, Guid serviceId);
        bool UnregisterService(Guid serviceId);
        object GetService(Guid serviceId);
    }
}

namespace torneTec.Common.ServiceProvider
{
    public class ServiceProvider : ISpServiceProvider
    {
        private static readonly Dictionary<Guid, object> Services = new Dictionary<Guid, object>();

        /// <summary>Registers the service under the id of the interface it is asked for by.</summary>
        public bool RegisterService<TInterface, TService>(TService service) where TService : TInterface
        {
            return RegisterService(service, typeof(TInterface).GUID);
        }

        public bool UnregisterService<TInterface>()
        {
            return UnregisterService(typeof(TInterface).GUID);
        }

        /// <summary>Registers the service; false when one is already registered under the id.</summary>
        public bool RegisterService(object service, Guid serviceId)
        {
            lock (Services)
            {
                if (Services.ContainsKey(serviceId))
                {
                    return false;
                }
                Services.Add(serviceId, service);
                return true;
            }
        }

        public bool UnregisterService(Guid serviceId)
        {
            lock (Services)
            {
                return Services.Remove(serviceId);
            }
        }

        /// <summary>The registered service, or null.</summary>
        public object GetService(Guid serviceId)
        {
            lock (Services)
            {
                Services.TryGetValue(serviceId, out object service);
                return service;
            }
        }
    }
}
