using torneTec.Common.ServiceProviderInterfaces;

namespace torneTec.Common.Types.Utilities
{
	/// <summary>
	/// _ISpServiceProvider for .Net Core projects.
	/// Beforehand it was created by means of torneTec.Common.ServiceProvider.GetServiceProvider().
	/// <para>This implementation sets a fixed new instance of <see cref="torneTec.Common.ServiceProvider.ServiceProvider"/>.</para>
	/// </summary>
	public class ServiceAccess
	{
		static ISpServiceProvider serviceProvider;

		static ServiceAccess()
		{
			serviceProvider = new torneTec.Common.ServiceProvider.ServiceProvider();
		}

		/// <summary>
		/// gets a generic service
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <returns>the service instance or null</returns>
		static public T? GetService<T>() where T : class
		{
			// Registration and lookup must use the same T, because the key is only typeof(T).GUID.
			// A stored object that is not a T yields null.
			return serviceProvider.GetService(typeof(T).GUID) as T;
		}

		/// <summary>
		/// registers a generic service
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="service">the service object</param>
		static public void RegisterService<T>(object service)
		{
			// The type of the service is not checked against T, so a mismatched object is stored
			// but later read back as null.
			serviceProvider.RegisterService(service, typeof(T).GUID);
		}

		/// <summary>
		/// unregister a service
		/// </summary>
		/// <typeparam name="T"></typeparam>
		static public void UnregisterService<T>()
		{
			serviceProvider.UnregisterService(typeof(T).GUID);
		}
	}
}
