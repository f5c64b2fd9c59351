using System;
using System.ComponentModel;
using System.IO;

using torneTec.Common.PropertyGrid;


namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The display name is looked up once at construction; empty namespace or assembly names skip
    /// the lookup.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class LocalizableDisplayNameAttribute : DisplayNameAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizableDisplayNameAttribute"/> class.
        /// </summary>
        /// <param name="resourceKey">The ResourceKey-Parameter is used for localization.</param>
        /// <param name="namespaceName">The namespaceName for localization. If no ressource should be assigned, set namespaceName parameter to String.Empty.</param>
        /// <param name="assemblyName">The assemblyName for localization. If no ressource should be assigned, set assemblyName parameter to String.Empty.</param>
        public LocalizableDisplayNameAttribute (string resourceKey, string namespaceName, string assemblyName)
        {
            try
            {
                // A FileNotFoundException from loading the resource assembly is swallowed, leaving
                // the value the base class started with.
                this.DisplayNameValue = ResourceProvider.GetString(resourceKey, namespaceName, assemblyName);
            }
            catch (FileNotFoundException)
            {
            }
        }
    }
}
