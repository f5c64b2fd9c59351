using System;
using System.Linq;

namespace torneTec.Common.Types.ServiceProvider
{
    public class ServiceProviderAccess
    {
        private static ServiceProviderAccess instance;

        /// <summary>
        /// Instance on this singleton class
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static ServiceProviderAccess Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ServiceProviderAccess();
                }

                return instance;
            }
        }

        private static string ServiceKey(Type type)
        {
            return type.IsGenericType ? type.GUID.ToString() + type.AssemblyQualifiedName : type.GUID.ToString();
        }

        /// <summary>
        /// Registers the service.
        /// </summary>
        /// <typeparam name="T">Type of registered service</typeparam>
        /// <param name="obj">Service object</param>
        /// <exception cref="Exception">Error at service provider access</exception>
        public static void SetService<T>(object obj)
        {
            try
            {
                if (obj == null)
                {
                    // Passing null removes the registration without the type or duplicate checks,
                    // so the same type can be registered again afterwards.
                    System.AppDomain.CurrentDomain.SetData(ServiceKey(typeof(T)), null);

                    return;
                }

                if (!(obj is T))
                {
                    throw new ArgumentException("Given service type is not assignable from specified object.");
                }

                // Entries live in the current AppDomain's data store, keyed by a string built from
                // the type, so one object per type is shared by every caller in the domain.
                if (System.AppDomain.CurrentDomain.GetData(ServiceKey(typeof(T))) != null)
                {
                    throw new ArgumentException(string.Format("Service {0} was already registered.", typeof(T).Name));
                }

                System.AppDomain.CurrentDomain.SetData(ServiceKey(typeof(T)), obj);
            }
            catch (Exception ex)
            {
                // Every failure, including the ArgumentExceptions above, reaches callers as a
                // plain Exception with the cause in InnerException.
                throw new Exception("Error at service provider access", ex);
            }
        }

        /// <summary>
        /// Gets the service.
        /// </summary>
        /// <typeparam name="T">Type of registered service</typeparam>
        /// <param name="throwExceptionIfNotAvailable">set to false if an exeption should not be thrown</param>
        /// <returns>
        /// Service object
        /// </returns>
        /// <exception cref="Exception">Error at service provider access</exception>
        public static T GetService<T>(bool throwExceptionIfNotAvailable = true)
        {
            T result;
            try
            {
                object plugIn = System.AppDomain.CurrentDomain.GetData(ServiceKey(typeof(T)));
                // With the flag false, a missing service yields null for reference types; for a
                // value type the cast below fails on null and is wrapped.
                if (throwExceptionIfNotAvailable && plugIn == null)
                {
                    throw new Exception(string.Format("Service {0} not found in service provider.", typeof(T).Name));
                }

                result = (T)plugIn;
            }
            catch (Exception ex)
            {
                throw new Exception("Error at service provider access", ex);
            }

            return result;
        }
    }
}
