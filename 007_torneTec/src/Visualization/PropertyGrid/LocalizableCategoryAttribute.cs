using System;
using System.ComponentModel;
using System.IO;

using torneTec.Common.PropertyGrid;


namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Category text is resolved once, in the constructor, from the current UI culture at that
    /// moment; a missing resource assembly leaves the category name null rather than failing
    /// attribute construction.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizableCategoryAttribute : CategoryAttribute
    {
        private string categoryName;
        private int? sortOrder;
        private string categoryDescriptionName = string.Empty;

        /// <summary>
        /// The resource key is also passed to the base class as the category name, so the grid has
        /// a fallback key even when lookup fails.
        /// </summary>
        public LocalizableCategoryAttribute(string resourceKey, string namespaceName, string assemblyName) : base(resourceKey)
        {
            try 
            {
                this.categoryName = ResourceProvider.GetString(resourceKey, namespaceName, assemblyName);
            }
            catch (FileNotFoundException)
            {
            }
        }

        public LocalizableCategoryAttribute(string resourceKey, string resourceKeyDescription, string namespaceName, string assemblyName) : base(resourceKey)
        {
            try
            {
                this.categoryName = ResourceProvider.GetString(resourceKey, namespaceName, assemblyName);
                // If the name lookup throws, the description lookup is skipped and the description
                // stays empty, not null.
                this.categoryDescriptionName = ResourceProvider.GetString(resourceKeyDescription, namespaceName, assemblyName);
            }
            catch (FileNotFoundException)
            {
            }
        }

        public LocalizableCategoryAttribute(string resourceKey, string namespaceName, string assemblyName, int sortOrder) : base(resourceKey)
        {
            // Sort order is set before the lookup so it survives a failed resource load.
            this.sortOrder = sortOrder;
            try 
            {
                this.categoryName = ResourceProvider.GetString(resourceKey, namespaceName, assemblyName);
            }
            catch (FileNotFoundException)
            {
            }   
        }

        /// <summary>
        /// Provides the name of a category that will be localized.
        /// </summary>
        /// <param name="categroyName">Provides the name of a category.</param>
        public LocalizableCategoryAttribute(string categroyName)
        {
            this.categoryName = categroyName;
        }

        /// <summary>
        /// Provides the name of a category that will be localized. This constructor can be used to provide a category name
        /// that will have a sort order within the property grid.
        /// </summary>
        /// <param name="categroyName">Provides the name of a category.</param>
        /// <param name="sortOrder"> Provides a sort order index for the category of a property.</param>
        public LocalizableCategoryAttribute(string categroyName, int sortOrder)
        {
            this.sortOrder = sortOrder;
            this.categoryName = categroyName;
        }

        /// <summary>
        /// Looks up the localized name of the specified category.
        /// This method overrides <see cref="CategoryAttribute.GetLocalizedString"/>.
        /// </summary>
        /// <param name="resourceKey">Provides the resource key of an item to find.</param>
        /// <returns>The localized name of the category, or null if a localized name does not exist.</returns>
        protected override string GetLocalizedString(string resourceKey)
        {
            // The key argument is ignored; the base class gets the text resolved in the
            // constructor, which may be null.
            return this.categoryName;
        }

        /// <summary>
        /// Null when no sort order was given, which is different from a sort order of zero.
        /// </summary>
        public int? SortOrder => this.sortOrder;

        /// <summary>
        /// Provides the description name of a category that will be localized.
        /// </summary>
        /// <returns>Returns the category description name.</returns>
        public string CategoryDescriptionName => this.categoryDescriptionName;
    }
}
