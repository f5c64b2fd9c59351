using System;
using System.Resources;
using System.IO;


namespace torneTec.Common.PropertyGrid
{
    /// <summary>
    /// Placed on enum fields so a grid can show a localized label for each enum value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
	public class LocalizableEnumDescription : Attribute
	{
		private string displayName;

        public string DisplayName => this.displayName;

		/// <summary>
		/// Initializes a new instance of the <see cref="LocalizableEnumDescription"/> class.
		/// </summary>
		/// <param name="resourceKey">The ResourceKey-Parameter is used for localization.</param>
		/// <param name="namespaceName">The namespaceName for localization. If no ressource should be assigned, set namespaceName parameter to String.Empty.</param>
		/// <param name="assemblyName">The assemblyName for localization. If no ressource should be assigned, set assemblyName parameter to String.Empty.</param>
		public LocalizableEnumDescription(string resourceKey, string namespaceName, string assemblyName)
        {
            try
            {
                // Null when no resource matches or when the namespace or assembly name is empty; a
                // missing assembly is swallowed.
                this.displayName = ResourceProvider.GetString(resourceKey, namespaceName, assemblyName);
            }
            catch (FileNotFoundException)
            {
            }
        }

        /// <summary>
        /// Takes literal text with no resource lookup.
        /// </summary>
        public LocalizableEnumDescription(string displayName)
        {
            this.displayName = displayName;
        }
	}
}
