/*
 * Returns a localized string for a key by loading the named assembly, reusing one ResourceManager
 * per assembly full name and resource base name, and reading the key in the current UI culture.
 */
using System.Resources;
using System.Globalization;
using System.Collections.Generic;
using System.Reflection;


namespace torneTec.Common.PropertyGrid
{
	internal static class ResourceProvider
	{
		private static Dictionary<string, ResourceManager> resourceManagers = new Dictionary<string,ResourceManager>();

		internal static string GetString(string resourceKey, string namespaceName, string assemblyName)
		{
			string retVal = null;
			// A null or empty assembly or namespace name returns null before any assembly is
			// loaded.
			if (string.IsNullOrEmpty(assemblyName) || string.IsNullOrEmpty(namespaceName))
			{
				return retVal;
			}
			Assembly assembly = Assembly.Load(assemblyName);

            ResourceManager resourceManager;
            // The cache key joins both names with no separator.
            if (!resourceManagers.TryGetValue(assembly.FullName + namespaceName, out resourceManager))
            {
                resourceManager = new ResourceManager(namespaceName, assembly);
                resourceManagers.Add(assembly.FullName + namespaceName, resourceManager);

            }

		    if (resourceManager != null)
			{
				retVal = resourceManager.GetString(resourceKey, System.Globalization.CultureInfo.CurrentUICulture);
			}
			return retVal;
		}
	}
}
