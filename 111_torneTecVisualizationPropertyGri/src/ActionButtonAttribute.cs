using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using torneTec.Visualization.PropertyGrid.Properties;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Sets an action button which is used within <see cref="PropertyGridView"/>s on arbirary properties. 
    /// The properties can be normal (public) or expandable.
    /// </summary>    
    [AttributeUsage(AttributeTargets.Property)]
    public class ActionButtonAttribute : Attribute
    {
        /// <summary>
        /// Sets an action button which is used within <see cref="PropertyGridView"/>s on arbirary properties. 
        /// The properties can be normal (public) or expandable. For each property a description which is visible
        /// within the <see cref="PropertyGridView"/>'s <see cref="PropertyGridView.DescriptionPane"/> can be defined.
        /// The description can be loaded from a certain <see cref="AssemblyName.Name">assembly</see>.
        /// This can be usefull when providing custom <see cref="PropertyGridView"/>'s which are 
        /// hosted within compound components.
        /// </summary>
        /// <param name="resourceKey">Name of the resource key within the description resource.</param>
        /// <param name="assemblyName">Name of assembly which provide the description resource.</param>
        /// <param name="type">The <see cref="ActionButtonType"/> marks the way the <see cref="ActionButtonCommand"/> should be triggered.</param>
        /// <param name="namespaceName">Namespace name of the description resource.</param>
        public ActionButtonAttribute(string resourceKey, string namespaceName, string assemblyName, ActionButtonType type)
        {
            // Description starts empty so it is never null if the resource lookup fails.
            this.Description = string.Empty;
            this.Type = type;

            try
            {
                // Load description from assembly
                Assembly asm = Assembly.Load(assemblyName);
                ResourceManager rm = new ResourceManager(namespaceName, asm);
                // GetString returns null for an unknown key, which replaces the empty default.
                this.Description = rm.GetString(resourceKey, CultureInfo.CurrentUICulture);
            }
            catch (FileNotFoundException)
            {
                // swallow, can be fault of *.xaml resources
            }
        }

        /// <summary>
        /// Sets an action button which is used within <see cref="PropertyGridView"/>s on arbirary properties. 
        /// The properties can be normal (public) or expandable. The description is visible
        /// within the <see cref="PropertyGridView"/>'s <see cref="PropertyGridView.DescriptionPane"/>.
        /// </summary>
        /// <param name="description">Description string</param>
        /// <param name="type">The <see cref="ActionButtonType"/> of the button.</param>
        public ActionButtonAttribute(string description, ActionButtonType type)
        {
            this.Description = description;
            this.Type = type;
        }

        /// <summary>
        /// Property Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Property Type
        /// </summary>
        public ActionButtonType Type { get; set; }
    }
}
