using System;
using System.ComponentModel;
using System.IO;

using torneTec.Common.PropertyGrid;


namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// The description is resolved once from the current UI culture; an empty namespace or assembly
    /// name leaves it null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizableDescriptionAttribute : DescriptionAttribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizableDescriptionAttribute"/> class.
        /// </summary>
        /// <param name="resourceKey">The ResourceKey-Parameter is used for localization.</param>
        /// <param name="namespaceName">The namespaceName for localization. If no ressource should be assigned, set namespaceName parameter to String.Empty.</param>
        /// <param name="assemblyName">The assemblyName for localization. If no ressource should be assigned, set assemblyName parameter to String.Empty.</param>
        public LocalizableDescriptionAttribute (string resourceKey, string namespaceName, string assemblyName)
        {
           try
           {
               // A missing assembly throws FileNotFoundException, which is swallowed so attribute
               // reflection still succeeds.
               this.DescriptionValue = ResourceProvider.GetString(resourceKey, namespaceName, assemblyName);
           }
           catch (FileNotFoundException)
           {
           }
        }
    }
}
